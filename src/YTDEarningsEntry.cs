/*
 * A snapshot of year-to-date earnings and miles, keyed by Date, so there is one row per date.
 */
using System.ComponentModel.DataAnnotations;

namespace FinanceTrackerApplication
{
    internal class YTDEarningsEntry
    {
        [Key]
        public DateOnly Date { get; set; }
        public decimal TotalEarned { get; set; }
        public decimal Miles { get; set; }
    }
}
