/*
 * Changes the Finances table: Up adds five nullable decimal columns and renumbers the relational
 * column-order annotation of five existing columns so the new ones sit among them. Down drops
 * those columns and puts the old numbers back. In each AlterColumn call the new and old type are
 * both TEXT and both nullable, so only the ColumnOrder annotation moves and stored values are
 * untouched. Up and Down must stay exact mirrors, because Down is what runs when the database is
 * rolled back past this migration.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FinanceTrackerApplication.Migrations
{
    /// <inheritdoc />
    public partial class AddedAccumulatedInterestPaymentColumns : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Moves from position 66 to 70. This frees 66 for Accumulated_Interest and leaves 69
            // for Adjusted_Total_Cash_QuickWithdrawal, so this column ends up directly after that
            // new one.
            migrationBuilder.AlterColumn<decimal>(
                name: "Total_Cash_QuickWithdrawal_PlusCredit",
                table: "Finances",
                type: "TEXT",
                nullable: true,
                oldClrType: typeof(decimal),
                oldType: "TEXT",
                oldNullable: true)
                .Annotation("Relational:ColumnOrder", 70)
                .OldAnnotation("Relational:ColumnOrder", 66);

            // Moves from 65 to 68; the freed slot 65 goes to the new Accumulated_Credit_Payment
            // column.
            migrationBuilder.AlterColumn<decimal>(
                name: "Total_Cash_QuickWithdrawal",
                table: "Finances",
                type: "TEXT",
                nullable: true,
                oldClrType: typeof(decimal),
                oldType: "TEXT",
                oldNullable: true)
                .Annotation("Relational:ColumnOrder", 68)
                .OldAnnotation("Relational:ColumnOrder", 65);

            // Moves from 64 to 67, so the three new Accumulated columns at 64, 65 and 66 all come
            // before the totals.
            migrationBuilder.AlterColumn<decimal>(
                name: "Total_Cash",
                table: "Finances",
                type: "TEXT",
                nullable: true,
                oldClrType: typeof(decimal),
                oldType: "TEXT",
                oldNullable: true)
                .Annotation("Relational:ColumnOrder", 67)
                .OldAnnotation("Relational:ColumnOrder", 64);

            // Moves from 67 to 72, directly after the new Adjusted_Total at 71.
            migrationBuilder.AlterColumn<decimal>(
                name: "Total",
                table: "Finances",
                type: "TEXT",
                nullable: true,
                oldClrType: typeof(decimal),
                oldType: "TEXT",
                oldNullable: true)
                .Annotation("Relational:ColumnOrder", 72)
                .OldAnnotation("Relational:ColumnOrder", 67);

            // Notes stays last, moving from 68 to 73, the highest number used in this migration.
            migrationBuilder.AlterColumn<string>(
                name: "Notes",
                table: "Finances",
                type: "TEXT",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "TEXT",
                oldNullable: true)
                .Annotation("Relational:ColumnOrder", 73)
                .OldAnnotation("Relational:ColumnOrder", 68);

            // With nullable set to true, existing rows simply get NULL, so no default value is
            // needed. Position 65 is the slot Total_Cash_QuickWithdrawal gave up above.
            migrationBuilder.AddColumn<decimal>(
                name: "Accumulated_Credit_Payment",
                table: "Finances",
                type: "TEXT",
                nullable: true)
                .Annotation("Relational:ColumnOrder", 65);

            // Takes position 66, which Total_Cash_QuickWithdrawal_PlusCredit released.
            migrationBuilder.AddColumn<decimal>(
                name: "Accumulated_Interest",
                table: "Finances",
                type: "TEXT",
                nullable: true)
                .Annotation("Relational:ColumnOrder", 66);

            // Takes 64, the first slot of the renumbered range, which Total_Cash held before.
            migrationBuilder.AddColumn<decimal>(
                name: "Accumulated_Subscription_Payment",
                table: "Finances",
                type: "TEXT",
                nullable: true)
                .Annotation("Relational:ColumnOrder", 64);

            // At 71 it sits between Total_Cash_QuickWithdrawal_PlusCredit at 70 and Total at 72.
            migrationBuilder.AddColumn<decimal>(
                name: "Adjusted_Total",
                table: "Finances",
                type: "TEXT",
                nullable: true)
                .Annotation("Relational:ColumnOrder", 71);

            // At 69 it lands between Total_Cash_QuickWithdrawal at 68 and
            // Total_Cash_QuickWithdrawal_PlusCredit at 70. After this call, positions 64 to 73 are
            // each used exactly once.
            migrationBuilder.AddColumn<decimal>(
                name: "Adjusted_Total_Cash_QuickWithdrawal",
                table: "Finances",
                type: "TEXT",
                nullable: true)
                .Annotation("Relational:ColumnOrder", 69);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down first drops the five added columns, which discards any values stored in them.
            // Once they are gone, positions 64 to 68 can hold the five existing columns again.
            migrationBuilder.DropColumn(
                name: "Accumulated_Credit_Payment",
                table: "Finances");

            migrationBuilder.DropColumn(
                name: "Accumulated_Interest",
                table: "Finances");

            migrationBuilder.DropColumn(
                name: "Accumulated_Subscription_Payment",
                table: "Finances");

            migrationBuilder.DropColumn(
                name: "Adjusted_Total",
                table: "Finances");

            migrationBuilder.DropColumn(
                name: "Adjusted_Total_Cash_QuickWithdrawal",
                table: "Finances");

            // Reverses the Up step, moving from 70 back to 66. Annotation and OldAnnotation swap
            // values compared with Up.
            migrationBuilder.AlterColumn<decimal>(
                name: "Total_Cash_QuickWithdrawal_PlusCredit",
                table: "Finances",
                type: "TEXT",
                nullable: true,
                oldClrType: typeof(decimal),
                oldType: "TEXT",
                oldNullable: true)
                .Annotation("Relational:ColumnOrder", 66)
                .OldAnnotation("Relational:ColumnOrder", 70);

            // Moves from 68 back to 65.
            migrationBuilder.AlterColumn<decimal>(
                name: "Total_Cash_QuickWithdrawal",
                table: "Finances",
                type: "TEXT",
                nullable: true,
                oldClrType: typeof(decimal),
                oldType: "TEXT",
                oldNullable: true)
                .Annotation("Relational:ColumnOrder", 65)
                .OldAnnotation("Relational:ColumnOrder", 68);

            // Moves from 67 back to 64, the first slot once more.
            migrationBuilder.AlterColumn<decimal>(
                name: "Total_Cash",
                table: "Finances",
                type: "TEXT",
                nullable: true,
                oldClrType: typeof(decimal),
                oldType: "TEXT",
                oldNullable: true)
                .Annotation("Relational:ColumnOrder", 64)
                .OldAnnotation("Relational:ColumnOrder", 67);

            // Moves from 72 back to 67.
            migrationBuilder.AlterColumn<decimal>(
                name: "Total",
                table: "Finances",
                type: "TEXT",
                nullable: true,
                oldClrType: typeof(decimal),
                oldType: "TEXT",
                oldNullable: true)
                .Annotation("Relational:ColumnOrder", 67)
                .OldAnnotation("Relational:ColumnOrder", 72);

            // Moves from 73 back to 68, still last among the restored columns.
            migrationBuilder.AlterColumn<string>(
                name: "Notes",
                table: "Finances",
                type: "TEXT",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "TEXT",
                oldNullable: true)
                .Annotation("Relational:ColumnOrder", 68)
                .OldAnnotation("Relational:ColumnOrder", 73);
        }
    }
}
