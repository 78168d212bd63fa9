using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// The forms reach Lib_Database here. Values bind in order to @p0, @p1, ...; a database error
    /// is shown in a message, and Execute then gives -1, Read an empty table.
    /// </summary>
    static class Db
    {
        public static int Execute(string sql, params object[] values)
        {
            using (SqlConnection con = new SqlConnection(Properties.Settings.Default.Lib_DatabaseConnectionString))
            {
                try
                {
                    con.Open();
                    return Command(sql, con, values).ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                    return -1;
                }
            }
        }

        public static DataTable Read(string sql, params object[] values)
        {
            DataTable t = new DataTable();
            using (SqlConnection con = new SqlConnection(Properties.Settings.Default.Lib_DatabaseConnectionString))
            {
                try
                {
                    new SqlDataAdapter(Command(sql, con, values)).Fill(t);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            return t;
        }

        private static SqlCommand Command(string sql, SqlConnection con, object[] values)
        {
            SqlCommand cmd = new SqlCommand(sql, con);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            return cmd;
        }

        // what a command did: rows changed are said by done, none by none; -1, its error was shown already
        public static void Say(int rows, string done, string none)
        {
            if (rows == 0)
                MessageBox.Show(none);
            else if (rows > 0)
                MessageBox.Show(done);
        }

        // fills boxes, in column order, with the row sql finds for code; where none, says none
        public static void Fill(string sql, int code, string none, params TextBox[] boxes)
        {
            DataTable t = Read(sql, code);
            if (t.Rows.Count == 0)
            {
                MessageBox.Show(none);
                return;
            }
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].Text = t.Rows[0][i].ToString();
        }

        // a code typed in box; an empty or non-numeric one is refused with a message
        public static bool Code(TextBox box, out int code)
        {
            if (int.TryParse(box.Text, out code))
                return true;
            MessageBox.Show("کد را به صورت عدد وارد نمایید");
            box.Focus();
            return false;
        }
    }
}
