/*
 * Schema and storage tests against the SQLite database. Entities are written in one using block
 * and read back in another. A database is migrated up from an earlier migration with a row already
 * in it. Date comparisons in LINQ queries are checked against stored rows.
 */
using FinanceTrackerApplication;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace FinanceTrackerApplication.Tests
{
    public class PlatformTests : DatabaseTest
    {
        [Fact]
        public void MigrateBringsAnEmptyDatabaseToTheMappedSchemaAndEveryEntityRoundTrips()
        {
            var day = new DateOnly(2023, 3, 5);
            using (var db = Db())
            {
                db.Finances.Add(new FinanceEntry { Date = day, Cash = 10.5m, ClimbCredit = -1m, Isha_Total = 3m, Adjusted_Isha_Total = 4m, Last_Updated = new DateTime(2023, 3, 5, 8, 0, 0), Notes = "n" });
                db.AccountDetails.Add(new AccountDetailsEntry { Name = "Gym", IsPlan = true, MonthlyPayment = 20m, NextPaymentDate = day, LastPaymentDate = day.AddMonths(-1), LastStatementDate = day, LastUpdated = day });
                db.YTDEarnings.Add(new YTDEarningsEntry { Date = day, TotalEarned = 100m, Miles = 5m });
                db.Earnings.Add(new EarningsEntry { Date = day, Uber = 1m, Total = 1m });
                // Array properties such as Minor_Tags and Memo_Contains are written here and are
                // expected back with the same elements in the same order.
                db.CalnedorTransactions.Add(new CalnedorTransactionEntry { Date = day, Memo = "SHEETZ 1", Amount = -12.5m, Minor_Tags = new[] { "a", "b" }, FirstPosted = day });
                db.CalnedorTags.Add(new CalnedorTagEntry { TagName = "t", Memo_Contains = new[] { "x", "y" }, SetMinorTags = new[] { "m" } });
                db.SaveChanges();
            }

            using (var db = Db())
            {
                FinanceEntry entry = db.Finances.Single(f => f.Date == day);
                Assert.Equal(10.5m, entry.Cash);
                Assert.Equal(-1m, entry.ClimbCredit);
                Assert.Equal(4m, entry.Adjusted_Isha_Total);
                Assert.Equal(new DateTime(2023, 3, 5, 8, 0, 0), entry.Last_Updated);
                AccountDetailsEntry account = db.AccountDetails.Single();
                Assert.True(account.IsPlan);
                Assert.Equal(day.AddMonths(-1), account.LastPaymentDate);
                Assert.Equal(day, account.LastStatementDate);
                Assert.Equal(100m, db.YTDEarnings.Single(e => e.Date == day).TotalEarned);
                Assert.Equal(1m, db.Earnings.Single().Uber);
                CalnedorTransactionEntry transaction = db.CalnedorTransactions.Single();
                Assert.Equal(new[] { "a", "b" }, transaction.Minor_Tags);
                Assert.Equal(day, transaction.FirstPosted);
                Assert.Equal(new[] { "x", "y" }, db.CalnedorTags.Single().Memo_Contains);
            }

            // A Windows build of the program stored DateOnly as TEXT yyyy-MM-dd.
            using (var db = Db())
            {
                // The raw connection bypasses the mapping, so the scalar must be the day as plain
                // text in yyyy-MM-dd form, the format of the DateOnly conversion pre-registered in
                // the ModelConfigurationBuilder stub.
                var connection = db.Database.GetDbConnection();
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT Date FROM Finances";
                    Assert.Equal("2023-03-05", command.ExecuteScalar());
                }
            }
        }

        [Fact]
        public void MigratingAStoredYearToDateCheckpointKeepsItsTotal()
        {
            // This is set before the first Db() call of the test, so both using blocks below run
            // with it pointing at the "old" subfolder of DataHome.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(DataHome, "old"));
            using (var db = Db())
            {
                // IMigrator.Migrate with a migration name stops at that migration, which leaves
                // the earnings table in its earlier shape with a column still named Total.
                db.GetService<IMigrator>().Migrate("20230307203556_AddedEarningsTables");
                // The {0} to {3} placeholders become parameters: the day text, 2800 as Total, 10
                // miles and 40 for Venmo, with the seven other earnings columns set to 0.
                db.Database.ExecuteSqlRaw("INSERT INTO YTDEarnings (Date, Total, Miles, Uber, Lyft, DoorDash, GrubHub, Stripe, Fiverr, CashApp, Venmo) " +
                    "VALUES ({0}, {1}, {2}, 0, 0, 0, 0, 0, 0, 0, {3})", "2023-03-01", 2800m, 10m, 40m);
                // The remaining migrations run here, and the assertion below expects the old Total
                // of 2800 to arrive in TotalEarned.
                db.Database.Migrate();
            }
            using (var db = Db())
                Assert.Equal(2800m, db.YTDEarnings.Single().TotalEarned);
        }

        [Fact]
        public void QueriesCompareDateOnlyColumnsInTheDatabase()
        {
            using (var db = Db())
            {
                foreach (int day in new[] { 9, 10, 11 })
                    db.YTDEarnings.Add(new YTDEarningsEntry { Date = new DateOnly(2023, 1, day), TotalEarned = day });
                db.YTDEarnings.Add(new YTDEarningsEntry { Date = new DateOnly(2022, 12, 31), TotalEarned = 1 });
                db.SaveChanges();
            }
            // The rows fall on days 9, 10 and 11, with TotalEarned equal to the day, plus one row
            // from the year before. With limit 10, the latest row on or before it gives 10, rows
            // from it on give 10 and 11, and equality gives 10. Zero-padded, year-first text sorts
            // in the same order as the dates.
            var limit = new DateOnly(2023, 1, 10);
            using (var db = Db())
            {
                Assert.Equal(10m, (from e in db.YTDEarnings where e.Date <= limit orderby e.Date descending select e).First().TotalEarned);
                Assert.Equal(new[] { 10m, 11m }, db.YTDEarnings.Where(e => e.Date >= limit).OrderBy(e => e.Date).Select(e => e.TotalEarned).ToArray());
                Assert.Equal(10m, db.YTDEarnings.Single(e => e.Date == limit).TotalEarned);
            }
        }
    }
}
