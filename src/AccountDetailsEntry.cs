/*
 * Describes one account's billing record for the finance database, keyed by its name. The record
 * holds interest, statement, payment-date and minimum-payment figures, plus flags for the kind of
 * account. FinanceModel reads and writes these records through its AccountDetails set.
 */
using Microsoft.EntityFrameworkCore;
using OxyPlot;
using OxyPlot.WindowsForms;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Windows.Forms;


namespace FinanceTrackerApplication
{
    public partial class AccountDetailsEntry
    {
        /// <summary>
        /// Name is the primary key, so two accounts with the same name cannot both be stored.
        /// </summary>
        [Key]
        public string Name { get; set; }
        public decimal? InterestAccumulated { get; set; }
        public decimal? InterestRate { get; set; }
        public decimal? LastStatementAmount { get; set; }
        public decimal PaymentAccumulated { get; set; }
        public DateOnly NextPaymentDate { get; set; }
        public DateOnly LastPaymentDate { get; set; }
        /// <summary>
        /// The fields ending in 2 are all nullable, unlike PaymentAccumulated, NextPaymentDate and
        /// LastPaymentDate, so a row may leave this second set empty.
        /// </summary>
        public decimal? PaymentAccumulated2 { get; set; }
        public DateOnly? NextPaymentDate2 { get; set; }
        public DateOnly? LastPaymentDate2 { get; set; }
        public DateOnly? LastStatementDate { get; set; }
        public bool IsCredit { get; set; }
        public bool IsLoan { get; set; }
        public bool IsSubscription { get; set; }
        public bool IsPlan { get; set; }
        public decimal MonthlyPayment { get; set; }
        public decimal? AbsoluteMinimumPayment { get; set; }
        public decimal? MinimumPercent { get; set; }
        public bool? IncludeInterestInMinimumPercent { get; set; }
        public DateOnly LastUpdated { get; set; }

    }
}
