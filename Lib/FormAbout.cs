/*
 * Builds a fixed about box, right to left: a picture from the resources, stretched to 120 by 120,
 * beside two bold labels.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// About the program: its title and its designer.
    /// </summary>
    public class FormAbout : Form
    {
        private PictureBox pictureBox1;
        private Label label1;
        private Label label2;

        public FormAbout()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            this.label1 = new Label();
            this.label2 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Lib.Properties.Resources.AbouLB2;
            this.pictureBox1.Location = new Point(20, 20);
            this.pictureBox1.Size = new Size(120, 120);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("B Nazanin", 18F, FontStyle.Bold);
            this.label1.Location = new Point(160, 40);
            this.label1.Name = "label1";
            this.label1.Text = "سیـــــستـــم کتـــــابخـــــانــــه";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("B Mitra", 12F, FontStyle.Bold);
            this.label2.Location = new Point(160, 100);
            this.label2.Name = "label2";
            this.label2.Text = "طراحی ســـامان نیکو";
            // 
            // FormAbout
            // 
            this.ClientSize = new Size(600, 160);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Name = "FormAbout";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "درباره ما";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
