/*
 * Records the whole EF Core model of the FinanceModel context: six entity types mapped to the
 * tables AccountDetails, Earnings, Finances, CalnedorTags, CalnedorTransactions and YTDEarnings.
 * The migrations tooling compares this snapshot with the current model to work out what the next
 * migration must change, and it regenerates this file each time. Schema changes therefore belong
 * in the entity classes and a new migration. Every decimal, DateOnly and DateTime property maps to
 * TEXT, and every bool and int property maps to INTEGER. Each entity has a single-column primary
 * key, and only FinanceEntry fixes its physical column order.
 */
using System;
using FinanceTrackerApplication;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable

namespace FinanceTrackerApplication.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this snapshot to the FinanceModel context. The tooling finds
    /// the snapshot by this context type.
    /// </summary>
    [DbContext(typeof(FinanceModel))]
    class FinanceModelModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// EF Core calls this method, not application code. It builds the model from string entity
        /// and property names, so the snapshot does not depend on the entity classes themselves.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "7.0.3");

            // AccountDetails rows are keyed by the string Name, so each account name can be stored
            // only once. A second entry with the same name fails as a primary-key violation.
            modelBuilder.Entity("FinanceTrackerApplication.AccountDetailsEntry", b =>
                {
                    // Name is a string under #nullable disable, yet it cannot be NULL because it
                    // is the primary key.
                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    // Nullable decimal properties become nullable columns. Plain decimal, bool and
                    // DateOnly properties become NOT NULL, so every row must carry MonthlyPayment,
                    // PaymentAccumulated, the required dates and the four Is flags.
                    b.Property<decimal?>("AbsoluteMinimumPayment")
                        .HasColumnType("TEXT");

                    // A nullable bool stored as INTEGER has three states: 1, 0 or NULL.
                    b.Property<bool?>("IncludeInterestInMinimumPercent")
                        .HasColumnType("INTEGER");

                    b.Property<decimal?>("InterestAccumulated")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("InterestRate")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsCredit")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IsLoan")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IsPlan")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IsSubscription")
                        .HasColumnType("INTEGER");

                    // LastPaymentDate is required, while LastPaymentDate2 may be NULL.
                    // NextPaymentDate with NextPaymentDate2, and PaymentAccumulated with
                    // PaymentAccumulated2, follow the same required-then-optional pattern.
                    b.Property<DateOnly>("LastPaymentDate")
                        .HasColumnType("TEXT");

                    b.Property<DateOnly?>("LastPaymentDate2")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("LastStatementAmount")
                        .HasColumnType("TEXT");

                    b.Property<DateOnly?>("LastStatementDate")
                        .HasColumnType("TEXT");

                    // LastUpdated is a required DateOnly, so it stores a day without a time.
                    b.Property<DateOnly>("LastUpdated")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("MinimumPercent")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("MonthlyPayment")
                        .HasColumnType("TEXT");

                    b.Property<DateOnly>("NextPaymentDate")
                        .HasColumnType("TEXT");

                    b.Property<DateOnly?>("NextPaymentDate2")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("PaymentAccumulated")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("PaymentAccumulated2")
                        .HasColumnType("TEXT");

                    b.HasKey("Name");

                    // The table name AccountDetails differs from the entity name
                    // AccountDetailsEntry, and queries run against this table name.
                    b.ToTable("AccountDetails");
                });

            // Earnings is keyed by Date, so it holds at most one row per day. Saving a second row
            // for the same day fails instead of adding to the first row.
            modelBuilder.Entity("FinanceTrackerApplication.EarningsEntry", b =>
                {
                    b.Property<DateOnly>("Date")
                        .HasColumnType("TEXT");

                    // Every amount here is a plain decimal, so each row needs a value for each
                    // source, zero included, rather than NULL.
                    b.Property<decimal>("CashApp")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("DoorDash")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("Fiverr")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("GrubHub")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("Lyft")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("Stripe")
                        .HasColumnType("TEXT");

                    // Total is a stored column beside the per-source amounts. Nothing in this
                    // model computes it, so code that writes a row must set it itself.
                    b.Property<decimal>("Total")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("Uber")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("Venmo")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("YTDMiles")
                        .HasColumnType("TEXT");

                    b.HasKey("Date");

                    b.ToTable("Earnings");
                });

            // Finances is keyed by Date, giving one row per day. It is the only entity that uses
            // HasColumnOrder: its 56 columns take the positions 0 to 55, each used exactly once,
            // with Date first at 0.
            modelBuilder.Entity("FinanceTrackerApplication.FinanceEntry", b =>
                {
                    b.Property<DateOnly>("Date")
                        .HasColumnOrder(0)
                        .HasColumnType("TEXT");

                    // The order of the Property calls here does not set column order;
                    // HasColumnOrder does. Accumulated_Credit_Payment therefore sits at 44,
                    // between Accumulated_Subscription_Payment at 43 and Accumulated_Interest at
                    // 45.
                    b.Property<decimal?>("Accumulated_Credit_Payment")
                        .HasColumnOrder(44)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Accumulated_Interest")
                        .HasColumnOrder(45)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Accumulated_Plan_Payment")
                        .HasColumnOrder(42)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Accumulated_Subscription_Payment")
                        .HasColumnOrder(43)
                        .HasColumnType("TEXT");

                    // The totals run from 46 to 53. Adjusted_Dranodor_Total at 53 is the last of
                    // them, and only Last_Updated and Notes come after it.
                    b.Property<decimal?>("Adjusted_Dranodor_Total")
                        .HasColumnOrder(53)
                        .HasColumnType("TEXT");

                    // Adjusted_Total at 50 comes directly before Total at 51.
                    b.Property<decimal?>("Adjusted_Total")
                        .HasColumnOrder(50)
                        .HasColumnType("TEXT");

                    // At 48 it sits between Total_Cash_QuickWithdrawal at 47 and
                    // Total_Cash_QuickWithdrawal_PlusCredit at 49.
                    b.Property<decimal?>("Adjusted_Total_Cash_QuickWithdrawal")
                        .HasColumnOrder(48)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Aidvantage")
                        .HasColumnOrder(24)
                        .HasColumnType("TEXT");

                    // Positions 1 to 4 hold Cash, CashInWallet, CashInCar and CashAtHome, so the
                    // cash columns follow the Date key directly.
                    b.Property<decimal?>("Cash")
                        .HasColumnOrder(1)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("CashApp")
                        .HasColumnOrder(12)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("CashAtHome")
                        .HasColumnOrder(4)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("CashInCar")
                        .HasColumnOrder(3)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("CashInWallet")
                        .HasColumnOrder(2)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Citi")
                        .HasColumnOrder(19)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("ClimbCredit")
                        .HasColumnOrder(26)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("CoinBase")
                        .HasColumnOrder(16)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("DFS")
                        .HasColumnOrder(22)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Dad")
                        .HasColumnOrder(25)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Discover")
                        .HasColumnOrder(20)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("DoorDash")
                        .HasColumnOrder(10)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Drive")
                        .HasColumnOrder(23)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("ETrade")
                        .HasColumnOrder(15)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("FirstTrade")
                        .HasColumnOrder(17)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Fiverr")
                        .HasColumnOrder(13)
                        .HasColumnType("TEXT");

                    // Calnedor takes position 5, right after the cash columns, although it appears
                    // here between Fiverr and GrubHub. Its place comes from HasColumnOrder alone.
                    b.Property<decimal?>("Calnedor")
                        .HasColumnOrder(5)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("GrubHub")
                        .HasColumnOrder(9)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("IRS")
                        .HasColumnOrder(27)
                        .HasColumnType("TEXT");

                    // Dranodor_Total at 52 stands apart from Dranodor_Total_2018_To_2022 and
                    // Dranodor_Total_YTD at 31 and 32.
                    b.Property<decimal?>("Dranodor_Total")
                        .HasColumnOrder(52)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Dranodor_Total_2018_To_2022")
                        .HasColumnOrder(31)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Dranodor_Total_YTD")
                        .HasColumnOrder(32)
                        .HasColumnType("TEXT");

                    // Last_Updated is the only DateTime in this entity, so it keeps a time of day,
                    // unlike the DateOnly key. It is nullable.
                    b.Property<DateTime?>("Last_Updated")
                        .HasColumnOrder(54)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Lyft")
                        .HasColumnOrder(7)
                        .HasColumnType("TEXT");

                    // Notes is the last column, at 55. As a string under #nullable disable with no
                    // IsRequired call, it may be NULL.
                    b.Property<string>("Notes")
                        .HasColumnOrder(55)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("PATax")
                        .HasColumnOrder(28)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("PNC")
                        .HasColumnOrder(18)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("PayPal")
                        .HasColumnOrder(21)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Robinhood")
                        .HasColumnOrder(14)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Stripe")
                        .HasColumnOrder(8)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Taxes_2022")
                        .HasColumnOrder(29)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Total")
                        .HasColumnOrder(51)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Total_Cash")
                        .HasColumnOrder(46)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Total_Cash_QuickWithdrawal")
                        .HasColumnOrder(47)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Total_Cash_QuickWithdrawal_PlusCredit")
                        .HasColumnOrder(49)
                        .HasColumnType("TEXT");

                    // Positions 33 to 41 form three groups in a row: an UnpostedTransaction amount
                    // followed by its From and To strings, for One, Two and Three in turn.
                    b.Property<string>("UPT_One_From")
                        .HasColumnOrder(34)
                        .HasColumnType("TEXT");

                    b.Property<string>("UPT_One_To")
                        .HasColumnOrder(35)
                        .HasColumnType("TEXT");

                    b.Property<string>("UPT_Three_From")
                        .HasColumnOrder(40)
                        .HasColumnType("TEXT");

                    b.Property<string>("UPT_Three_To")
                        .HasColumnOrder(41)
                        .HasColumnType("TEXT");

                    b.Property<string>("UPT_Two_From")
                        .HasColumnOrder(37)
                        .HasColumnType("TEXT");

                    b.Property<string>("UPT_Two_To")
                        .HasColumnOrder(38)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Uber")
                        .HasColumnOrder(6)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("UnpostedTransaction_One")
                        .HasColumnOrder(33)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("UnpostedTransaction_Three")
                        .HasColumnOrder(39)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("UnpostedTransaction_Two")
                        .HasColumnOrder(36)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Venmo")
                        .HasColumnOrder(11)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("YTDTaxes")
                        .HasColumnOrder(30)
                        .HasColumnType("TEXT");

                    b.HasKey("Date");

                    // Finances is the table name that the column-adding and column-reordering
                    // migrations target.
                    b.ToTable("Finances");
                });

            // CalnedorTags rows are keyed by the string TagName, so each tag name can appear only
            // once.
            modelBuilder.Entity("FinanceTrackerApplication.CalnedorTagEntry", b =>
                {
                    b.Property<string>("TagName")
                        .HasColumnType("TEXT");

                    // Equal_To_Amount, Greater_Than_Amount, Less_Than_Amount and
                    // Not_Equal_To_Amount are all nullable, so a row may leave any of them empty.
                    b.Property<decimal?>("Equal_To_Amount")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Greater_Than_Amount")
                        .HasColumnType("TEXT");

                    // IsMajorTag and IsStore are strings rather than bools. They hold whatever
                    // text is written, NULL included, and are not limited to true or false.
                    b.Property<string>("IsMajorTag")
                        .HasColumnType("TEXT");

                    b.Property<string>("IsStore")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Less_Than_Amount")
                        .HasColumnType("TEXT");

                    b.Property<string>("Memo_Contains")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Not_Equal_To_Amount")
                        .HasColumnType("TEXT");

                    // SetMajorTag, SetMinorTags and SetStore are nullable strings with no length
                    // limit.
                    b.Property<string>("SetMajorTag")
                        .HasColumnType("TEXT");

                    b.Property<string>("SetMinorTags")
                        .HasColumnType("TEXT");

                    b.Property<string>("SetStore")
                        .HasColumnType("TEXT");

                    b.HasKey("TagName");

                    b.ToTable("CalnedorTags");
                });

            // CalnedorTransactions is the only entity with a generated key.
            modelBuilder.Entity("FinanceTrackerApplication.CalnedorTransactionEntry", b =>
                {
                    // The database assigns Id on insert. EF Core treats the default 0 as unset, so
                    // a new entry leaves Id at 0 and reads the assigned value back after saving.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    // Amount is required, while Balance may be NULL.
                    b.Property<decimal>("Amount")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Balance")
                        .HasColumnType("TEXT");

                    // Date and FirstPosted are both nullable DateOnly values, so a transaction row
                    // can exist without either date.
                    b.Property<DateOnly?>("Date")
                        .HasColumnType("TEXT");

                    b.Property<DateOnly?>("FirstPosted")
                        .HasColumnType("TEXT");

                    b.Property<string>("Major_Tag")
                        .HasColumnType("TEXT");

                    // Memo is the only property in this snapshot marked IsRequired. Under
                    // #nullable disable, strings default to nullable, so this call is what makes
                    // Memo NOT NULL.
                    b.Property<string>("Memo")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Minor_Tags is a single nullable string column, so any list of tags has to be
                    // packed into one text value.
                    b.Property<string>("Minor_Tags")
                        .HasColumnType("TEXT");

                    b.Property<string>("Store")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("CalnedorTransactions");
                });

            // YTDEarnings is keyed by Date, so it holds at most one Miles and TotalEarned pair per
            // day. Both values are required decimals.
            modelBuilder.Entity("FinanceTrackerApplication.YTDEarningsEntry", b =>
                {
                    b.Property<DateOnly>("Date")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("Miles")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("TotalEarned")
                        .HasColumnType("TEXT");

                    b.HasKey("Date");

                    b.ToTable("YTDEarnings");
                });
#pragma warning restore 612, 618
        }
    }
}
