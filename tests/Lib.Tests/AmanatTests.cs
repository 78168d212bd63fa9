/*
 * Opens FormAmanat by its menu path against a seeded database. One test lends a book, checks the
 * stored Persian date and returns the book. The other expects each bad request to be refused and
 * the loan table to be left unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Xunit;

namespace Lib.Tests
{
    public class AmanatTests : Ui
    {
        public AmanatTests()
        {
            // Each test starts with member 9 and books 1 and 2. Book 5 is never inserted, so it
            // serves as an unknown book.
            Sql("INSERT INTO Member (MemberID) VALUES (9); INSERT INTO Book (BookID) VALUES (1); INSERT INTO Book (BookID) VALUES (2)");
        }

        [Fact]
        public void A_book_is_lent_with_todays_persian_date_then_taken_back()
        {
            Form f = Menu("فایل", "امانت");
            PersianCalendar pc = new PersianCalendar();
            DateTime now = DateTime.Now;
            // Built with .NET's PersianCalendar in the same zero-padded format as the form, so the
            // form's date and this one must agree.
            string today = string.Format("{0:0000}/{1:00}/{2:00}", pc.GetYear(now), pc.GetMonth(now), pc.GetDayOfMonth(now));
            Assert.Equal(today, f.Controls["textBox3"].Text);

            Type(f, "9", "1");
            Assert.Equal("کتاب به امانت داده شد", Click(f, "button1"));
            Assert.Equal(today, Sql("SELECT AmanatDate FROM Amanat WHERE BookID = 1 AND MemberID = 9"));
            Assert.Equal("کتاب بازگشت داده شد", Click(f, "button2"));
            Assert.Equal(0, Sql("SELECT COUNT(*) FROM Amanat"));
        }

        [Fact]
        public void Refused_are_a_book_already_out_an_unknown_one_a_bad_code_and_the_return_of_one_not_out()
        {
            Sql("INSERT INTO Amanat VALUES (1, 9, '1405/09/23')");
            Form f = Menu("فایل", "امانت");
            Type(f, "9", "1");
            Assert.Contains("UNIQUE", Click(f, "button1"));
            Type(f, "9", "5");
            Assert.Contains("FOREIGN KEY", Click(f, "button1"));
            // An empty member code must give the number prompt. After the two refusals before it,
            // the table must still hold only the one seeded loan.
            Type(f, "", "2");
            Assert.Equal("کد را به صورت عدد وارد نمایید", Click(f, "button1"));
            Assert.Equal(1, Sql("SELECT COUNT(*) FROM Amanat"));
            Assert.Equal("این کتاب امانت نیست", Click(f, "button2"));
        }
    }
}
