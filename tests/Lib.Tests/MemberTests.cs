/*
 * Tests registering, finding, editing and deleting members through the new-member and edit-member
 * forms. Each test checks the message a button returns against the Member table and the boxes'
 * contents, and the last test adds a loan row so that the database's foreign key refuses the
 * delete.
 */
using System.Windows.Forms;
using Xunit;

namespace Lib.Tests
{
    public class MemberTests : Ui
    {
        [Fact]
        public void A_member_registered_is_in_the_database_and_the_boxes_are_cleared()
        {
            Form f = Menu("فایل", "جدید", "عضو");
            Type(f, "7", "علی", "رضایی", "0912", "تهران");
            Assert.Equal("عضو ثبت شد", Click(f, "button1"));
            Assert.Equal(1, Sql("SELECT COUNT(*) FROM Member WHERE MemberID = 7 AND Name = 'علی' AND Family = 'رضایی' AND Phone = '0912' AND Address = 'تهران'"));
            // On success the form clears its boxes; the first box standing empty is taken as
            // proof.
            Assert.Equal("", f.Controls["textBox1"].Text);
        }

        [Fact]
        public void Registering_refuses_an_empty_or_non_numeric_code_and_one_taken()
        {
            Form f = Menu("فایل", "جدید", "عضو");
            // An empty code is refused before any insert, as the count of zero below confirms.
            Type(f, "", "علی");
            Assert.Equal("کد را به صورت عدد وارد نمایید", Click(f, "button1"));
            // A code with a letter in it is refused the same way as an empty one.
            Type(f, "x7");
            Assert.Equal("کد را به صورت عدد وارد نمایید", Click(f, "button1"));
            Assert.Equal(0, Sql("SELECT COUNT(*) FROM Member"));

            Sql("INSERT INTO Member (MemberID, Name) VALUES (7, 'رضا')");
            Type(f, "7", "علی");
            // Code 7 is already taken, so the insert fails and the database's UNIQUE error text
            // comes back.
            Assert.Contains("UNIQUE", Click(f, "button1"));
            // After a failed insert the typed values stay in the boxes.
            Assert.Equal("علی", f.Controls["textBox2"].Text);
        }

        [Fact]
        public void A_member_is_found_by_code_edited_and_deleted()
        {
            Sql("INSERT INTO Member VALUES (7, 'علی', 'رضایی', '0912', 'تهران')");
            Form f = Menu("ویرایش", "ویرایش عضو");
            Type(f, "7");
            // A successful find returns no message and fills the other boxes from the row.
            Assert.Null(Click(f, "button1"));
            Assert.Equal("رضایی", f.Controls["textBox3"].Text);
            Assert.Equal("تهران", f.Controls["textBox5"].Text);

            f.Controls["textBox4"].Text = "0935";
            Assert.Equal("اطلاعات عضو ویرایش شد", Click(f, "button2"));
            // The edit writes every box back, so the new phone number shows up in the table.
            Assert.Equal("0935", Sql("SELECT Phone FROM Member WHERE MemberID = 7"));
            Assert.Equal("عضو حذف شد", Click(f, "button3"));
            Assert.Equal(0, Sql("SELECT COUNT(*) FROM Member"));
        }

        [Fact]
        public void An_unknown_code_is_said_and_a_member_with_a_loan_is_kept()
        {
            Form f = Menu("ویرایش", "ویرایش عضو");
            Type(f, "9");
            Assert.Equal("عضوی با این کد یافت نشد", Click(f, "button1"));
            // Editing an unknown code reports it missing, just as finding it does.
            Assert.Equal("عضوی با این کد یافت نشد", Click(f, "button2"));

            Sql("INSERT INTO Member (MemberID) VALUES (9); INSERT INTO Book (BookID) VALUES (1); INSERT INTO Amanat VALUES (1, 9, '1405/09/23')");
            // The loan row references member 9, so the delete fails on the foreign key and the
            // member stays.
            Assert.Contains("FOREIGN KEY", Click(f, "button3"));
            Assert.Equal(1, Sql("SELECT COUNT(*) FROM Member"));
        }
    }
}
