/*
 * Drives the main window directly: the weekday label, every menu item and toolbar button, the
 * status-bar hints shown on hover, and the exit item. Protected handlers such as OnMouseMove and
 * ProcessCmdKey are reached by reflection, so no real mouse or keyboard is needed. Every form
 * these tests open stays open as an MDI child of the main window.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Lib.Tests
{
    public class FormMainTests : Ui
    {
        [Fact]
        public void Load_shows_the_weekday_and_each_menu_and_button_opens_its_form()
        {
            // The array follows DayOfWeek, which numbers Sunday as 0 and Saturday as 6, so the
            // cast picks the matching name.
            string[] days = { "یکشنبه", "دوشنبه", "سه‌شنبه", "چهارشنبه", "پنجشنبه", "جمعه", "شنبه" };
            Assert.Equal(days[(int)DateTime.Now.DayOfWeek], main.Controls["label1"].Text);

            Assert.IsType<Formmember>(Menu("فایل", "جدید", "عضو"));
            Assert.IsType<FormBook>(Menu("فایل", "جدید", "کتاب"));
            Assert.IsType<FormAmanat>(Menu("فایل", "امانت"));
            Assert.IsType<FormEditMember>(Menu("ویرایش", "ویرایش عضو"));
            Assert.IsType<FormBook>(Menu("ویرایش", "ویرایش کتاب"));
            Assert.IsType<FormGozareshAmanat>(Menu("گزارش", "کتب امانتی"));
            Assert.IsType<FormGozaresh>(Menu("گزارش", "لیست اعضا"));
            Assert.IsType<FormGozaresh_ketab>(Menu("گزارش", "لیست کتب"));

            ToolStrip bar = (ToolStrip)main.Controls["toolStrip1"];
            var buttons = new (string, Type)[] {
                ("عضو جدید", typeof(Formmember)), ("ویرایش اعضا", typeof(FormEditMember)), ("اطلاعات کتب", typeof(FormBook)),
                ("امانت کتب", typeof(FormAmanat)), (" درباره ما ... ", typeof(FormAbout)), ("کتاب های امانتی", typeof(FormGozareshAmanat)),
                ("لیست کتاب ها", typeof(FormGozaresh_ketab)), ("لیست اعضا", typeof(FormGozaresh)) };
            // Items inside the drop-down at index 4 are not in the top-level collection, so they
            // are appended to make every button findable by text.
            var items = bar.Items.Cast<ToolStripItem>().Concat(((ToolStripDropDownButton)bar.Items[4]).DropDownItems.Cast<ToolStripItem>());
            foreach (var (text, type) in buttons)
            {
                // Single throws if no item, or more than one, has exactly this text, so texts must
                // match including leading and trailing spaces.
                items.Single(i => i.Text == text).PerformClick();
                Assert.IsType(type, main.MdiChildren.Last());
            }
            // Eight forms opened from the menus plus eight from the buttons give 16, which shows
            // that no child was closed or reused.
            Assert.Equal(16, main.MdiChildren.Length);
        }

        [Fact]
        public void Hover_on_a_button_shows_its_hint_until_the_bare_form_is_reached()
        {
            ToolStrip bar = (ToolStrip)main.Controls["toolStrip1"];
            ToolStripItem status = ((StatusStrip)main.Controls["statusStrip1"]).Items[0];
            // OnMouseMove is protected, so reflection is the only way to raise a hover from a
            // test.
            MethodInfo move = typeof(ToolStripItem).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0);

            // Index 2 is the third top-level button; hovering it writes its hint into the first
            // status-bar item.
            move.Invoke(bar.Items[2], new object[] { e });
            Assert.Equal(" برای ویرایش و ثبت اطلاعات کتاب اینجا را کلیک نمایید", status.Text);
            // Moving over the main form itself replaces the hint with the form's default status
            // text.
            typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { e });
            Assert.Equal(" طراحی ســـامان نیکو", status.Text);
        }

        [Fact]
        public void Exit_closes_the_program()
        {
            // cut in a child's text box is the text box's, not Exit's
            TextBox box = (TextBox)Menu("فایل", "جدید", "عضو").Controls["textBox2"];
            // The message carries the X key and the box's handle, so ProcessCmdKey sees it as
            // coming from the text box.
            Message m = Message.Create(box.Handle, 0x100, (IntPtr)Keys.X, IntPtr.Zero);
            typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { m, Keys.Control | Keys.X });
            Assert.True(main.Visible);

            Menu("فایل", "امانت");
            // The exit item is looked up by text in the first menu's drop-down and clicked.
            main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().First().DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "خروج").PerformClick();
            // After exit no open form may still be visible, the main window included.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Visible);
            Application.DoEvents(); // takes the quit that Exit posts, which would end the next tests' message boxes
        }
    }
}
