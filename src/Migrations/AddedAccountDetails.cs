/*
 * Adds the AccountDetails table that the FinanceModel context maps to account detail entries, one
 * row per account name. Up creates the table and Down drops it. The partial Designer class holds
 * the model snapshot, which also lists the Finances and CalnedorTransactions tables that this
 * migration leaves unchanged.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace FinanceTrackerApplication.Migrations
{
    [DbContext(typeof(FinanceModel))]
    [Migration("20230304004211_AddedAccountDetails")]
    public partial class AddedAccountDetails : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Decimal and DateOnly values go into TEXT columns because SQLite has no native
            // decimal or date type. The nullable flags match the nullable properties in the
            // snapshot, so MonthlyPayment, PaymentAccumulated, both payment dates, the three flags
            // and LastUpdated are required on every row.
            migrationBuilder.CreateTable(
                name: "AccountDetails",
                columns: table => new
                {
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    MonthlyPayment = table.Column<decimal>(type: "TEXT", nullable: false),
                    MinimumPercent = table.Column<decimal>(type: "TEXT", nullable: true),
                    AbsoluteMinimumPayment = table.Column<decimal>(type: "TEXT", nullable: true),
                    InterestRate = table.Column<decimal>(type: "TEXT", nullable: true),
                    PaymentAccumulated = table.Column<decimal>(type: "TEXT", nullable: false),
                    LastPaymentDate = table.Column<DateOnly>(type: "TEXT", nullable: false),
                    NextPaymentDate = table.Column<DateOnly>(type: "TEXT", nullable: false),
                    LastStatementAmount = table.Column<decimal>(type: "TEXT", nullable: true),
                    LastStatementDate = table.Column<DateOnly>(type: "TEXT", nullable: true),
                    LastPaymentDate2 = table.Column<DateOnly>(type: "TEXT", nullable: true),
                    NextPaymentDate2 = table.Column<DateOnly>(type: "TEXT", nullable: true),
                    IsLoan = table.Column<bool>(type: "INTEGER", nullable: false),
                    IsSubscription = table.Column<bool>(type: "INTEGER", nullable: false),
                    IsCredit = table.Column<bool>(type: "INTEGER", nullable: false),
                    MonthlyPayment2 = table.Column<decimal>(type: "TEXT", nullable: true),
                    InterestAccumulated = table.Column<decimal>(type: "TEXT", nullable: true),
                    LastUpdated = table.Column<DateOnly>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // Name is the key, so inserting a second row with an existing account name
                    // fails.
                    table.PrimaryKey("PK_AccountDetails", x => x.Name);
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table deletes every stored account detail row, while other tables keep
            // their data.
            migrationBuilder.DropTable(
                name: "AccountDetails");
        }
    }
}
