/*
 * Checks the three report forms by reading their grids back as strings and comparing them with
 * rows seeded in the constructor. The seed includes a member with only a code, a book with only a
 * code and title, and one loan, so the empty cells and the loan join are both covered.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Lib.Tests
{
    public class ReportTests : Ui
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this seed runs before every test.
        /// </summary>
        public ReportTests()
        {
            Sql("INSERT INTO Member (MemberID) VALUES (8); INSERT INTO Member VALUES (9, 'علی', 'رضایی', '0912', 'تهران');"
                + "INSERT INTO Book VALUES (1, 'شاهنامه', 'فردوسی', 'سخن'); INSERT INTO Book (BookID, Title) VALUES (2, 'گلستان');"
                + "INSERT INTO Amanat VALUES (2, 9, '1405/09/23')");
        }

        // the grid's rows, each as its cells joined by |
        static string[] Rows(Form f)
        {
            // string.Join writes a null cell as empty text, so a member with only a code becomes 8
            // followed by four separators.
            return ((DataGridView)f.Controls["dataGridView1"]).Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
        }

        [Fact]
        public void The_member_list_shows_every_member()
        {
            Form f = Menu("گزارش", "لیست اعضا");
            Assert.Equal(new[] { "8||||", "9|علی|رضایی|0912|تهران" }, Rows(f));
            // Column 2 holds the family name, as the header text shows.
            Assert.Equal("نام خانوادگی", ((DataGridView)f.Controls["dataGridView1"]).Columns[2].HeaderText);
        }

        [Fact]
        public void The_book_list_shows_every_book()
        {
            // Book 2 has no author or publisher, which leaves its last two cells empty.
            Assert.Equal(new[] { "1|شاهنامه|فردوسی|سخن", "2|گلستان||" }, Rows(Menu("گزارش", "لیست کتب")));
        }

        [Fact]
        public void The_loan_list_shows_only_books_out_with_their_borrower_and_date()
        {
            // Only book 2 is on loan, so book 1 is left out; each row gives the book's code and
            // title, then the member's code, name and family, then the loan's date.
            Assert.Equal(new[] { "2|گلستان|9|علی|رضایی|1405/09/23" }, Rows(Menu("گزارش", "کتب امانتی")));
        }
    }
}
