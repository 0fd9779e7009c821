/*
 * Renames four comparison columns of the CalnedorTags table from a Debit_ prefix to an _Amount
 * suffix, and Down renames each one back. EF Core runs Up when applying the migration and Down
 * when reverting it, so every rename in one method needs its exact inverse in the other.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FinanceTrackerApplication.Migrations
{
    /// <inheritdoc />
    public partial class ChangedDebitColumnsToAmountInTags : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A column rename changes only the name, so the values already stored in these columns
            // are kept.
            migrationBuilder.RenameColumn(
                name: "Debit_Not_Equal_To",
                table: "CalnedorTags",
                newName: "Not_Equal_To_Amount");

            migrationBuilder.RenameColumn(
                name: "Debit_Less_Than",
                table: "CalnedorTags",
                newName: "Less_Than_Amount");

            migrationBuilder.RenameColumn(
                name: "Debit_Greater_Than",
                table: "CalnedorTags",
                newName: "Greater_Than_Amount");

            migrationBuilder.RenameColumn(
                name: "Debit_Equal_To",
                table: "CalnedorTags",
                newName: "Equal_To_Amount");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each rename here undoes the matching one in Up. The order does not matter, because
            // no new name clashes with an old one.
            migrationBuilder.RenameColumn(
                name: "Not_Equal_To_Amount",
                table: "CalnedorTags",
                newName: "Debit_Not_Equal_To");

            migrationBuilder.RenameColumn(
                name: "Less_Than_Amount",
                table: "CalnedorTags",
                newName: "Debit_Less_Than");

            migrationBuilder.RenameColumn(
                name: "Greater_Than_Amount",
                table: "CalnedorTags",
                newName: "Debit_Greater_Than");

            migrationBuilder.RenameColumn(
                name: "Equal_To_Amount",
                table: "CalnedorTags",
                newName: "Debit_Equal_To");
        }
    }
}
