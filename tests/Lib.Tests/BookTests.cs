/*
 * Tests the book form end to end by opening it through the main menu, typing into its boxes,
 * pressing its buttons and checking both the message each button returns and the Book table
 * afterwards. The second test builds a member, a book and a loan row so that the database
 * constraints are what refuse the insert and the delete.
 */
using System.Windows.Forms;
using Xunit;

namespace Lib.Tests
{
    public class BookTests : Ui
    {
        [Fact]
        public void A_book_is_registered_found_edited_and_deleted()
        {
            Form f = Menu("فایل", "جدید", "کتاب");
            Type(f, "3", "شاهنامه", "فردوسی", "امیرکبیر");
            Assert.Equal("کتاب ثبت شد", Click(f, "button1"));
            // The query fixes the order in which typed values reach the boxes: code, title,
            // author, publisher.
            Assert.Equal(1, Sql("SELECT COUNT(*) FROM Book WHERE BookID = 3 AND Title = 'شاهنامه' AND Author = 'فردوسی' AND Publisher = 'امیرکبیر'"));

            // The edit menu opens the same book form, so the find, edit and delete buttons act on
            // the code typed here.
            f = Menu("ویرایش", "ویرایش کتاب");
            Type(f, "3");
            // A successful find returns no message and fills the remaining boxes from the row.
            Assert.Null(Click(f, "button2"));
            Assert.Equal("فردوسی", f.Controls["textBox3"].Text);
            f.Controls["textBox4"].Text = "سخن";
            Assert.Equal("اطلاعات کتاب ویرایش شد", Click(f, "button3"));
            Assert.Equal("سخن", Sql("SELECT Publisher FROM Book WHERE BookID = 3"));
            Assert.Equal("کتاب حذف شد", Click(f, "button4"));
            // A count of zero expects the table to hold no book but the one just deleted.
            Assert.Equal(0, Sql("SELECT COUNT(*) FROM Book"));
        }

        [Fact]
        public void Refused_are_a_bad_code_one_taken_one_unknown_and_a_book_on_loan()
        {
            Form f = Menu("فایل", "جدید", "کتاب");
            Type(f, "", "شاهنامه");
            Assert.Equal("کد را به صورت عدد وارد نمایید", Click(f, "button1"));
            Assert.Equal(0, Sql("SELECT COUNT(*) FROM Book"));
            // Code 4 is not in the table yet, so find and delete both report it missing.
            Type(f, "4");
            Assert.Equal("کتابی با این کد یافت نشد", Click(f, "button2"));
            Assert.Equal("کتابی با این کد یافت نشد", Click(f, "button4"));

            Sql("INSERT INTO Member (MemberID) VALUES (9); INSERT INTO Book (BookID) VALUES (4); INSERT INTO Amanat VALUES (4, 9, '1405/09/23')");
            // The form still holds code 4, which now exists, so the insert fails and the
            // database's UNIQUE error text is shown.
            Assert.Contains("UNIQUE", Click(f, "button1"));
            // The loan row references book 4, so the delete fails on the foreign key and the count
            // stays at one.
            Assert.Contains("FOREIGN KEY", Click(f, "button4"));
            Assert.Equal(1, Sql("SELECT COUNT(*) FROM Book"));
        }
    }
}
