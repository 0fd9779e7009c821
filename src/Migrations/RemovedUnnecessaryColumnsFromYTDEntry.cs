/*
 * Changes the YTDEarnings table through Entity Framework Core migrations: Up removes eight
 * per-source earnings columns and renames Total to TotalEarned, and Down restores the earlier
 * table shape. Up and Down must stay exact schema inverses, so any column dropped in one has to be
 * re-added in the other with the same name and type.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FinanceTrackerApplication.Migrations
{
    /// <inheritdoc />
    public partial class RemovedUnnecessaryColumnsFromYTDEntry : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping a column discards its stored values, and the Down method recreates these
            // columns but cannot bring the old amounts back.
            migrationBuilder.DropColumn(
                name: "CashApp",
                table: "YTDEarnings");

            migrationBuilder.DropColumn(
                name: "DoorDash",
                table: "YTDEarnings");

            migrationBuilder.DropColumn(
                name: "Fiverr",
                table: "YTDEarnings");

            migrationBuilder.DropColumn(
                name: "GrubHub",
                table: "YTDEarnings");

            migrationBuilder.DropColumn(
                name: "Lyft",
                table: "YTDEarnings");

            migrationBuilder.DropColumn(
                name: "Stripe",
                table: "YTDEarnings");

            migrationBuilder.DropColumn(
                name: "Venmo",
                table: "YTDEarnings");

            migrationBuilder.DropColumn(
                name: "Uber",
                table: "YTDEarnings");

            // A rename keeps each row's existing total, whereas a drop followed by an add would
            // lose it.
            migrationBuilder.RenameColumn(
                name: "Total",
                table: "YTDEarnings",
                newName: "TotalEarned");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Renaming back first returns the total to its earlier column name with its values
            // intact.
            migrationBuilder.RenameColumn(
                name: "TotalEarned",
                table: "YTDEarnings",
                newName: "Total");

            // The column is non-nullable, so every existing row needs a value, and the default of
            // 0 supplies it. After a rollback, an entry that held 120.50 in CashApp before Up ran
            // will read 0.
            migrationBuilder.AddColumn<decimal>(
                name: "CashApp",
                table: "YTDEarnings",
                type: "TEXT",
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "DoorDash",
                table: "YTDEarnings",
                type: "TEXT",
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "Fiverr",
                table: "YTDEarnings",
                type: "TEXT",
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "GrubHub",
                table: "YTDEarnings",
                type: "TEXT",
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "Lyft",
                table: "YTDEarnings",
                type: "TEXT",
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "Stripe",
                table: "YTDEarnings",
                type: "TEXT",
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "Venmo",
                table: "YTDEarnings",
                type: "TEXT",
                nullable: false,
                defaultValue: 0m);

            // Like the columns before it, Uber is declared as decimal in the model but is stored
            // with type TEXT.
            migrationBuilder.AddColumn<decimal>(
                name: "Uber",
                table: "YTDEarnings",
                type: "TEXT",
                nullable: false,
                defaultValue: 0m);
        }
    }
}
