/*
 * Adds the CalnedorTags table to the schema and removes it when the migration is reverted. Up
 * creates the table with a string key and nullable text and decimal columns. Down drops it again.
 * The paired model snapshot records the full schema after this step.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FinanceTrackerApplication.Migrations
{
    /// <inheritdoc />
    public partial class AddedTaggingRules : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Decimal columns use type TEXT, matching the model snapshot; every column except
            // TagName accepts null.
            migrationBuilder.CreateTable(
                name: "CalnedorTags",
                columns: table => new
                {
                    TagName = table.Column<string>(type: "TEXT", nullable: false),
                    Memo_Contains = table.Column<string>(type: "TEXT", nullable: true),
                    IsMajorTag = table.Column<string>(type: "TEXT", nullable: true),
                    IsStore = table.Column<string>(type: "TEXT", nullable: true),
                    Debit_Greater_Than = table.Column<decimal>(type: "TEXT", nullable: true),
                    Debit_Less_Than = table.Column<decimal>(type: "TEXT", nullable: true),
                    Debit_Equal_To = table.Column<decimal>(type: "TEXT", nullable: true),
                    Debit_Not_Equal_To = table.Column<decimal>(type: "TEXT", nullable: true),
                    SetMajorTag = table.Column<string>(type: "TEXT", nullable: true),
                    SetMinorTags = table.Column<string>(type: "TEXT", nullable: true),
                    SetStore = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    // TagName is the primary key, so each tag name is unique and non-null.
                    table.PrimaryKey("PK_CalnedorTags", x => x.TagName);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table deletes every stored row, so reverting loses all tag data.
            migrationBuilder.DropTable(
                name: "CalnedorTags");
        }
    }
}
