/*
 * Inserts one member from five boxes, code first. After the insert, every text box is emptied and
 * the focus returns to the code box for the next entry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// Registers a new member; the boxes are cleared for the next one.
    /// </summary>
    public class Formmember : Form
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

        public Formmember()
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
            this.textBox1.Location = new Point(40, 20);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(220, 20);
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
            // button1
            // 
            this.button1.Location = new Point(40, 200);
            this.button1.Name = "button1";
            this.button1.Text = "ثبت";
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // Formmember
            // 
            this.ClientSize = new Size(400, 240);
            this.Controls.AddRange(new Control[] {
            this.label1, this.label2, this.label3, this.label4, this.label5,
            this.textBox1, this.textBox2, this.textBox3, this.textBox4, this.textBox5, this.button1});
            this.Name = "Formmember";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "ثبت عضو جدید";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int id;
            if (!Db.Code(textBox1, out id))
                return;
            // Only a negative result stops here. Unlike the > 0 test in FormAmanat, a zero from
            // Execute still shows the message and clears the boxes.
            if (Db.Execute("INSERT INTO Member VALUES (@p0, @p1, @p2, @p3, @p4)",
                id, textBox2.Text, textBox3.Text, textBox4.Text, textBox5.Text) < 0)
                return;
            MessageBox.Show("عضو ثبت شد");
            // Only the form's direct children are visited, which covers all five boxes because
            // each is added straight to the form.
            foreach (Control c in Controls)
                if (c is TextBox)
                    c.Text = "";
            textBox1.Focus();
        }
    }
}
