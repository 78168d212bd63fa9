namespace Lib
{
    /// <summary>
    /// The books out on loan, each with its borrower and the loan's date.
    /// </summary>
    public class FormGozareshAmanat : FormGozaresh
    {
        public FormGozareshAmanat()
            : base("کتاب های امانتی", "SELECT Amanat.BookID AS [کد کتاب], Title AS [عنوان], Amanat.MemberID AS [کد عضو], Name AS [نام], Family AS [نام خانوادگی], AmanatDate AS [تاریخ امانت]"
                + " FROM Amanat JOIN Book ON Book.BookID = Amanat.BookID JOIN Member ON Member.MemberID = Amanat.MemberID")
        {
        }
    }
}
