/*
 * Creates two tables, Earnings and YTDEarnings, when the migration is applied, and drops both when
 * it is rolled back. Each table has a date key and ten decimal columns. The Entity Framework Core
 * migrations runner calls Up and Down and records in its history table whether this migration is
 * applied.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FinanceTrackerApplication.Migrations
{
    /// <inheritdoc />
    public partial class AddedEarningsTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every decimal column is declared with the store type TEXT. The database therefore
            // holds amounts in text form, and the provider converts them to and from decimal when
            // reading and writing.
            migrationBuilder.CreateTable(
                name: "Earnings",
                columns: table => new
                {
                    Date = table.Column<DateOnly>(type: "TEXT", nullable: false),
                    Total = table.Column<decimal>(type: "TEXT", nullable: false),
                    YTDMiles = table.Column<decimal>(type: "TEXT", nullable: false),
                    Uber = table.Column<decimal>(type: "TEXT", nullable: false),
                    Lyft = table.Column<decimal>(type: "TEXT", nullable: false),
                    DoorDash = table.Column<decimal>(type: "TEXT", nullable: false),
                    GrubHub = table.Column<decimal>(type: "TEXT", nullable: false),
                    Stripe = table.Column<decimal>(type: "TEXT", nullable: false),
                    Fiverr = table.Column<decimal>(type: "TEXT", nullable: false),
                    CashApp = table.Column<decimal>(type: "TEXT", nullable: false),
                    Venmo = table.Column<decimal>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // Date alone is the primary key, so each calendar day can hold one row.
                    // Inserting a second row for a date that is already present fails with a key
                    // violation.
                    table.PrimaryKey("PK_Earnings", x => x.Date);
                });

            // Has the same columns as Earnings, except that the mileage column is named Miles here
            // instead of YTDMiles.
            migrationBuilder.CreateTable(
                name: "YTDEarnings",
                columns: table => new
                {
                    Date = table.Column<DateOnly>(type: "TEXT", nullable: false),
                    Total = table.Column<decimal>(type: "TEXT", nullable: false),
                    Miles = table.Column<decimal>(type: "TEXT", nullable: false),
                    Uber = table.Column<decimal>(type: "TEXT", nullable: false),
                    Lyft = table.Column<decimal>(type: "TEXT", nullable: false),
                    DoorDash = table.Column<decimal>(type: "TEXT", nullable: false),
                    GrubHub = table.Column<decimal>(type: "TEXT", nullable: false),
                    Stripe = table.Column<decimal>(type: "TEXT", nullable: false),
                    Fiverr = table.Column<decimal>(type: "TEXT", nullable: false),
                    CashApp = table.Column<decimal>(type: "TEXT", nullable: false),
                    Venmo = table.Column<decimal>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // This table is also keyed only by Date, so it holds one row per day as well.
                    table.PrimaryKey("PK_YTDEarnings", x => x.Date);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Neither table references the other, so the two drops can run in either order.
            // Dropping a table also deletes every row stored in it.
            migrationBuilder.DropTable(
                name: "Earnings");

            migrationBuilder.DropTable(
                name: "YTDEarnings");
        }
    }
}
