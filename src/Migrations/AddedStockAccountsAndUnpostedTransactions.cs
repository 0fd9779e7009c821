/*
 * Changes the Finances table schema through Entity Framework Core. Up adds twenty nullable columns
 * and Down drops the same twenty, so applying and then reverting the migration gives back the
 * earlier schema. BuildTargetModel records the full FinanceEntry model as it stands after Up has
 * run. The migrations tooling compares against that model when it builds the next migration, so it
 * must stay consistent with what Up actually creates. The class holds no state, and the framework
 * calls Up or Down according to the direction of the update.
 */
using System;
using FinanceTrackerApplication;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace FinanceTrackerApplication.Migrations
{
    /// <summary>
    /// The DbContext attribute binds this migration to the FinanceModel context. The Migration
    /// attribute supplies the identifier that sets the order in which migrations are applied and
    /// that is written to the migrations history table once Up succeeds.
    /// </summary>
    [DbContext(typeof(FinanceModel))]
    [Migration("20230211183530_AddedStockAccountsAndUnpostedTransactions")]
    public class AddedStockAccountsAndUnpostedTransactions : Migration
    {
        /// <summary>
        /// Adds the twenty columns in three groups: four balance columns each paired with a _Date
        /// column, three UPT_ groups of Date, From and To, and three UnpostedTransaction_ amounts.
        /// Every column is nullable, so rows already in Finances get NULL in each new column and no
        /// default value or data backfill is needed.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each of the first eight calls adds either a decimal balance or its matching DateTime
            // column. The balance is the column without the _Date suffix, and the date column
            // shares its name plus that suffix, which is the same pairing used by the older
            // columns in the target model.
            migrationBuilder.AddColumn<decimal>(
                name: "CoinBase",
                table: "Finances",
                type: "TEXT",
                nullable: true);

            // The store type is TEXT even though the CLR type is DateTime. The value is therefore
            // held as text, and the provider converts it to and from DateTime whenever it reads or
            // writes the column.
            migrationBuilder.AddColumn<DateTime>(
                name: "CoinBase_Date",
                table: "Finances",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<decimal>(
                name: "ETrade",
                table: "Finances",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "ETrade_Date",
                table: "Finances",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<decimal>(
                name: "FirstTrade",
                table: "Finances",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "FirstTrade_Date",
                table: "Finances",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<decimal>(
                name: "Robinhood",
                table: "Finances",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "Robinhood_Date",
                table: "Finances",
                type: "TEXT",
                nullable: true);

            // Each of the three UPT_ prefixes (One, Two, Three) gets a DateTime _Date column and
            // two string columns, _From and _To. Together these nine calls create three parallel
            // slots that share the same layout.
            migrationBuilder.AddColumn<DateTime>(
                name: "UPT_One_Date",
                table: "Finances",
                type: "TEXT",
                nullable: true);

            // These are plain nullable string columns with no length limit set here, so the schema
            // accepts any text for _From and _To.
            migrationBuilder.AddColumn<string>(
                name: "UPT_One_From",
                table: "Finances",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "UPT_One_To",
                table: "Finances",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "UPT_Three_Date",
                table: "Finances",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "UPT_Three_From",
                table: "Finances",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "UPT_Three_To",
                table: "Finances",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "UPT_Two_Date",
                table: "Finances",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "UPT_Two_From",
                table: "Finances",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "UPT_Two_To",
                table: "Finances",
                type: "TEXT",
                nullable: true);

            // These three decimal columns are named with the same One, Two and Three suffixes as
            // the UPT_ groups above. Apart from that shared naming, the schema declares no link
            // between them.
            migrationBuilder.AddColumn<decimal>(
                name: "UnpostedTransaction_One",
                table: "Finances",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<decimal>(
                name: "UnpostedTransaction_Three",
                table: "Finances",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<decimal>(
                name: "UnpostedTransaction_Two",
                table: "Finances",
                type: "TEXT",
                nullable: true);
        }

        /// <summary>
        /// Reverses Up by dropping the same twenty columns in the same order. None of the columns
        /// depends on another, so the order has no effect. Every value stored in these columns is
        /// lost when Down runs, and running Up again recreates them empty (NULL).
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The table name in every DropColumn must match the name used in AddColumn and in
            // ToTable in the target model. Otherwise Down would target a different table than Up
            // changed.
            migrationBuilder.DropColumn(
                name: "CoinBase",
                table: "Finances");

            migrationBuilder.DropColumn(
                name: "CoinBase_Date",
                table: "Finances");

            migrationBuilder.DropColumn(
                name: "ETrade",
                table: "Finances");

            migrationBuilder.DropColumn(
                name: "ETrade_Date",
                table: "Finances");

            migrationBuilder.DropColumn(
                name: "FirstTrade",
                table: "Finances");

            migrationBuilder.DropColumn(
                name: "FirstTrade_Date",
                table: "Finances");

            migrationBuilder.DropColumn(
                name: "Robinhood",
                table: "Finances");

            migrationBuilder.DropColumn(
                name: "Robinhood_Date",
                table: "Finances");

            migrationBuilder.DropColumn(
                name: "UPT_One_Date",
                table: "Finances");

            migrationBuilder.DropColumn(
                name: "UPT_One_From",
                table: "Finances");

            migrationBuilder.DropColumn(
                name: "UPT_One_To",
                table: "Finances");

            migrationBuilder.DropColumn(
                name: "UPT_Three_Date",
                table: "Finances");

            migrationBuilder.DropColumn(
                name: "UPT_Three_From",
                table: "Finances");

            migrationBuilder.DropColumn(
                name: "UPT_Three_To",
                table: "Finances");

            migrationBuilder.DropColumn(
                name: "UPT_Two_Date",
                table: "Finances");

            migrationBuilder.DropColumn(
                name: "UPT_Two_From",
                table: "Finances");

            migrationBuilder.DropColumn(
                name: "UPT_Two_To",
                table: "Finances");

            migrationBuilder.DropColumn(
                name: "UnpostedTransaction_One",
                table: "Finances");

            migrationBuilder.DropColumn(
                name: "UnpostedTransaction_Three",
                table: "Finances");

            migrationBuilder.DropColumn(
                name: "UnpostedTransaction_Two",
                table: "Finances");
        }

        /// <summary>
        /// Describes the whole FinanceEntry entity after this migration, including the columns that
        /// earlier migrations created. The tooling compares against this model instead of the live
        /// database. If a property here disagrees with the real schema, the next generated
        /// migration would try to add, drop or change that column again.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Records the Entity Framework Core version that generated this model; it does not
            // change the schema itself.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.2");

            // The entity is named by its full type name as a string rather than by a typed
            // reference. The snapshot therefore still reads as intended even if the CLR class
            // later changes shape.
            modelBuilder.Entity("FinanceTrackerApplication.FinanceEntry", b =>
                {
                    // Date is the only non-nullable property and is used as the key below. It is a
                    // DateOnly stored as TEXT, so it carries no time-of-day part.
                    b.Property<DateOnly>("Date")
                        .HasColumnType("TEXT");

                    // From here on, each nullable decimal balance is followed by a DateTime?
                    // column named with a _Date suffix. Each property is set to TEXT explicitly,
                    // so decimals and DateTimes share one store type with the strings.
                    b.Property<decimal?>("Aidvantage")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Aidvantage_Date")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Cash")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("CashApp")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("CashApp_Date")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("CashAtHome")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("CashInCar")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("CashInWallet")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Cash_Date")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Citi")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Citi_Date")
                        .HasColumnType("TEXT");

                    // These four balance and date pairs, together with the UPT_ and
                    // UnpostedTransaction_ properties further down, are the twenty columns that Up
                    // adds. They must match Up name for name and type for type.
                    b.Property<decimal?>("CoinBase")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("CoinBase_Date")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("DFS")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("DFS_Date")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Dad")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Dad_Date")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Discover")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Discover_Date")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("DoorDash")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("DoorDash_Date")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Drive")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Drive_Date")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("ETrade")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("ETrade_Date")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("FirstTrade")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("FirstTrade_Date")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Fiverr")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Fivver_Date")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Calnedor")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Calnedor_Date")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("GrubHub")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("GrubHub_Date")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("IRS")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("IRS_Date")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Lyft")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Lyft_Date")
                        .HasColumnType("TEXT");

                    // Notes is the only free-text column not tied to a specific balance. It is
                    // nullable like every other column except Date.
                    b.Property<string>("Notes")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("PNC")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("PNC_Date")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("PayPal")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("PayPal_Date")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Robinhood")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Robinhood_Date")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Stripe")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Stripe_Date")
                        .HasColumnType("TEXT");

                    // The UPT_ properties mirror the AddColumn calls in Up: a DateTime? date and
                    // two strings for each of the One, Three and Two slots, listed here in
                    // alphabetical order rather than the order they were added.
                    b.Property<DateTime?>("UPT_One_Date")
                        .HasColumnType("TEXT");

                    b.Property<string>("UPT_One_From")
                        .HasColumnType("TEXT");

                    b.Property<string>("UPT_One_To")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("UPT_Three_Date")
                        .HasColumnType("TEXT");

                    b.Property<string>("UPT_Three_From")
                        .HasColumnType("TEXT");

                    b.Property<string>("UPT_Three_To")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("UPT_Two_Date")
                        .HasColumnType("TEXT");

                    b.Property<string>("UPT_Two_From")
                        .HasColumnType("TEXT");

                    b.Property<string>("UPT_Two_To")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Uber")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Uber_Date")
                        .HasColumnType("TEXT");

                    // These decimal? properties correspond to the three UnpostedTransaction_
                    // columns added in Up. They appear here in alphabetical order (One, Three,
                    // Two), which differs from the numeric order of the suffixes.
                    b.Property<decimal?>("UnpostedTransaction_One")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("UnpostedTransaction_Three")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("UnpostedTransaction_Two")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Venmo")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Venmo_Date")
                        .HasColumnType("TEXT");

                    // The primary key is the Date column alone, so Finances holds at most one row
                    // per calendar date. Saving a second entry with an existing Date violates the
                    // key instead of adding another row.
                    b.HasKey("Date");

                    // This maps the entity to the Finances table, the same table that Up alters
                    // and Down restores.
                    b.ToTable("Finances");
                });
#pragma warning restore 612, 618
        }
    }
}
