// Stand-in for Microsoft SQL Server: speaks the part of TDS 7.4 that Lib's SqlClient sends and runs each statement on SQLite.
// Usage: SqlServer PORT DATABASE_FILE SCHEMA_FILE (the file is made from the schema on the first start).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Data.Sqlite;

string file = args[1];
bool made = File.Exists(file);
using (var c = Open(file))
    if (!made) Run(c, File.ReadAllText(args[2]));
var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
listener.Start();
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => Serve(client, file)).Start();
}

static SqliteConnection Open(string file)
{
    var c = new SqliteConnection("Data Source=" + file + ";Foreign Keys=True");
    c.Open();
    return c;
}

static void Run(SqliteConnection c, string sql)
{
    var cmd = c.CreateCommand();
    cmd.CommandText = sql;
    cmd.ExecuteNonQuery();
}

static void Serve(TcpClient client, string file)
{
    using var s = client.GetStream();
    using var db = Open(file);
    try
    {
        while (true)
        {
            var (type, msg) = Receive(s);
            var o = new MemoryStream();
            var w = new BinaryWriter(o);
            if (type == 0x12) PreLogin(w);
            else if (type == 0x10) Login(w);
            else if (type == 0x01) Execute(w, db, Encoding.Unicode.GetString(msg, Headers(msg), msg.Length - Headers(msg)), null);
            else if (type == 0x03) Rpc(w, db, msg);
            else if (type == 0x06) Done(w, 0xFD, 0x20, 0, 0);
            Send(s, o.ToArray());
        }
    }
    catch (IOException) { }
}

// one message: its packets' data up to the one marked end of message
static (byte, byte[]) Receive(Stream s)
{
    var msg = new MemoryStream();
    byte[] h = new byte[8];
    do
    {
        s.ReadExactly(h);
        byte[] data = new byte[(h[2] << 8 | h[3]) - 8];
        s.ReadExactly(data);
        msg.Write(data);
    } while ((h[1] & 1) == 0);
    return (h[0], msg.ToArray());
}

static void Send(Stream s, byte[] data)
{
    int at = 0, id = 1;
    do
    {
        int n = Math.Min(4088, data.Length - at);
        byte last = (byte)(at + n == data.Length ? 1 : 0);
        s.Write(new byte[] { 0x04, last, (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, (byte)id++, 0 });
        s.Write(data, at, n);
        at += n;
    } while (at < data.Length);
}

static int Headers(byte[] msg) => BitConverter.ToInt32(msg, 0);

static void PreLogin(BinaryWriter w)
{
    // VERSION, ENCRYPTION (not supported), INSTOPT, MARS, then their data
    w.Write(new byte[] { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF, 15, 0, 0, 0, 0, 0, 2, 0, 0 });
}

// SQL_Latin1_General_CP1_CI_AS
static byte[] Collation() => new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 };

// Every login is answered as accepted and the login packet is never read, unlike SQL Server, which
// checks the user and password.
static void Login(BinaryWriter w)
{
    Token(w, 0xE3, t => { t.Write((byte)1); Chars(t, "Lib_Database"); t.Write((byte)0); });
    Token(w, 0xE3, t => { t.Write((byte)7); t.Write((byte)5); t.Write(Collation()); t.Write((byte)0); });
    Token(w, 0xE3, t => { t.Write((byte)4); Chars(t, "4096"); Chars(t, "4096"); });
    Token(w, 0xAD, t => { t.Write((byte)1); t.Write(new byte[] { 0x74, 0, 0, 4 }); Chars(t, "SqlServer"); t.Write(new byte[] { 15, 0, 0, 0 }); });
    Done(w, 0xFD, 0, 0, 0);
}

static void Token(BinaryWriter w, byte token, Action<BinaryWriter> body)
{
    var m = new MemoryStream();
    body(new BinaryWriter(m));
    w.Write(token);
    w.Write((ushort)m.Length);
    w.Write(m.ToArray());
}

// B_VARCHAR: a byte's count of UCS-2 characters
static void Chars(BinaryWriter w, string s)
{
    w.Write((byte)s.Length);
    w.Write(Encoding.Unicode.GetBytes(s));
}

static void Done(BinaryWriter w, byte token, ushort status, ushort command, long count)
{
    w.Write(token);
    w.Write(status);
    w.Write(command);
    w.Write(count);
}

