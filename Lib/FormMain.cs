/*
 * Builds the main window of a library application as an MDI container, with a menu bar, a toolbar
 * and a status strip whose items open child forms inside it. A click handler creates a new child
 * form, sets this window as its MdiParent and shows it. Four toolbar buttons and the three report
 * dropdown items call the menu handlers rather than repeating them. At load, label1 gets the
 * current weekday from a Persian calendar conversion. Mouse-move handlers on four toolbar buttons
 * and on the form share STLabel1, each writing its own text there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Sql ;
using System.Data.SqlClient;
using System.Security ;
using Persia;


namespace Lib
{
    /// <summary>
    /// Each click creates a new child form with no check for an open one, so repeated clicks stack
    /// duplicate windows inside this MDI container.
    /// </summary>
    public class FormMain : Form
    {
        private System.ComponentModel.IContainer components = null;

        private MenuStrip menuStrip1;
        private ToolStripMenuItem FileToolStripMenuItem;
        private ToolStripMenuItem NewToolStripMenuItem;
        private ToolStripMenuItem MemberToolStripMenuItem;
        private ToolStripMenuItem BookToolStripMenuItem;
        private ToolStripMenuItem AmanatToolStripMenuItem;
        private ToolStripMenuItem ExitToolStripMenuItem;
        private ToolStripMenuItem EditToolStripMenuItem;
        private ToolStripMenuItem Edit_MemberToolStripMenuItem;
        private ToolStripMenuItem Edit_bookToolStripMenuItem;
        private ToolStripMenuItem ReportToolStripMenuItem;
        private ToolStripMenuItem KetabAmanatiToolStripMenuItem;
        private ToolStripMenuItem Member_ListToolStripMenuItem;
        private ToolStripMenuItem Book_listToolStripMenuItem;
        private ToolStrip toolStrip1;
        private ToolStripButton newMemberToolStripButton;
        private ToolStripButton editMemberToolStripButton;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripDropDownButton reportToolStripDropDownButton;
        private ToolStripButton helpToolStripButton;
        /// <summary>
        /// These three items belong to the toolbar's report dropdown, not to the main menu's Report
        /// entry, which has its own three items.
        /// </summary>
        private ToolStripMenuItem List_Book_AmanatiToolStripMenuItem;
        private ToolStripMenuItem List_BookToolStripMenuItem;
        private ToolStripMenuItem List_MemberToolStripMenuItem;
        private StatusStrip statusStrip1;
        /// <summary>
        /// Five MouseMove handlers write to this status label, four on toolbar buttons and one on
        /// the form. The help button and the report dropdown have no MouseMove handler, so they
        /// leave whatever hint was last shown.
        /// </summary>
        private ToolStripStatusLabel STLabel1;
        /// <summary>
        /// Holds the weekday set in the Load handler; its design-time text is replaced before the
        /// form is first shown.
        /// </summary>
        private Label label1;

        public FormMain()
        {
            // This must run first, because the Load handler writes to label1 and the click
            // handlers need IsMdiContainer, both of which are set here.
            InitializeComponent();

        }

        /// <summary>
        /// components stays null unless the designer adds container-owned components, hence the
        /// null check.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The strips are suspended before their items are added and resumed after, so layout runs
        /// once instead of once per item.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStrip1 = new MenuStrip();
            this.FileToolStripMenuItem = new ToolStripMenuItem();
            this.NewToolStripMenuItem = new ToolStripMenuItem();
            this.MemberToolStripMenuItem = new ToolStripMenuItem();
            this.BookToolStripMenuItem = new ToolStripMenuItem();
            this.AmanatToolStripMenuItem = new ToolStripMenuItem();
            this.ExitToolStripMenuItem = new ToolStripMenuItem();
            this.EditToolStripMenuItem = new ToolStripMenuItem();
            this.Edit_MemberToolStripMenuItem = new ToolStripMenuItem();
            this.Edit_bookToolStripMenuItem = new ToolStripMenuItem();
            this.ReportToolStripMenuItem = new ToolStripMenuItem();
            this.KetabAmanatiToolStripMenuItem = new ToolStripMenuItem();
            this.Member_ListToolStripMenuItem = new ToolStripMenuItem();
            this.Book_listToolStripMenuItem = new ToolStripMenuItem();
            this.toolStrip1 = new ToolStrip();
            this.newMemberToolStripButton = new ToolStripButton();
            this.editMemberToolStripButton = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.reportToolStripDropDownButton = new ToolStripDropDownButton();
            this.List_Book_AmanatiToolStripMenuItem = new ToolStripMenuItem();
            this.List_BookToolStripMenuItem = new ToolStripMenuItem();
            this.List_MemberToolStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripButton = new ToolStripButton();
            this.statusStrip1 = new StatusStrip();
            this.STLabel1 = new ToolStripStatusLabel();
            this.label1 = new Label();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackgroundImage = global::Lib.Properties.Resources.Banner_1___taktemp_com____14_;
            this.menuStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.EditToolStripMenuItem,
            this.ReportToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = RightToLeft.Yes;
            this.menuStrip1.Size = new Size(1028, 46);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.NewToolStripMenuItem,
            this.AmanatToolStripMenuItem,
            this.ExitToolStripMenuItem});
            this.FileToolStripMenuItem.Font = new Font("B Nazanin", 18F, FontStyle.Bold);
            this.FileToolStripMenuItem.ForeColor = SystemColors.ControlText;
            this.FileToolStripMenuItem.Image = global::Lib.Properties.Resources.XP_PPL0811;
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new Size(81, 42);
            this.FileToolStripMenuItem.Text = "فایل";
            // 
            // NewToolStripMenuItem
            // 
            this.NewToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.MemberToolStripMenuItem,
            this.BookToolStripMenuItem});
            this.NewToolStripMenuItem.ForeColor = Color.Fuchsia;
            this.NewToolStripMenuItem.Image = global::Lib.Properties.Resources.Link;
            this.NewToolStripMenuItem.Name = "NewToolStripMenuItem";
            this.NewToolStripMenuItem.Size = new Size(232, 42);
            this.NewToolStripMenuItem.Text = "جدید";
            // 
            // MemberToolStripMenuItem
            // 
            this.MemberToolStripMenuItem.ForeColor = Color.Crimson;
            this.MemberToolStripMenuItem.Image = global::Lib.Properties.Resources.Help_1;
            this.MemberToolStripMenuItem.Name = "MemberToolStripMenuItem";
            this.MemberToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.M;
            this.MemberToolStripMenuItem.Size = new Size(226, 42);
            this.MemberToolStripMenuItem.Text = "عضو";
            this.MemberToolStripMenuItem.Click += new EventHandler(this.MemberToolStripMenuItem_Click);
            // 
            // BookToolStripMenuItem
            // 
            this.BookToolStripMenuItem.ForeColor = Color.DarkMagenta;
            this.BookToolStripMenuItem.Image = global::Lib.Properties.Resources.png1;
            this.BookToolStripMenuItem.Name = "BookToolStripMenuItem";
            this.BookToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.B;
            this.BookToolStripMenuItem.Size = new Size(226, 42);
            this.BookToolStripMenuItem.Text = "کتاب";
            this.BookToolStripMenuItem.Click += new EventHandler(this.BookToolStripMenuItem_Click);
            // 
            // AmanatToolStripMenuItem
            // 
            this.AmanatToolStripMenuItem.ForeColor = Color.Blue;
            this.AmanatToolStripMenuItem.Image = global::Lib.Properties.Resources.Run2;
            this.AmanatToolStripMenuItem.Name = "AmanatToolStripMenuItem";
            this.AmanatToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.T;
            this.AmanatToolStripMenuItem.Size = new Size(232, 42);
            this.AmanatToolStripMenuItem.Text = "امانت";
            this.AmanatToolStripMenuItem.Click += new EventHandler(this.AmanatToolStripMenuItem_Click);
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.ForeColor = Color.Red;
            this.ExitToolStripMenuItem.Image = global::Lib.Properties.Resources._7201;
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.F4;
            this.ExitToolStripMenuItem.Size = new Size(232, 42);
            this.ExitToolStripMenuItem.Text = "خروج";
            this.ExitToolStripMenuItem.Click += new EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // EditToolStripMenuItem
            // 
            this.EditToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.Edit_MemberToolStripMenuItem,
            this.Edit_bookToolStripMenuItem});
            this.EditToolStripMenuItem.Font = new Font("B Nazanin", 18F, FontStyle.Bold);
            this.EditToolStripMenuItem.ForeColor = Color.Blue;
            this.EditToolStripMenuItem.Image = global::Lib.Properties.Resources.AVX_ICONS_BOOKS_ONLINE;
            this.EditToolStripMenuItem.Name = "EditToolStripMenuItem";
            this.EditToolStripMenuItem.Size = new Size(107, 42);
            this.EditToolStripMenuItem.Text = "ویرایش";
            // 
            // Edit_MemberToolStripMenuItem
            // 
            this.Edit_MemberToolStripMenuItem.ForeColor = Color.Blue;
            this.Edit_MemberToolStripMenuItem.Image = global::Lib.Properties.Resources.folder_open_apple;
            this.Edit_MemberToolStripMenuItem.Name = "Edit_MemberToolStripMenuItem";
            this.Edit_MemberToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.E;
            this.Edit_MemberToolStripMenuItem.Size = new Size(290, 42);
            this.Edit_MemberToolStripMenuItem.Text = "ویرایش عضو";
            this.Edit_MemberToolStripMenuItem.Click += new EventHandler(this.Edit_MemberToolStripMenuItem_Click);
            // 
            // Edit_bookToolStripMenuItem
            // 
            this.Edit_bookToolStripMenuItem.ForeColor = Color.Purple;
            this.Edit_bookToolStripMenuItem.Image = global::Lib.Properties.Resources.Properties;
            this.Edit_bookToolStripMenuItem.Name = "Edit_bookToolStripMenuItem";
            this.Edit_bookToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.L;
            this.Edit_bookToolStripMenuItem.Size = new Size(290, 42);
            this.Edit_bookToolStripMenuItem.Text = "ویرایش کتاب";
            this.Edit_bookToolStripMenuItem.Click += new EventHandler(this.Edit_bookToolStripMenuItem_Click);
            // 
            // ReportToolStripMenuItem
            // 
            this.ReportToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.KetabAmanatiToolStripMenuItem,
            this.Member_ListToolStripMenuItem,
            this.Book_listToolStripMenuItem});
            this.ReportToolStripMenuItem.Font = new Font("B Nazanin", 18F, FontStyle.Bold);
            this.ReportToolStripMenuItem.ForeColor = Color.Black;
            this.ReportToolStripMenuItem.Image = global::Lib.Properties.Resources.PrintLib;
            this.ReportToolStripMenuItem.Name = "ReportToolStripMenuItem";
            this.ReportToolStripMenuItem.Size = new Size(101, 42);
            this.ReportToolStripMenuItem.Text = "گزارش";
            // 
            // KetabAmanatiToolStripMenuItem
            // 
            this.KetabAmanatiToolStripMenuItem.ForeColor = Color.Fuchsia;
            this.KetabAmanatiToolStripMenuItem.Image = global::Lib.Properties.Resources.open_folder;
            this.KetabAmanatiToolStripMenuItem.Name = "KetabAmanatiToolStripMenuItem";
            this.KetabAmanatiToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.U;
            this.KetabAmanatiToolStripMenuItem.Size = new Size(277, 42);
            this.KetabAmanatiToolStripMenuItem.Text = "کتب امانتی";
            this.KetabAmanatiToolStripMenuItem.Click += new EventHandler(this.KetabAmanatiToolStripMenuItem_Click);
            // 
            // Member_ListToolStripMenuItem
            // 
            this.Member_ListToolStripMenuItem.ForeColor = Color.Blue;
            this.Member_ListToolStripMenuItem.Name = "Member_ListToolStripMenuItem";
            this.Member_ListToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.A;
            this.Member_ListToolStripMenuItem.Size = new Size(277, 42);
            this.Member_ListToolStripMenuItem.Text = "لیست اعضا";
            this.Member_ListToolStripMenuItem.Click += new EventHandler(this.Member_ListToolStripMenuItem_Click);
            // 
            // Book_listToolStripMenuItem
            // 
            this.Book_listToolStripMenuItem.ForeColor = Color.MediumVioletRed;
            this.Book_listToolStripMenuItem.Image = global::Lib.Properties.Resources.write_document;
            this.Book_listToolStripMenuItem.Name = "Book_listToolStripMenuItem";
            this.Book_listToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.K;
            this.Book_listToolStripMenuItem.Size = new Size(277, 42);
            this.Book_listToolStripMenuItem.Text = "لیست کتب";
            this.Book_listToolStripMenuItem.Click += new EventHandler(this.Book_listToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::Lib.Properties.Resources.Banner_1___taktemp_com____2_;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.newMemberToolStripButton,
            this.editMemberToolStripButton,
            this.toolStripButton1,
            this.toolStripButton2,
            this.reportToolStripDropDownButton,
            this.helpToolStripButton});
            this.toolStrip1.Location = new Point(0, 46);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(1028, 67);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // newMemberToolStripButton
            // 
            this.newMemberToolStripButton.Font = new Font("B Nazanin", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.newMemberToolStripButton.ForeColor = Color.Blue;
            this.newMemberToolStripButton.Image = global::Lib.Properties.Resources.QUICKBOOKS;
            this.newMemberToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            this.newMemberToolStripButton.ImageTransparentColor = Color.Magenta;
            this.newMemberToolStripButton.Name = "newMemberToolStripButton";
            this.newMemberToolStripButton.Size = new Size(169, 64);
            this.newMemberToolStripButton.Text = "عضو جدید";
            this.newMemberToolStripButton.ToolTipText = "برای ثبت عضو جدید کلیک نمایید";
            this.newMemberToolStripButton.MouseMove += new MouseEventHandler(this.newMemberToolStripButton_MouseMove);
            this.newMemberToolStripButton.Click += new EventHandler(this.newMemberToolStripButton_Click_1);
            // 
            // editMemberToolStripButton
            // 
            this.editMemberToolStripButton.Font = new Font("B Nazanin", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.editMemberToolStripButton.ForeColor = Color.Black;
            this.editMemberToolStripButton.Image = global::Lib.Properties.Resources.XP_PPL0811;
            this.editMemberToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            this.editMemberToolStripButton.ImageTransparentColor = Color.Magenta;
            this.editMemberToolStripButton.Name = "editMemberToolStripButton";
            this.editMemberToolStripButton.Size = new Size(172, 64);
            this.editMemberToolStripButton.Text = "ویرایش اعضا";
            this.editMemberToolStripButton.ToolTipText = " برای ویرایش اطلاعات اعضا اینجا را کلیک نمایید";
            this.editMemberToolStripButton.MouseMove += new MouseEventHandler(this.editMemberToolStripButton_MouseMove);
            this.editMemberToolStripButton.Click += new EventHandler(this.editMemberToolStripButton_Click_1);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Font = new Font("B Nazanin", 18F, FontStyle.Bold);
            this.toolStripButton1.ForeColor = Color.Blue;
            this.toolStripButton1.Image = global::Lib.Properties.Resources.AVX_ICONS_BOOKS_ONLINE;
            this.toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(191, 64);
            this.toolStripButton1.Text = "اطلاعات کتب";
            this.toolStripButton1.ToolTipText = "برای ویرایش و ثبت اطلاعات کتاب اینجا را کلیک نمایید";
            this.toolStripButton1.MouseMove += new MouseEventHandler(this.toolStripButton1_MouseMove);
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click_1);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Font = new Font("B Nazanin", 18F, FontStyle.Bold);
            this.toolStripButton2.ForeColor = Color.Black;
            this.toolStripButton2.Image = global::Lib.Properties.Resources.Links1;
            this.toolStripButton2.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(139, 64);
            this.toolStripButton2.Text = "امانت کتب";
            this.toolStripButton2.ToolTipText = "برای امانت گرفتن و بازگرداندن کتاب بر روی این قسمت کلیک نمایید";
            this.toolStripButton2.MouseMove += new MouseEventHandler(this.toolStripButton2_MouseMove);
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click_1);
            // 
            // reportToolStripDropDownButton
            // 
            this.reportToolStripDropDownButton.DropDownItems.AddRange(new ToolStripItem[] {
            this.List_Book_AmanatiToolStripMenuItem,
            this.List_BookToolStripMenuItem,
            this.List_MemberToolStripMenuItem});
            this.reportToolStripDropDownButton.Font = new Font("B Nazanin", 18F, FontStyle.Bold);
            this.reportToolStripDropDownButton.ForeColor = SystemColors.ControlText;
            this.reportToolStripDropDownButton.Image = global::Lib.Properties.Resources.PrintLib;
            this.reportToolStripDropDownButton.ImageScaling = ToolStripItemImageScaling.None;
            this.reportToolStripDropDownButton.ImageTransparentColor = Color.Magenta;
            this.reportToolStripDropDownButton.Name = "reportToolStripDropDownButton";
            this.reportToolStripDropDownButton.Size = new Size(131, 64);
            this.reportToolStripDropDownButton.Text = "گزارش";
            // 
            // List_Book_AmanatiToolStripMenuItem
            // 
            this.List_Book_AmanatiToolStripMenuItem.Font = new Font("B Nazanin", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.List_Book_AmanatiToolStripMenuItem.ForeColor = Color.Blue;
            this.List_Book_AmanatiToolStripMenuItem.Image = global::Lib.Properties.Resources.Folder_Yellow_Pics_1;
            this.List_Book_AmanatiToolStripMenuItem.Name = "List_Book_AmanatiToolStripMenuItem";
            this.List_Book_AmanatiToolStripMenuItem.Size = new Size(211, 38);
            this.List_Book_AmanatiToolStripMenuItem.Text = "کتاب های امانتی";
            this.List_Book_AmanatiToolStripMenuItem.Click += new EventHandler(this.List_Book_AmanatiToolStripMenuItem_Click);
            // 
            // List_BookToolStripMenuItem
            // 
            this.List_BookToolStripMenuItem.Font = new Font("B Nazanin", 15.75F, FontStyle.Bold);
            this.List_BookToolStripMenuItem.ForeColor = Color.Fuchsia;
            this.List_BookToolStripMenuItem.Image = global::Lib.Properties.Resources.Address_Book;
            this.List_BookToolStripMenuItem.Name = "List_BookToolStripMenuItem";
            this.List_BookToolStripMenuItem.Size = new Size(211, 38);
            this.List_BookToolStripMenuItem.Text = "لیست کتاب ها";
            this.List_BookToolStripMenuItem.Click += new EventHandler(this.List_BookToolStripMenuItem_Click);
            // 
            // List_MemberToolStripMenuItem
            // 
            this.List_MemberToolStripMenuItem.Font = new Font("B Nazanin", 15.75F, FontStyle.Bold);
            this.List_MemberToolStripMenuItem.ForeColor = Color.Maroon;
            this.List_MemberToolStripMenuItem.Image = global::Lib.Properties.Resources.Help_1;
            this.List_MemberToolStripMenuItem.Name = "List_MemberToolStripMenuItem";
            this.List_MemberToolStripMenuItem.Size = new Size(211, 38);
            this.List_MemberToolStripMenuItem.Text = "لیست اعضا";
            this.List_MemberToolStripMenuItem.Click += new EventHandler(this.List_MemberToolStripMenuItem_Click);
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.Font = new Font("B Nazanin", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.helpToolStripButton.ForeColor = Color.FromArgb(0, 0, 192);
            this.helpToolStripButton.Image = global::Lib.Properties.Resources.Help_and_support;
            this.helpToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            this.helpToolStripButton.ImageTransparentColor = Color.Magenta;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Size = new Size(151, 64);
            this.helpToolStripButton.Text = " درباره ما ... ";
            this.helpToolStripButton.Click += new EventHandler(this.helpToolStripButton_Click_1);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.STLabel1});
            this.statusStrip1.Location = new Point(0, 462);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1028, 29);
            this.statusStrip1.TabIndex = 9;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // STLabel1
            // 
            this.STLabel1.Font = new Font("B Mitra", 12F, FontStyle.Bold);
            this.STLabel1.Name = "STLabel1";
            this.STLabel1.Size = new Size(160, 24);
            this.STLabel1.Text = "طراحی ســـامان نیکو";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.BackColor = SystemColors.Control;
            this.label1.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(31, 466);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.No;
            this.label1.Size = new Size(59, 24);
            this.label1.TabIndex = 10;
            this.label1.Text = "label1";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = global::Lib.Properties.Resources.B2LIB;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(1028, 491);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "سیـــــستـــم کتـــــابخـــــانــــه   ";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.FormMain_Load_1);
            this.MouseMove += new MouseEventHandler(this.FormMain_MouseMove);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The weekday is read once at load from the local clock, so the label keeps the old day if
        /// the app stays open past midnight.
        /// </summary>
        private void FormMain_Load_1(object sender, EventArgs e)
        {
            // Persia library (shamsi date) used

            SunDate d = Calendar.ConvertToPersian(DateTime.Now); 
            // Calendar resolves to the Persia type here, because System.Globalization is not
            // imported. AutoSize on label1 lets the label widen to fit the returned day name.
            label1.Text = d.Weekday;  // weekday returns shamsi day of current date
        }

        /// <summary>
        /// Reached through Ctrl+M and through the new-member toolbar button.
        /// </summary>
        private void MemberToolStripMenuItem_Click(
            object sender, EventArgs e)
        {
            // No reference to the new form is kept. After this handler returns, it can be found
            // only through this form's MdiChildren.
            Formmember f1 = new Formmember();  // form object made
            // Setting MdiParent throws unless this form has IsMdiContainer set to true, which
            // InitializeComponent does, so every child form opened here depends on that setting.
            f1.MdiParent = this; // the form (this) that is responsible for him as a parent
            // Show is modeless and returns at once, so the handler ends while the child stays
            // open.
            f1.Show();  // he express himself
        }

        /// <summary>
        /// Reached through Ctrl+B and through toolStripButton1.
        /// </summary>
        private void BookToolStripMenuItem_Click(
            object sender, EventArgs e)
        {
            FormBook f1 = new FormBook();    // FormBook as an object
            f1.MdiParent = this;             // f1's parent
            f1.Show();                      // In a short time f1 arises
        }





        /// <summary>
        /// Reached through Ctrl+E and through the edit-member toolbar button.
        /// </summary>
        private void Edit_MemberToolStripMenuItem_Click(
            object sender, EventArgs e)
        {
            FormEditMember f1 = new FormEditMember();     // an object made that knows the class
            f1.MdiParent = this;                         // this mean form  that is responsible for f1 as a parent
            f1.Show();                                  // as soon as possible f1 made
        }

        /// <summary>
        /// Opens FormBook just as BookToolStripMenuItem_Click does, so Ctrl+L and Ctrl+B both give
        /// the same kind of form.
        /// </summary>
        private void Edit_bookToolStripMenuItem_Click(
            object sender, EventArgs e)
        {
            FormBook f1 = new FormBook();   // as an object made
            f1.MdiParent = this;            // f1's parent
            f1.Show();                     // in a short time f1 arises
        }

        /// <summary>
        /// Reached through Ctrl+T and through toolStripButton2.
        /// </summary>
        private void AmanatToolStripMenuItem_Click(
            object sender, EventArgs e)
        {

            FormAmanat f1 = new FormAmanat();   // an object as an instance of the class formamanat
            f1.MdiParent = this;                // his parent
            f1.Show();                        // Shows at once
            
        }



        /// <summary>
        /// Reached through Ctrl+A and through the List_Member dropdown item.
        /// </summary>
        private void Member_ListToolStripMenuItem_Click(
            object sender, EventArgs e)
        {
            FormGozaresh f1 = new FormGozaresh();   //an object is made that knows the class 
            f1.MdiParent = this;                    // his parent
            f1.Show();                              // a command to show it




        }

       

        /// <summary>
        /// Reached through Ctrl+K and through the List_Book dropdown item.
        /// </summary>
        private void Book_listToolStripMenuItem_Click(
            object sender, EventArgs e)
        {
            FormGozaresh_ketab f1 = new FormGozaresh_ketab();   // this time is made as an object
            f1.MdiParent = this;                                // his parent
            f1.Show();                                         // working

        }

        /// <summary>
        /// Reached through Ctrl+U and through the List_Book_Amanati dropdown item.
        /// </summary>
        private void KetabAmanatiToolStripMenuItem_Click(
            object sender, EventArgs e)
        {
            FormGozareshAmanat f1 = new FormGozareshAmanat();   //object
            f1.MdiParent = this;                                // his parent
            f1.Show();                                        // show

        }



        /// <summary>
        /// Application.Exit closes every open child form along with this one.
        /// </summary>
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }





        /// <summary>
        /// The toolbar buttons forward to the menu handlers, so any change to a menu handler also
        /// changes what the matching button opens.
        /// </summary>
        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            // The toolbar button is passed on as sender. The menu handlers never read sender or e,
            // so the difference has no effect.
            BookToolStripMenuItem_Click(sender, e);

        }

        private void newMemberToolStripButton_Click_1(object sender, EventArgs e)
        {
            MemberToolStripMenuItem_Click(sender, e);
        }

        private void editMemberToolStripButton_Click_1(object sender, EventArgs e)
        {
            Edit_MemberToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            AmanatToolStripMenuItem_Click(sender, e);
        }

        private void helpToolStripButton_Click_1(object sender, EventArgs e)
        {
            // Unlike the other toolbar buttons, this one has no menu handler to call, so it builds
            // its MDI child itself.
            FormAbout f1 = new FormAbout();
            f1.MdiParent = this;
            f1.Show();
        }

        /// <summary>
        /// The report dropdown items forward to the Report menu handlers, so both paths open the
        /// same list forms.
        /// </summary>
        private void List_MemberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // As with the toolbar buttons, the dropdown item goes along as sender, and the target
            // handler ignores it.
            Member_ListToolStripMenuItem_Click(sender, e);
        }

        private void List_BookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Book_listToolStripMenuItem_Click(sender, e);
        }

        private void List_Book_AmanatiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KetabAmanatiToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Each hover handler overwrites the status label. The hint stays until another MouseMove
        /// handler replaces it.
        /// </summary>
        private void newMemberToolStripButton_MouseMove(object sender, MouseEventArgs e)
        {
            // This is the same text as the button's ToolTipText, so the hint shows both as a
            // tooltip and in the status strip. Editing one leaves the other unchanged.
            STLabel1.Text = "برای ثبت عضو جدید کلیک نمایید";
        }

        private void editMemberToolStripButton_MouseMove(object sender, MouseEventArgs e)
        {
            STLabel1.Text = " برای ویرایش اطلاعات اعضا اینجا را کلیک نمایید";
        }

        private void toolStripButton1_MouseMove(object sender, MouseEventArgs e)
        {
            // This string starts with a space that the button's ToolTipText lacks, so the two are
            // not identical.
            STLabel1.Text = " برای ویرایش و ثبت اطلاعات کتاب اینجا را کلیک نمایید";
        }

        private void toolStripButton2_MouseMove(object sender, MouseEventArgs e)
        {
            STLabel1.Text = " برای امانت گرفتن و بازگرداندن کتاب بر روی این قسمت کلیک نمایید";
        }

        /// <summary>
        /// This restores the default status text whenever the pointer moves over the bare form
        /// area. It only fires where no child control covers the form, so a hint can stay until the
        /// pointer reaches open background.
        /// </summary>
        private void FormMain_MouseMove(object sender, MouseEventArgs e)
        {
            // Set on every MouseMove over open background, so the label is rewritten many times as
            // the pointer moves. Its leading space makes it differ from the text
            // InitializeComponent first gives STLabel1.
            STLabel1.Text = " طراحی ســـامان نیکو";
        }
    }
}
