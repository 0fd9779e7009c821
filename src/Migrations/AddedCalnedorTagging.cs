/*
 * An Entity Framework Core migration that adds three nullable text columns (Major_Tag, Minor_Tags,
 * Store) to the CalnedorTransactions table. Up adds them and Down drops them again.
 * BuildTargetModel records the whole model as it stands once this migration is applied. That model
 * covers five entities, not just the one that changes, and EF Core tooling reads it rather than
 * the live classes. Decimal and date properties throughout are declared with column type TEXT, so
 * the database holds them as text rather than as numbers.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace FinanceTrackerApplication.Migrations
{
    /// <summary>
    /// DbContext ties this migration to the FinanceModel context, so tooling applies it only to
    /// that context's database. The Migration id's leading digits place it in apply order among the
    /// other migrations, and that id is what gets written to the migrations history table once it
    /// runs.
    /// </summary>
    [DbContext(typeof(FinanceModel))]
    [Migration("20230318053744_AddedCalnedorTagging")]
    public class AddedCalnedorTagging : Migration
    {
        /// <summary>
        /// Up only adds columns, so existing rows and data are untouched. Because each new column
        /// is nullable, rows already in the table simply read NULL for it and no default value is
        /// needed.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Major_Tag holds a single string per transaction; the model below maps it to a plain
            // string property with no length limit.
            migrationBuilder.AddColumn<string>(
                name: "Major_Tag",
                table: "CalnedorTransactions",
                type: "TEXT",
                nullable: true);

            // Minor_Tags is one TEXT column, so any several tags it holds must be packed into a
            // single string by the application.
            migrationBuilder.AddColumn<string>(
                name: "Minor_Tags",
                table: "CalnedorTransactions",
                type: "TEXT",
                nullable: true);

            // Store is nullable like the other two, so transactions imported before tagging
            // existed stay valid without a store name.
            migrationBuilder.AddColumn<string>(
                name: "Store",
                table: "CalnedorTransactions",
                type: "TEXT",
                nullable: true);
        }

        /// <summary>
        /// Down reverses Up one column at a time, so rolling back discards whatever tags and store
        /// names were stored in these columns.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each DropColumn names both the column and table, because MigrationBuilder operations
            // carry no shared table context between calls.
            migrationBuilder.DropColumn(
                name: "Major_Tag",
                table: "CalnedorTransactions");

            migrationBuilder.DropColumn(
                name: "Minor_Tags",
                table: "CalnedorTransactions");

            migrationBuilder.DropColumn(
                name: "Store",
                table: "CalnedorTransactions");
        }

        /// <summary>
        /// The target model lists every property of every entity as the model stands after this
        /// migration. If a property here disagrees with the entity classes, the next generated
        /// migration would try to reconcile the difference.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The ProductVersion annotation records which EF Core version produced this model, so
            // tooling can tell which conventions were in force.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.3");

            // AccountDetails rows are keyed by Name, so each account name can appear only once and
            // renaming an account means changing its primary key.
            modelBuilder.Entity("FinanceTrackerApplication.AccountDetailsEntry", b =>
                {
                    // Name has no IsRequired call, yet as the primary key it cannot be null in
                    // practice.
                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    // Nullable decimals such as this one let an account leave a figure unset,
                    // which a non-null decimal would force to zero.
                    b.Property<decimal?>("AbsoluteMinimumPayment")
                        .HasColumnType("TEXT");

                    // Nullable bool stored as INTEGER gives three states: true, false, or not set.
                    b.Property<bool?>("IncludeInterestInMinimumPercent")
                        .HasColumnType("INTEGER");

                    b.Property<decimal?>("InterestAccumulated")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("InterestRate")
                        .HasColumnType("TEXT");

                    // These four non-null flags are stored as INTEGER and always hold a value, so
                    // a new account must have each set or it takes the bool default of false.
                    b.Property<bool>("IsCredit")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IsLoan")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IsPlan")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IsSubscription")
                        .HasColumnType("INTEGER");

                    // LastPaymentDate is required while LastPaymentDate2 is optional; the same
                    // required/optional pairing repeats for NextPaymentDate and
                    // PaymentAccumulated.
                    b.Property<DateOnly>("LastPaymentDate")
                        .HasColumnType("TEXT");

                    b.Property<DateOnly?>("LastPaymentDate2")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("LastStatementAmount")
                        .HasColumnType("TEXT");

                    b.Property<DateOnly?>("LastStatementDate")
                        .HasColumnType("TEXT");

                    // DateOnly values are stored as TEXT, so comparisons in SQL run on their text
                    // form.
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

                    // The key is declared after the properties; its position in the builder does
                    // not affect the table layout.
                    b.HasKey("Name");

                    b.ToTable("AccountDetails");
                });

            // Earnings is keyed by Date, so at most one row exists per calendar day and a second
            // entry for the same day collides with the first.
            modelBuilder.Entity("FinanceTrackerApplication.EarningsEntry", b =>
                {
                    b.Property<DateOnly>("Date")
                        .HasColumnType("TEXT");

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

                    // Total is stored as its own column next to the per-source amounts; nothing in
                    // this model derives it from them.
                    b.Property<decimal>("Total")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("Uber")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("Venmo")
                        .HasColumnType("TEXT");

                    // YTDMiles is a decimal stored as TEXT like the money columns, so fractional
                    // miles are kept exactly.
                    b.Property<decimal>("YTDMiles")
                        .HasColumnType("TEXT");

                    b.HasKey("Date");

                    b.ToTable("Earnings");
                });

            // Finances is also one row per Date. Unlike the other entities, every column carries
            // HasColumnOrder. The order numbers run from 0 to 76 without gaps or repeats, fixing
            // the column sequence when the table is created regardless of the alphabetical listing
            // here.
            modelBuilder.Entity("FinanceTrackerApplication.FinanceEntry", b =>
                {
                    // Date takes order 0, so the key column comes first in the created table.
                    b.Property<DateOnly>("Date")
                        .HasColumnType("TEXT")
                        .HasColumnOrder(0);

                    // Accumulated and total columns take orders 66 to 75, placing them after every
                    // per-source and unposted-transaction column.
                    b.Property<decimal?>("Accumulated_Credit_Payment")
                        .HasColumnOrder(68)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Accumulated_Interest")
                        .HasColumnOrder(69)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Accumulated_Plan_Payment")
                        .HasColumnOrder(66)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Accumulated_Subscription_Payment")
                        .HasColumnOrder(67)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Adjusted_Total")
                        .HasColumnOrder(74)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Adjusted_Total_Cash_QuickWithdrawal")
                        .HasColumnOrder(72)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Aidvantage")
                        .HasColumnOrder(44)
                        .HasColumnType("TEXT");

                    // Each source is a pair: an amount at an even order and its DateTime? date at
                    // the next odd order (Aidvantage 44, Aidvantage_Date 45). Finances uses
                    // DateTime for these dates, while the other tables use DateOnly.
                    b.Property<DateTime?>("Aidvantage_Date")
                        .HasColumnOrder(45)
                        .HasColumnType("TEXT");

                    // Cash sits at order 1 and the cash locations fill orders 2 to 4, with
                    // Cash_Date at 5, so all cash columns group together after Date.
                    b.Property<decimal?>("Cash")
                        .HasColumnOrder(1)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("CashApp")
                        .HasColumnOrder(20)
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("CashApp_Date")
                        .HasColumnOrder(21)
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

                    b.Property<DateTime?>("Cash_Date")
                        .HasColumnOrder(5)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Citi")
                        .HasColumnOrder(34)
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Citi_Date")
                        .HasColumnOrder(35)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("CoinBase")
                        .HasColumnOrder(28)
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("CoinBase_Date")
                        .HasColumnOrder(29)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("DFS")
                        .HasColumnOrder(40)
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("DFS_Date")
                        .HasColumnOrder(41)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Dad")
                        .HasColumnOrder(46)
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Dad_Date")
                        .HasColumnOrder(47)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Discover")
                        .HasColumnOrder(36)
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Discover_Date")
                        .HasColumnOrder(37)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("DoorDash")
                        .HasColumnOrder(16)
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("DoorDash_Date")
                        .HasColumnOrder(17)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Drive")
                        .HasColumnOrder(42)
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Drive_Date")
                        .HasColumnOrder(43)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("ETrade")
                        .HasColumnOrder(26)
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("ETrade_Date")
                        .HasColumnOrder(27)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("FirstTrade")
                        .HasColumnOrder(30)
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("FirstTrade_Date")
                        .HasColumnOrder(31)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Fiverr")
                        .HasColumnOrder(22)
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Fiverr_Date")
                        .HasColumnOrder(23)
                        .HasColumnType("TEXT");

                    // Calnedor is listed out of alphabetical order, but its orders 6 and 7 still
                    // place it right after the cash group.
                    b.Property<decimal?>("Calnedor")
                        .HasColumnOrder(6)
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Calnedor_Date")
                        .HasColumnOrder(7)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("GrubHub")
                        .HasColumnOrder(14)
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("GrubHub_Date")
                        .HasColumnOrder(15)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("IRS")
                        .HasColumnOrder(48)
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("IRS_Date")
                        .HasColumnOrder(49)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Lyft")
                        .HasColumnOrder(10)
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Lyft_Date")
                        .HasColumnOrder(11)
                        .HasColumnType("TEXT");

                    // Notes takes order 76, the last column, and is the table's only free-text
                    // column besides the unposted-transaction From and To fields.
                    b.Property<string>("Notes")
                        .HasColumnOrder(76)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("PATax")
                        .HasColumnOrder(50)
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("PATax_Date")
                        .HasColumnOrder(51)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("PNC")
                        .HasColumnOrder(32)
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("PNC_Date")
                        .HasColumnOrder(33)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("PayPal")
                        .HasColumnOrder(38)
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("PayPal_Date")
                        .HasColumnOrder(39)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Robinhood")
                        .HasColumnOrder(24)
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Robinhood_Date")
                        .HasColumnOrder(25)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Stripe")
                        .HasColumnOrder(12)
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Stripe_Date")
                        .HasColumnOrder(13)
                        .HasColumnType("TEXT");

                    // Taxes_2022 at order 52 has no paired date column, unlike the sources around
                    // it; YTDTaxes at 53 likewise stands alone.
                    b.Property<decimal?>("Taxes_2022")
                        .HasColumnOrder(52)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Total")
                        .HasColumnOrder(75)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Total_Cash")
                        .HasColumnOrder(70)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Total_Cash_QuickWithdrawal")
                        .HasColumnOrder(71)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Total_Cash_QuickWithdrawal_PlusCredit")
                        .HasColumnOrder(73)
                        .HasColumnType("TEXT");

                    // Each unposted transaction spans four consecutive orders (amount, From, To,
                    // Date). Transaction One takes 54 to 57, Two 58 to 61, and Three 62 to 65.
                    b.Property<DateTime?>("UPT_One_Date")
                        .HasColumnOrder(57)
                        .HasColumnType("TEXT");

                    b.Property<string>("UPT_One_From")
                        .HasColumnOrder(55)
                        .HasColumnType("TEXT");

                    b.Property<string>("UPT_One_To")
                        .HasColumnOrder(56)
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("UPT_Three_Date")
                        .HasColumnOrder(65)
                        .HasColumnType("TEXT");

                    b.Property<string>("UPT_Three_From")
                        .HasColumnOrder(63)
                        .HasColumnType("TEXT");

                    b.Property<string>("UPT_Three_To")
                        .HasColumnOrder(64)
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("UPT_Two_Date")
                        .HasColumnOrder(61)
                        .HasColumnType("TEXT");

                    b.Property<string>("UPT_Two_From")
                        .HasColumnOrder(59)
                        .HasColumnType("TEXT");

                    b.Property<string>("UPT_Two_To")
                        .HasColumnOrder(60)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Uber")
                        .HasColumnOrder(8)
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Uber_Date")
                        .HasColumnOrder(9)
                        .HasColumnType("TEXT");

                    // The amount column opens each unposted group: 54 here, then 58 and 62 for Two
                    // and Three below.
                    b.Property<decimal?>("UnpostedTransaction_One")
                        .HasColumnOrder(54)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("UnpostedTransaction_Three")
                        .HasColumnOrder(62)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("UnpostedTransaction_Two")
                        .HasColumnOrder(58)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Venmo")
                        .HasColumnOrder(18)
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Venmo_Date")
                        .HasColumnOrder(19)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("YTDTaxes")
                        .HasColumnOrder(53)
                        .HasColumnType("TEXT");

                    b.HasKey("Date");

                    b.ToTable("Finances");
                });

            // CalnedorTransactions is the only table here with a generated integer key, so
            // duplicate dates, amounts or memos are allowed and each row stays distinct by Id.
            modelBuilder.Entity("FinanceTrackerApplication.CalnedorTransactionEntry", b =>
                {
                    // ValueGeneratedOnAdd lets the database assign Id on insert; a new entity left
                    // at Id 0 receives the next number when saved.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<decimal>("Amount")
                        .HasColumnType("TEXT");

                    // Balance and Date are nullable, so a transaction can be stored before its
                    // running balance or date is known.
                    b.Property<decimal?>("Balance")
                        .HasColumnType("TEXT");

                    b.Property<DateOnly?>("Date")
                        .HasColumnType("TEXT");

                    // Major_Tag, Minor_Tags and Store appear here because Up adds them; they are
                    // the only difference from the model of the previous migration.
                    b.Property<string>("Major_Tag")
                        .HasColumnType("TEXT");

                    // Memo is the only required string in this model; inserting a transaction with
                    // a null Memo fails the NOT NULL constraint.
                    b.Property<string>("Memo")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Minor_Tags")
                        .HasColumnType("TEXT");

                    b.Property<string>("Store")
                        .HasColumnType("TEXT");

                    // Id as key keeps transactions separate even when every other column matches,
                    // which a Date key like the other tables use would not allow.
                    b.HasKey("Id");

                    b.ToTable("CalnedorTransactions");
                });

            // YTDEarnings is keyed by Date, so each day holds at most one running total of miles
            // and earnings.
            modelBuilder.Entity("FinanceTrackerApplication.YTDEarningsEntry", b =>
                {
                    b.Property<DateOnly>("Date")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("Miles")
                        .HasColumnType("TEXT");

                    // TotalEarned is non-null, so every row must carry a figure even when it is
                    // zero.
                    b.Property<decimal>("TotalEarned")
                        .HasColumnType("TEXT");

                    b.HasKey("Date");

                    b.ToTable("YTDEarnings");
                });
#pragma warning restore 612, 618
        }
    }
}
