/*
 * On load, the date box is filled with today's Persian date, and that text stays editable and is
 * stored as typed. The lend button inserts book code, member code and date text, in that column
 * order. The return button deletes by book code alone.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Persia;

namespace Lib
{
    /// <summary>
    /// Lends a book to a member, dated today in the Persian calendar, and takes it back. A book
    /// already out, or an unknown member or book, is refused by the database, whose error is shown.
    /// </summary>
    public class FormAmanat : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private Button button1;
        private Button button2;

        public FormAmanat()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox3 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            // 
            // labels
            // 
            this.label1.Location = new Point(280, 20);
            this.label1.Text = "کد عضو";
            this.label2.Location = new Point(280, 55);
            this.label2.Text = "کد کتاب";
            this.label3.Location = new Point(280, 90);
            this.label3.Text = "تاریخ امانت";
            // 
            // text boxes
            // 
            this.textBox1.Location = new Point(40, 20);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(220, 20);
            this.textBox2.Location = new Point(40, 55);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(220, 20);
            this.textBox3.Location = new Point(40, 90);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(220, 20);
            // 
            // buttons
            // 
            this.button1.Location = new Point(120, 130);
            this.button1.Name = "button1";
            this.button1.Text = "امانت";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Location = new Point(40, 130);
            this.button2.Name = "button2";
            this.button2.Text = "بازگشت";
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // FormAmanat
            // 
            this.ClientSize = new Size(400, 170);
            this.Controls.AddRange(new Control[] {
            this.label1, this.label2, this.label3,
            this.textBox1, this.textBox2, this.textBox3, this.button1, this.button2});
            this.Name = "FormAmanat";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "امانت کتب";
            this.Load += new EventHandler(this.FormAmanat_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void FormAmanat_Load(object sender, EventArgs e)
        {
            SunDate d = Calendar.ConvertToPersian(DateTime.Now);
            // Each part is zero padded, so year 1403, month 7 and day 5 give "1403/07/05".
            textBox3.Text = string.Format("{0:0000}/{1:00}/{2:00}", d.Year, d.Month, d.Day);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int member, book;
            // && stops at the first failure, so the book code is read only after the member code
            // passes. The message shows only when Execute returns more than zero.
            if (Db.Code(textBox1, out member) && Db.Code(textBox2, out book)
                && Db.Execute("INSERT INTO Amanat VALUES (@p0, @p1, @p2)", book, member, textBox3.Text) > 0)
                MessageBox.Show("کتاب به امانت داده شد");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            int book;
            // Only the book code is read here; the member and date boxes play no part in a return.
            if (Db.Code(textBox2, out book))
                Db.Say(Db.Execute("DELETE FROM Amanat WHERE BookID = @p0", book), "کتاب بازگشت داده شد", "این کتاب امانت نیست");
        }
    }
}
