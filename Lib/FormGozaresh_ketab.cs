/*
 * Hands the base report a Persian title and a query listing all books.
 */
namespace Lib
{
    /// <summary>
    /// The list of books.
    /// </summary>
    public class FormGozaresh_ketab : FormGozaresh
    {
        /// <summary>
        /// The AS aliases give the columns their Persian headings.
        /// </summary>
        public FormGozaresh_ketab()
            : base("لیست کتاب ها", "SELECT BookID AS [کد کتاب], Title AS [عنوان], Author AS [نویسنده], Publisher AS [ناشر] FROM Book")
        {
        }
    }
}
