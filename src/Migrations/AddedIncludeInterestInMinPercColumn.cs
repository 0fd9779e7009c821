/*
 * Migration that adds a nullable boolean IncludeInterestInMinimumPercent column to AccountDetails,
 * and removes it on rollback.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace FinanceTrackerApplication.Migrations
{
    /// <inheritdoc />
    public partial class AddedIncludeInterestInMinPercColumn : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The bool is stored as INTEGER and is nullable, so existing rows get null rather than
            // a default.
            migrationBuilder.AddColumn<bool>(
                name: "IncludeInterestInMinimumPercent",
                table: "AccountDetails",
                type: "INTEGER",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards any values stored in the column.
            migrationBuilder.DropColumn(
                name: "IncludeInterestInMinimumPercent",
                table: "AccountDetails");
        }
    }
}
