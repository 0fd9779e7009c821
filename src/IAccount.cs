/*
 * Sets out what each kind of account shares: two daily amounts, an input text box, a type, input
 * parsing, change reports, and a value read from each finance entry.
 */
using System.Linq.Expressions;
using System.Windows.Forms;

namespace FinanceTrackerApplication
{
    internal interface IAccount
    {
        public enum AccountTypes
        {
            Cash, QuickWithdrawal, Credit, Loan
        }
        LambdaExpression LambdaGetColumn { get; set; }
        decimal YesterdaysAmount { get; set; }
        decimal TodaysAmount { get; set; }
        TextBox AmountTextBox { get; set; }
        AccountTypes AccountType { get; set; }
        /// <summary>
        /// Uses the Try pattern: the return value says whether the string parsed, and number
        /// carries the result.
        /// </summary>
        bool TryParse(string stringToParse, out decimal number);
        string AlertChanges();
        decimal GetColumn(FinanceEntry entry);
    }
}
