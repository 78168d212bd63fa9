/*
 * Keeps the Book table in step with four boxes, keyed by the code in the first box. Search copies
 * a row's title, author and publisher into the other boxes; insert, update and delete send all of
 * them as parameters. Every button first requires the code to pass Db.Code, and nothing is run
 * otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// Registers a book, or finds one by code to edit or delete it. A book out on loan is kept by
    /// the database, whose error is shown.
    /// </summary>
    public class FormBook : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;

        // said where no book has the code
        private const string none = "کتابی با این کد یافت نشد";

        public FormBook()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox3 = new TextBox();
            this.textBox4 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.button4 = new Button();
            this.SuspendLayout();
            // 
            // labels
            // 
            this.label1.Location = new Point(280, 20);
            this.label1.Text = "کد کتاب";
            this.label2.Location = new Point(280, 55);
            this.label2.Text = "عنوان";
            this.label3.Location = new Point(280, 90);
            this.label3.Text = "نویسنده";
            this.label4.Location = new Point(280, 125);
            this.label4.Text = "ناشر";
            // 
            // text boxes
            // 
            this.textBox1.Location = new Point(120, 20);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(140, 20);
            this.textBox2.Location = new Point(40, 55);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(220, 20);
            this.textBox3.Location = new Point(40, 90);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(220, 20);
            this.textBox4.Location = new Point(40, 125);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(220, 20);
            // 
            // buttons
            // 
            this.button1.Location = new Point(200, 165);
            this.button1.Name = "button1";
            this.button1.Text = "ثبت";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Location = new Point(40, 18);
            this.button2.Name = "button2";
            this.button2.Text = "جستجو";
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button3.Location = new Point(120, 165);
            this.button3.Name = "button3";
            this.button3.Text = "ویرایش";
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4.Location = new Point(40, 165);
            this.button4.Name = "button4";
            this.button4.Text = "حذف";
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // FormBook
            // 
            this.ClientSize = new Size(400, 210);
            this.Controls.AddRange(new Control[] {
            this.label1, this.label2, this.label3, this.label4,
            this.textBox1, this.textBox2, this.textBox3, this.textBox4,
            this.button1, this.button2, this.button3, this.button4});
            this.Name = "FormBook";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "اطلاعات کتب";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int id;
            if (Db.Code(textBox1, out id))
                Db.Say(Db.Execute("INSERT INTO Book VALUES (@p0, @p1, @p2, @p3)",
                    id, textBox2.Text, textBox3.Text, textBox4.Text), "کتاب ثبت شد", none);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            int id;
            if (Db.Code(textBox1, out id))
                Db.Fill("SELECT Title, Author, Publisher FROM Book WHERE BookID = @p0", id, none, textBox2, textBox3, textBox4);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            int id;
            if (Db.Code(textBox1, out id))
                Db.Say(Db.Execute("UPDATE Book SET Title = @p1, Author = @p2, Publisher = @p3 WHERE BookID = @p0",
                    id, textBox2.Text, textBox3.Text, textBox4.Text), "اطلاعات کتاب ویرایش شد", none);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            int id;
            if (Db.Code(textBox1, out id))
                Db.Say(Db.Execute("DELETE FROM Book WHERE BookID = @p0", id), "کتاب حذف شد", none);
        }
    }
}