// RPC to sp_executesql: @stmt, @params, then the parameters themselves
static void Rpc(BinaryWriter w, SqliteConnection db, byte[] msg)
{
    var r = new BinaryReader(new MemoryStream(msg, Headers(msg), msg.Length - Headers(msg)));
    int name = r.ReadUInt16();
    // The procedure name or id is skipped, so every RPC runs as sp_executesql, and the @params
    // declaration at values[1] is never used. SQL Server runs the named procedure and checks the
    // parameters against that declaration.
    r.ReadBytes(name == 0xFFFF ? 2 : name * 2);
    r.ReadUInt16();
    var values = new List<SqliteParameter>();
    while (r.BaseStream.Position < r.BaseStream.Length)
    {
        string n = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
        r.ReadByte();
        values.Add(new SqliteParameter(n, Value(r) ?? DBNull.Value));
    }
    Execute(w, db, (string)values[0].Value, values.GetRange(2, values.Count - 2));
    w.Write((byte)0x79);
    w.Write(0);
    Done(w, 0xFE, 0, 0, 0);
}

// a parameter's TYPE_INFO and value: INTN or NVARCHAR
static object Value(BinaryReader r)
{
    byte type = r.ReadByte();
    if (type == 0x26)
    {
        r.ReadByte();
        int n = r.ReadByte();
        return n == 0 ? null : n == 4 ? r.ReadInt32() : n == 8 ? r.ReadInt64() : n == 2 ? r.ReadInt16() : r.ReadByte();
    }
    // Only INTN and NVARCHAR parameters are read. Any other type ends the connection through the
    // IOException caught in Serve, whereas SQL Server accepts every TDS type.
    if (type != 0xE7) throw new IOException("TDS type " + type + " is not served");
    r.ReadUInt16();
    r.ReadBytes(5);
    int length = r.ReadUInt16();
    return length == 0xFFFF ? null : Encoding.Unicode.GetString(r.ReadBytes(length));
}

// runs a batch: each result set, then the rows the batch changed; an SQLite error as an ERROR token
static void Execute(BinaryWriter w, SqliteConnection db, string sql, List<SqliteParameter> values)
{
    byte done = (byte)(values == null ? 0xFD : 0xFF);
    try
    {
        var cmd = db.CreateCommand();
        cmd.CommandText = sql;
        if (values != null) cmd.Parameters.AddRange(values);
        using var rd = cmd.ExecuteReader();
        do
        {
            if (rd.FieldCount == 0) continue;
            var rows = new List<object[]>();
            while (rd.Read())
            {
                var row = new object[rd.FieldCount];
                rd.GetValues(row);
                rows.Add(row);
            }
            var ints = new bool[rd.FieldCount];
            w.Write((byte)0x81);
            w.Write((ushort)rd.FieldCount);
            for (int i = 0; i < ints.Length; i++)
            {
                string declared = rd.GetDataTypeName(i).ToUpperInvariant();
                ints[i] = declared.Contains("INT") || rows.Count > 0 && rows[0][i] is long;
                w.Write(0);
                w.Write((ushort)1);
                // Integer columns always go out as a 4-byte INTN, and every other column goes out
                // as NVARCHAR(4000), whatever its declared type. SQL Server sends each column's
                // own type instead.
                if (ints[i]) w.Write(new byte[] { 0x26, 4 });
                else { w.Write((byte)0xE7); w.Write((ushort)8000); w.Write(Collation()); }
                Chars(w, rd.GetName(i));
            }
            foreach (var row in rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < row.Length; i++)
                {
                    if (ints[i])
                    {
                        w.Write((byte)(row[i] is DBNull ? 0 : 4));
                        if (!(row[i] is DBNull)) w.Write(Convert.ToInt32(row[i]));
                    }
                    else if (row[i] is DBNull) w.Write((ushort)0xFFFF);
                    else
                    {
                        byte[] b = Encoding.Unicode.GetBytes(Convert.ToString(row[i]));
                        w.Write((ushort)b.Length);
                        w.Write(b);
                    }
                }
            }
            Done(w, done, 0x11, 0xC1, rows.Count);
        } while (rd.NextResult());
        Done(w, done, (ushort)(rd.RecordsAffected < 0 ? 0 : 0x10), 0, Math.Max(rd.RecordsAffected, 0));
    }
    catch (SqliteException e)
    {
        Token(w, 0xAA, t =>
        {
            // The number is always 50000, state 1 and class 16, and the text is SQLite's message.
            // SQL Server's number and text depend on the error; for example, a foreign key
            // conflict is 547.
            t.Write(50000);
            t.Write((byte)1);
            t.Write((byte)16);
            t.Write((ushort)e.Message.Length);
            t.Write(Encoding.Unicode.GetBytes(e.Message));
            Chars(t, "SqlServer");
            t.Write((byte)0);
            t.Write(1);
        });
        Done(w, done, 0x02, 0, 0);
    }
}
