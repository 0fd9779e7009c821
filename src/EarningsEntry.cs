/*
 * Defines the Entity Framework Core entities for daily earnings rows, dated finance snapshot rows
 * and tag rules, along with the SQLite context that stores them. FinanceModel builds its database
 * path in its constructor, and OnConfiguring then opens the database at that path. OnModelCreating
 * adds a convention that stores every string array property as one comma-joined text column
 * through StringArrayValueConverter. Tag rules can be ordered by the field they set: rules that
 * set a store come first, then rules that set a major tag, then the rest.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Environment = System.Environment;

namespace FinanceTrackerApplication
{
    /// <summary>
    /// Date is the key, so there is at most one earnings row per day. Total and YTDMiles are stored
    /// values; nothing here computes them from the per-source columns.
    /// </summary>
    internal class EarningsEntry
    {
        [Key]
        public DateOnly Date { get; set; }
        public decimal Uber { get; set; }
        public decimal Lyft { get; set; }
        public decimal Stripe { get; set; }
        public decimal GrubHub { get; set; }
        public decimal DoorDash { get; set; }
        public decimal Venmo { get; set; }
        public decimal CashApp { get; set; }
        public decimal Fiverr { get; set; }
        public decimal Total { get; set; }
        public decimal YTDMiles { get; set; }
    }
}

namespace FinanceTrackerApplication
{
    internal class FinanceEntry
    {
        /// <summary>
        /// The Column Order values in this class run from 0 through 55 with no gaps, so a new
        /// column added at the end takes 56.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public DateOnly Date { get; set; }
        [Column(Order =1)]
        public decimal? Cash { get; set; }
        [Column(Order = 2)]
        public decimal? CashInWallet { get; set; }
        [Column(Order = 3)]
        public decimal? CashInCar { get; set; }
        [Column(Order = 4)]
        public decimal? CashAtHome { get; set; }
        [Column(Order = 5)]
        public decimal? Calnedor { get; set; }
        [Column(Order = 6)]
        public decimal? Uber { get; set; }
        [Column(Order = 7)]
        public decimal? Lyft { get; set; }
        [Column(Order = 8)]
        public decimal? Stripe { get; set; }
        [Column(Order = 9)]
        public decimal? GrubHub { get; set; }
        [Column(Order = 10)]
        public decimal? DoorDash { get; set; }
        [Column(Order = 11)]
        public decimal? Venmo { get; set; }
        [Column(Order = 12)]
        public decimal? CashApp { get; set; }
        [Column(Order = 13)]
        public decimal? Fiverr { get; set; }
        [Column(Order = 14)]
        public decimal? Robinhood { get; set; }
        [Column(Order = 15)]
        public decimal? ETrade { get; set; }
        [Column(Order = 16)]
        public decimal? CoinBase { get; set; }
        [Column(Order = 17)]
        public decimal? FirstTrade { get; set; }
        [Column(Order = 18)]
        public decimal? PNC { get; set; }
        [Column(Order = 19)]
        public decimal? Citi { get; set; }
        [Column(Order = 20)]
        public decimal? Discover { get; set; }
        [Column(Order = 21)]
        public decimal? PayPal { get; set; }
        [Column(Order = 22)]
        public decimal? DFS { get; set; }
        [Column(Order = 23)]
        public decimal? Drive { get; set; }
        [Column(Order = 24)]
        public decimal? Aidvantage { get; set; }
        [Column(Order = 25)]
        public decimal? Dad { get; set; }
        [Column(Order = 26)]
        public decimal? ClimbCredit { get; set; }
        [Column(Order = 27)]
        public decimal? IRS { get; set; }
        [Column(Order = 28)]
        public decimal? PATax { get; set; }
        [Column(Order = 29)]
        public decimal? Taxes_2022 { get; set; }
        [Column(Order = 30)]
        public decimal? YTDTaxes { get; set; }
        [Column(Order = 31)]
        public decimal? Isha_Total_2018_To_2022 { get; set; }
        [Column(Order = 32)]
        public decimal? Isha_Total_YTD { get; set; }
        [Column(Order = 33)]
        public decimal? UnpostedTransaction_One { get; set; }
        [Column(Order = 34)]
        public string UPT_One_From { get; set; }
        [Column(Order = 35)]
        public string UPT_One_To { get; set; }
        [Column(Order = 36)]
        public decimal? UnpostedTransaction_Two { get; set; }
        [Column(Order = 37)]
        public string UPT_Two_From { get; set; }
        [Column(Order = 38)]
        public string UPT_Two_To { get; set; }
        [Column(Order = 39)]
        public decimal? UnpostedTransaction_Three { get; set; }
        [Column(Order = 40)]
        public string UPT_Three_From { get; set; }
        [Column(Order = 41)]
        public string UPT_Three_To { get; set; }
        [Column(Order = 42)]
        public decimal? Accumulated_Plan_Payment { get; set; }
        [Column(Order = 43)]
        public decimal? Accumulated_Subscription_Payment { get; set; }
        [Column(Order = 44)]
        public decimal? Accumulated_Credit_Payment { get; set; }
        [Column(Order = 45)]
        public decimal? Accumulated_Interest { get; set; }
        [Column(Order = 46)]
        public decimal? Total_Cash { get; set; }
        [Column(Order = 47)]
        public decimal? Total_Cash_QuickWithdrawal { get; set; }
        [Column(Order = 48)]
        public decimal? Adjusted_Total_Cash_QuickWithdrawal { get; set; }
        [Column(Order = 49)]
        public decimal? Total_Cash_QuickWithdrawal_PlusCredit { get; set; }
        [Column(Order = 50)]
        public decimal? Adjusted_Total { get; set; }
        [Column(Order = 51)]
        public decimal? Total { get; set; }
        [Column(Order = 52)]
        public decimal? Isha_Total { get; set; }
        [Column(Order = 53)]
        public decimal? Adjusted_Isha_Total { get; set; }
        [Column(Order = 54)]
        public DateTime? Last_Updated { get; set; }
        [Column(Order = 55)]
        public string Notes { get; set; }

    }
}

namespace FinanceTrackerApplication
{
        /// <summary>
        /// Exposes six tables, one for each entity set below, all held in one SQLite file.
        /// </summary>
        internal class FinanceModel : DbContext
    {
        public DbSet<FinanceEntry> Finances { get; set; }
        public DbSet<CalnedorTransactionEntry> CalnedorTransactions { get; set; }
        public DbSet<AccountDetailsEntry> AccountDetails { get; set; }
        public DbSet<YTDEarningsEntry> YTDEarnings { get; set; }
        public DbSet<EarningsEntry> Earnings { get; set; }

        public DbSet<CalnedorTagEntry> CalnedorTags { get; set; }

        /// <summary>
        /// This value is set only in the constructor, and OnConfiguring reads it when it builds the
        /// connection string.
        /// </summary>
        public string DbPath { get; }

        public FinanceModel()
        {
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            var path = Path.Join(folder, "FinanceTracker");
            // CreateDirectory does nothing if the folder already exists, so building a context
            // more than once is fine. The database file itself lands at the local application data
            // folder, then FinanceTracker, then FinanceModel.db.
            Directory.CreateDirectory(path);
            DbPath = Path.Join(path, "FinanceModel.db");
        }

        /// <summary>
        /// Swapping in SqliteColumnMigrationsSqlGenerator means that SQL generated for migrations
        /// comes from that class rather than the default SQLite generator.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
            => optionsBuilder.UseSqlite($"Data Source={DbPath}").ReplaceService<IMigrationsSqlGenerator, SqliteColumnMigrationsSqlGenerator>();
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // A separate ModelConfigurationBuilder is filled by ConfigureConventions and then
            // applied to the model builder, so the string array conversion reaches every entity
            // that is built.
            var conventions = new ModelConfigurationBuilder();
            ConfigureConventions(conventions);
            conventions.Apply(modelBuilder);
        }
        protected void ConfigureConventions(ModelConfigurationBuilder builder)
        {
            // This covers Memo_Contains, IsStore, IsMajorTag and SetMinorTags on CalnedorTagEntry,
            // each stored as a single text column.
            builder.Properties<string[]>().HaveConversion<StringArrayValueConverter>();
        }
    }
}

namespace FinanceTrackerApplication
{
    internal class StringArrayValueConverter : ValueConverter<string[], string>
    {
        /// <summary>
        /// Writing joins the elements with commas and reading splits on commas. For example,
        /// {"a","b"} is stored as "a,b" and read back as {"a","b"}. A single element "x,y" is read
        /// back as two elements, and an empty array is stored as "" and read back as one empty
        /// string.
        /// </summary>
        public StringArrayValueConverter() : base(t => string.Join(",", t), t => t.Split(",").ToArray())
        {
        }
    }
}

namespace FinanceTrackerApplication
{
    /// <summary>
    /// Holds one tag rule: the match criteria are the memo, store and major tag lists plus the four
    /// amount bounds, and the outputs are the Set fields. TagName is the key.
    /// </summary>
    public class CalnedorTagEntry : IComparable<CalnedorTagEntry>
    {
        
        [Key]
        public string TagName { get; set; }
        public string[] Memo_Contains { get; set; }
        public string[] IsStore { get; set; }
        public string[] IsMajorTag { get; set; }
        public decimal? Less_Than_Amount { get; set; }
        public decimal? Equal_To_Amount { get; set; }
        public decimal? Greater_Than_Amount { get; set; }
        public decimal? Not_Equal_To_Amount { get; set; }
        public string SetStore { get; set; }
        public string SetMajorTag { get; set; }
        public string[] SetMinorTags { get; set; }

        /// <summary>
        /// The result is the difference of the two ranks. If this rule sets a store (rank 0) and
        /// the other sets only a major tag (rank 1), the result is -1, so this rule sorts first. A
        /// null argument ranks 3, so any non-null rule sorts before it.
        /// </summary>
        public int CompareTo(CalnedorTagEntry e)
        {
            return GiveValue(this) - GiveValue(e);
        }
        private int GiveValue(CalnedorTagEntry e)
        {
            if (e == null)
            {
                return 3;
            }
            // SetStore is checked before SetMajorTag, so a rule that sets both ranks 0.
            if (e.SetStore != null)
            {
                return 0;
            }
            else if (e.SetMajorTag != null)
            {
                return 1;
            }
            else
            {
                return 2;
            }
        }
    }
    /// <summary>
    /// Applies the same ranking as CompareTo but has no null case, so both arguments must be
    /// non-null. Compare returns a value from -2 to 2.
    /// </summary>
    public class TagValueComparer : IComparer<CalnedorTagEntry>
    {
        public int Compare(CalnedorTagEntry x, CalnedorTagEntry y)
        {
            return GiveValue(x) - GiveValue(y);
        }
        public int GiveValue(CalnedorTagEntry e)
        {
            if (e.SetStore != null)
            {
                return 0;
            }
            else if (e.SetMajorTag != null)
            {
                return 1;
            }
            else
            {
                return 2;
            }
        }
    }
}
