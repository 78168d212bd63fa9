/*
 * Shows the rows of one query in a read-only grid that fills the form. The query is stored at
 * construction and run only when the form loads, so each opening shows fresh rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// The list of members. The lists of books and of loans are this form with their own query.
    /// </summary>
    public class FormGozaresh : Form
    {
        private DataGridView dataGridView1;
        private string query;

        /// <summary>
        /// The column aliases in this query become the grid's Persian headers.
        /// </summary>
        public FormGozaresh()
            : this("لیست اعضا", "SELECT MemberID AS [کد عضو], Name AS [نام], Family AS [نام خانوادگی], Phone AS [تلفن], Address AS [آدرس] FROM Member")
        {
        }

        /// <summary>
        /// The title and query are kept as given; the query is not checked until the load handler
        /// runs it.
        /// </summary>
        protected FormGozaresh(string title, string query)
        {
            InitializeComponent();
            this.Text = title;
            this.query = query;
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            // 
            // FormGozaresh
            // 
            this.ClientSize = new Size(640, 320);
            this.Controls.Add(this.dataGridView1);
            this.Name = "FormGozaresh";
            this.RightToLeft = RightToLeft.Yes;
            this.Load += new EventHandler(this.FormGozaresh_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private void FormGozaresh_Load(object sender, EventArgs e)
        {
            dataGridView1.DataSource = Db.Read(query);
        }
    }
}
