/*
 * Searches the Member table by the code in the first box and copies name, family, phone and
 * address into the four boxes below. Edit writes those boxes back over the row with that code, and
 * delete removes that row. Each button reads the code box again, so changing it after a search
 * makes edit or delete act on a different member.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// Finds a member by code, then edits or deletes it. A member with a book on loan is kept by
    /// the database, whose error is shown.
    /// </summary>
    public class FormEditMember : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox5;
        private Button button1;
        private Button button2;
        private Button button3;

        // said where no member has the code
        private const string none = "عضوی با این کد یافت نشد";

        public FormEditMember()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox3 = new TextBox();
            this.textBox4 = new TextBox();
            this.textBox5 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.SuspendLayout();
            // 
            // labels
            // 
            this.label1.Location = new Point(280, 20);
            this.label1.Text = "کد عضو";
            this.label2.Location = new Point(280, 55);
            this.label2.Text = "نام";
            this.label3.Location = new Point(280, 90);
            this.label3.Text = "نام خانوادگی";
            this.label4.Location = new Point(280, 125);
            this.label4.Text = "تلفن";
            this.label5.Location = new Point(280, 160);
            this.label5.Text = "آدرس";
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
            this.textBox5.Location = new Point(40, 160);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Size(220, 20);
            // 
            // buttons
            // 
            this.button1.Location = new Point(40, 18);
            this.button1.Name = "button1";
            this.button1.Text = "جستجو";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Location = new Point(120, 200);
            this.button2.Name = "button2";
            this.button2.Text = "ویرایش";
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button3.Location = new Point(40, 200);
            this.button3.Name = "button3";
            this.button3.Text = "حذف";
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // FormEditMember
            // 
            this.ClientSize = new Size(400, 240);
            this.Controls.AddRange(new Control[] {
            this.label1, this.label2, this.label3, this.label4, this.label5,
            this.textBox1, this.textBox2, this.textBox3, this.textBox4, this.textBox5,
            this.button1, this.button2, this.button3});
            this.Name = "FormEditMember";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "ویرایش اعضا";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int id;
            if (Db.Code(textBox1, out id))
                Db.Fill("SELECT Name, Family, Phone, Address FROM Member WHERE MemberID = @p0", id, none, textBox2, textBox3, textBox4, textBox5);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            int id;
            if (Db.Code(textBox1, out id))
                Db.Say(Db.Execute("UPDATE Member SET Name = @p1, Family = @p2, Phone = @p3, Address = @p4 WHERE MemberID = @p0",
                    id, textBox2.Text, textBox3.Text, textBox4.Text, textBox5.Text), "اطلاعات عضو ویرایش شد", none);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            int id;
            if (Db.Code(textBox1, out id))
                Db.Say(Db.Execute("DELETE FROM Member WHERE MemberID = @p0", id), "عضو حذف شد", none);
        }
    }
}
