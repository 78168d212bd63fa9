using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lib.Tests
{
    // Opens FormMain as the start does, on an empty Lib_Database, and reaches its forms through its menus.
    public abstract class Ui : IDisposable
    {
        protected readonly FormMain main = new FormMain();

        // Mono's settings provider reads the entry program's config, which a test host is not: hand it this one's
        static Ui()
        {
            ClientSettingsSection section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/Lib.Properties.Settings");
            Properties.Settings.Default["Lib_DatabaseConnectionString"] = section.Settings.Get("Lib_DatabaseConnectionString").Value.ValueXml.InnerText;
        }

        protected Ui()
        {
            Sql("DELETE FROM Amanat; DELETE FROM Book; DELETE FROM Member");
            main.Show();
        }

        public void Dispose()
        {
            main.Dispose();
        }

        // the first value sql gives, through the program's own setting
        protected static object Sql(string sql)
        {
            using (SqlConnection con = new SqlConnection(Properties.Settings.Default.Lib_DatabaseConnectionString))
            {
                con.Open();
                return new SqlCommand(sql, con).ExecuteScalar();
            }
        }

        // clicks the item at the end of a path of texts from the menu bar and gives the child form it opened
        protected Form Menu(params string[] path)
        {
            ToolStripItemCollection items = main.MainMenuStrip.Items;
            ToolStripItem item = null;
            foreach (string text in path)
            {
                item = items.Cast<ToolStripItem>().Single(i => i.Text == text);
                items = (item as ToolStripDropDownItem)?.DropDownItems;
            }
            item.PerformClick();
            return main.MdiChildren.Last();
        }

        // fills textBox1, textBox2, ... of f
        protected static void Type(Form f, params string[] texts)
        {
            for (int i = 0; i < texts.Length; i++)
                f.Controls["textBox" + (i + 1)].Text = texts[i];
        }

        // clicks a button of f and closes the message box it shows; gives its text, or null where none showed
        protected static string Click(Form f, string button)
        {
            string text = null;
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.GetType().Name == "MessageBoxForm");
                if (box == null)
                    return;
                timer.Stop();
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            };
            timer.Start();
            ((Button)f.Controls[button]).PerformClick();
            timer.Dispose();
            return text;
        }
    }
}
