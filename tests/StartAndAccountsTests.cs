/*
 * Exercises StartForm's plot and past-payments table, the account and earnings forms, and the
 * payment and accrual math of AccountDetailsEntry. Tests seed rows with Db(), build the forms, set
 * their controls and click their buttons inside a Dialogs scope, then read the stored rows back.
 * Expected accruals are computed from Today and DaysInLastMonth with the formulas the assertions
 * spell out. Credit builds the credit-card fixture that several tests adjust before use.
 */
using FinanceTrackerApplication;
using OxyPlot.Series;
using OxyPlot.WindowsForms;

namespace FinanceTrackerApplication.Tests
{
    public class StartAndAccountsTests : DatabaseTest
    {
        private static readonly DateOnly Today = DateOnly.FromDateTime(DateTime.Now);

        /// <summary>
        /// Gives the number of days in the month before the current one; the flag chooses whether
        /// the year comes from that month or from the current date.
        /// </summary>
        private static int DaysInLastMonth(bool yearOfLastMonth) =>
            DateTime.DaysInMonth(yearOfLastMonth ? DateTime.Now.AddMonths(-1).Year : DateTime.Now.Year, DateTime.Now.AddMonths(-1).Month);

        /// <summary>
        /// A credit account with payment 10, floor 5, a 2% minimum on a -1000 statement and 18%
        /// interest. The 2% of 1000 gives a minimum of 20, above both the floor and the payment.
        /// </summary>
        private static AccountDetailsEntry Credit(string name) => new AccountDetailsEntry
        {
            Name = name, IsCredit = true, MonthlyPayment = 10m, AbsoluteMinimumPayment = 5m, MinimumPercent = 2m,
            InterestRate = 18m, LastStatementAmount = -1000m, LastStatementDate = new DateOnly(2023, 1, 1),
            IncludeInterestInMinimumPercent = false, NextPaymentDate = Today.AddMonths(1), LastPaymentDate = Today, LastUpdated = Today
        };

        [Fact]
        public void StartFormPlotsOnePointPerStoredEntryInEachTotalSeries()
        {
            using (var db = Db())
            {
                // Totals of 10, 20 and 30 fall on consecutive days, and the Total series must hold
                // them in date order, with X growing by date.
                for (int i = 1; i <= 3; i++)
                    db.Finances.Add(new FinanceEntry { Date = new DateOnly(2023, 5, i), Total = i * 10, Adjusted_Total = i * 11, Total_Cash = i });
                db.SaveChanges();
            }

            var start = new StartForm();
            var series = Ui.Get<PlotView>(start, "plotView").Model.Series.OfType<LineSeries>().ToList();
            Assert.Equal(new[] { 10.0, 20.0, 30.0 }, series.Single(s => s.Title == "Total").Points.Select(p => p.Y));
            Assert.Equal(3, series.Single(s => s.Title == "Adjusted Total").Points.Count);
            Assert.True(series.Single(s => s.Title == "Total").Points[0].X < series.Single(s => s.Title == "Total").Points[2].X);
            // This series is expected to be empty for these rows.
            Assert.Empty(series.Single(s => s.Title == "Adjusted Total w/ Nora").Points);
        }

        [Fact]
        public void PastPaymentsTableListsStatementsAndPaymentsThatHaveComeDue()
        {
            // Card is due: its statement is a month back, its first payment today and its second
            // payment yesterday. Later's statement is only five days old and its payment a month
            // ahead, so it gets no row.
            AccountDetailsEntry due = Credit("Card");
            due.LastStatementDate = Today.AddMonths(-1);
            due.NextPaymentDate = Today;
            due.NextPaymentDate2 = Today.AddDays(-1);
            AccountDetailsEntry notDue = Credit("Later");
            notDue.LastStatementDate = Today.AddDays(-5);
            using (var db = Db())
            {
                db.AccountDetails.Add(due);
                db.AccountDetails.Add(notDue);
                db.AccountDetails.Add(new AccountDetailsEntry { Name = "Music", IsSubscription = true, MonthlyPayment = 9.99m, NextPaymentDate = Today.AddDays(-3), LastPaymentDate = Today.AddMonths(-1), LastUpdated = Today });
                db.AccountDetails.Add(new AccountDetailsEntry { Name = "Sofa", IsPlan = true, MonthlyPayment = 100m, NextPaymentDate = Today.AddDays(-2), LastPaymentDate = Today.AddMonths(-1), LastUpdated = Today });
                db.SaveChanges();
            }

            var start = new StartForm();
            string[] texts = Ui.Get<TableLayoutPanel>(start, "PaymentInThePastTable").Controls.Cast<Control>().Select(c => c.Text).ToArray();
            // The sixteen cells read as four rows of four: the card's statement, its first and
            // second payments, then the due Music subscription.
            Assert.Equal(16, texts.Length);
            Assert.DoesNotContain("Later", texts);
            // A due plan gets no row: PaymentInThePast has no text for a plan.
            Assert.DoesNotContain("Sofa", texts);
            // Statement, first and second payment of the card: the minimum floor, 2% of 1000, halved for the split.
            Assert.Equal(new[] { "", "Card", (-1000m).ToString("C"), Today.ToString() }, texts.Take(4));
            // Cell 6 is the amount column of the second row, and cell 11 is the date column of the
            // third.
            Assert.Equal(10m.ToString("C"), texts[6]);
            Assert.Equal(Today.AddDays(-1).ToString(), texts[11]);
            Assert.Equal(new[] { "", "Music", 9.99m.ToString("C"), Today.AddDays(-3).ToString() }, texts.Skip(12));
        }

        [Fact]
        public void AccountsOfEachKindAreAddedAndEditedThroughTheForms()
        {
            var accounts = new AccountDetailsForm();
            using (new Dialogs())
            {
                // A plan chosen first enables its inputs.
                var plan = new AddOrEditAccountDetailsForm(AddOrEditAccountDetailsForm.AddOrEdit.Add, accounts);
                // Every form is filled and submitted inside one Dialogs scope, and the list
                // afterwards must hold only the four valid accounts.
                Ui.Get<RadioButton>(plan, "IsPlanRadio").Checked = true;
                Assert.True(Ui.Get<TextBox>(plan, "MonthlyPaymentTextBox").Enabled);
                Assert.True(Ui.Get<DateTimePicker>(plan, "LastStatementDateTimePicker").Enabled);
                Ui.Type(plan, "AccountNameTextBox", "Sofa");
                Ui.Type(plan, "MonthlyPaymentTextBox", "100");
                // The statement is 10 days back and the first payment 20 days ahead. The expected
                // -33.33 matches 10 of those 30 days at 100 a month: -100 × 10 / 30.
                Ui.Get<DateTimePicker>(plan, "LastStatementDateTimePicker").Value = DateTime.Today.AddDays(-10);
                Ui.Get<DateTimePicker>(plan, "FirstMonthlyPaymentDateTimePicker").Value = DateTime.Today.AddDays(20);
                Ui.Click(plan, "SubmitBtn");

                var subscription = new AddOrEditAccountDetailsForm(accounts);
                Ui.Get<RadioButton>(subscription, "IsSubscriptionRadio").Checked = true;
                Assert.False(Ui.Get<TextBox>(subscription, "InterestRateTextBox").Enabled);
                Ui.Type(subscription, "AccountNameTextBox", "Music");
                Ui.Type(subscription, "MonthlyPaymentTextBox", "31");
                // The subscription's last payment is expected to be the first payment date less
                // one month. Its accrual is -31 times the days since then, over the days in last
                // month.
                Ui.Get<DateTimePicker>(subscription, "FirstMonthlyPaymentDateTimePicker").Value = DateTime.Today.AddDays(5);
                Ui.Click(subscription, "SubmitBtn");

                foreach (string kind in new[] { "IsCreditRadio", "IsLoanRadio" })
                {
                    var form = new AddOrEditAccountDetailsForm(accounts);
                    Ui.Get<RadioButton>(form, kind).Checked = true;
                    Ui.Type(form, "AccountNameTextBox", kind);
                    Ui.Type(form, "MonthlyPaymentTextBox", "50");
                    Ui.Type(form, "AbsoluteMinimumMonthlyTextBox", "25");
                    Ui.Type(form, "PercentMinimumMonthlyTextBox", "2");
                    Ui.Type(form, "InterestRateTextBox", "18");
                    Ui.Type(form, "LastStatementBalanceTextBox", "1000");
                    Ui.Get<DateTimePicker>(form, "LastStatementDateTimePicker").Value = DateTime.Today.AddDays(-30);
                    Ui.Get<DateTimePicker>(form, "FirstMonthlyPaymentDateTimePicker").Value = DateTime.Today.AddDays(15);
                    // Only the credit account uses the second date, so it stores tomorrow as
                    // NextPaymentDate2 and the loan stores null.
                    Ui.Get<CheckBox>(form, "UseSecondMonthlyPaymentCheckBox").Checked = kind == "IsCreditRadio";
                    Ui.Get<DateTimePicker>(form, "SecondMonthlyPaymentDateTimePicker").Value = DateTime.Today.AddDays(1);
                    Ui.Click(form, "SubmitBtn");
                }

                // A number that does not parse saves nothing, nor does a plan left with both dates on today.
                var bad = new AddOrEditAccountDetailsForm(accounts);
                Ui.Get<RadioButton>(bad, "IsSubscriptionRadio").Checked = true;
                Ui.Type(bad, "AccountNameTextBox", "Bad");
                Ui.Type(bad, "MonthlyPaymentTextBox", "12x");
                Ui.Click(bad, "SubmitBtn");
                Ui.Get<RadioButton>(bad, "IsPlanRadio").Checked = true;
                Ui.Type(bad, "MonthlyPaymentTextBox", "12");
                Ui.Click(bad, "SubmitBtn");
            }

            // The sorted names show that the two refused submits added nothing.
            Assert.Equal(new[] { "IsCreditRadio", "IsLoanRadio", "Music", "Sofa" }, Ui.Get<ListBox>(accounts, "AccountsListBox").Items.Cast<AccountDetailsEntry>().Select(a => a.Name).OrderBy(n => n));
            using (var db = Db())
            {
                AccountDetailsEntry sofa = db.AccountDetails.Single(a => a.Name == "Sofa");
                Assert.True(sofa.IsPlan);
                Assert.Equal(-33.33m, sofa.PaymentAccumulated);
                AccountDetailsEntry music = db.AccountDetails.Single(a => a.Name == "Music");
                Assert.Equal(Today.AddDays(5).AddMonths(-1), music.LastPaymentDate);
                Assert.Equal(Math.Round(-31m * (Today.DayNumber - music.LastPaymentDate.DayNumber) / DaysInLastMonth(false), 2), music.PaymentAccumulated);
                AccountDetailsEntry credit = db.AccountDetails.Single(a => a.Name == "IsCreditRadio");
                Assert.True(credit.IsCredit);
                Assert.Equal(-1000m, credit.LastStatementAmount);
                Assert.Equal(Today.AddDays(1), credit.NextPaymentDate2);
                // Interest compounds daily: 18% over 365 days is 18/36500 per day, applied to the
                // -1000 balance for the 30 days since the statement.
                Assert.Equal(Math.Round(-1000m * ((decimal)Math.Pow(1 + 18.0 / 36500, 30) - 1), 2), credit.InterestAccumulated);
                AccountDetailsEntry loan = db.AccountDetails.Single(a => a.Name == "IsLoanRadio");
                Assert.True(loan.IsLoan);
                Assert.Null(loan.NextPaymentDate2);
                // The loan uses DaysInLastMonth(true) where the subscription uses false; both
                // divide the monthly payment by the days of last month.
                Assert.Equal(Math.Round(-50m * (Today.DayNumber - loan.LastPaymentDate.DayNumber) / DaysInLastMonth(true), 2), loan.PaymentAccumulated);
            }

            // Editing a plan fills and enables its inputs; the edit refreshes an open main window,
            // which then lists the subscription that has come due since it opened.
            var start = new StartForm();
            using (var db = Db())
            {
                // This is changed directly in the database after start was built, so Music can
                // reach the past-payments table only if the edit's submit refreshes start.
                db.AccountDetails.Single(a => a.Name == "Music").NextPaymentDate = Today;
                db.SaveChanges();
            }
            AccountDetailsEntry stored = Ui.Get<ListBox>(accounts, "AccountsListBox").Items.Cast<AccountDetailsEntry>().Single(a => a.Name == "Sofa");
            var edit = new AddOrEditAccountDetailsForm(stored, accounts);
            edit.Show();
            Assert.True(Ui.Get<TextBox>(edit, "MonthlyPaymentTextBox").Enabled);
            Assert.Equal(100m, decimal.Parse(Ui.Get<TextBox>(edit, "MonthlyPaymentTextBox").Text));
            // A blank payment keeps the window open with the edits.
            Ui.Type(edit, "MonthlyPaymentTextBox", "");
            Ui.Click(edit, "SubmitBtn");
            Assert.False(edit.IsDisposed);
            Ui.Type(edit, "MonthlyPaymentTextBox", "60");
            // The first payment is today and the statement 10 days back, so the whole span has
            // passed and the accrual is the full -60.
            Ui.Get<DateTimePicker>(edit, "FirstMonthlyPaymentDateTimePicker").Value = DateTime.Today;
            // start is shown just before the submit that is expected to refresh it.
            start.Show();
            using (new Dialogs())
                Ui.Click(edit, "SubmitBtn");
            using (var db = Db())
                Assert.Equal(-60m, db.AccountDetails.Single(a => a.Name == "Sofa").PaymentAccumulated);
            Assert.Contains("Music", Ui.Get<TableLayoutPanel>(start, "PaymentInThePastTable").Controls.Cast<Control>().Select(c => c.Text));
        }

        [Fact]
        public void EarningsFormSavesADailyEntryAndAYearToDateCheckpoint()
        {
            var daily = new AddEarningsEntryForm();
            foreach (string box in new[] { "UberTextBox", "LyftTextBox", "StripeTextBox", "GrubHubTextBox", "DoorDashTextBox", "VenmoTextBox", "CashAppTextBox", "FiverrTextBox" })
                Ui.Type(daily, box, "0");
            Ui.Type(daily, "UberTextBox", "40");
            // The eight earnings boxes are zeroed first, so the total is 40 + 25.50 = 65.50.
            Ui.Type(daily, "DoorDashTextBox", "25.50");
            Ui.Type(daily, "YTDMilesTextBox", "1200");
            // The bool constructor gives the form whose submit saves to YTDEarnings rather than
            // Earnings, as the assertions below expect.
            var ytd = new AddEarningsEntryForm(true);
            Ui.Get<DateTimePicker>(ytd, "dateTimePicker").Value = new DateTime(2023, 1, 1);
            Ui.Type(ytd, "YTDMilesTextBox", "10");
            Ui.Type(ytd, "TotalEarnedTextBox", "nope");
            using (new Dialogs())
            {
                Ui.Click(daily, "SubmitBtn");
                // "nope" does not parse, so nothing reaches YTDEarnings until the total is retyped
                // as 2800.
                Ui.Click(ytd, "SubmitBtn");
                using (var db = Db())
                    Assert.Empty(db.YTDEarnings);
                Ui.Type(ytd, "TotalEarnedTextBox", "2800");
                Ui.Click(ytd, "SubmitBtn");
            }

            using (var db = Db())
            {
                EarningsEntry entry = db.Earnings.Single();
                Assert.Equal(Today, entry.Date);
                Assert.Equal(65.50m, entry.Total);
                Assert.Equal(1200m, entry.YTDMiles);
                YTDEarningsEntry checkpoint = db.YTDEarnings.Single();
                Assert.Equal(new DateOnly(2023, 1, 1), checkpoint.Date);
                Assert.Equal(2800m, checkpoint.TotalEarned);
            }
        }

        [Fact]
        public void FullPaymentIsThePaymentRaisedToThePositiveMinimumFloor()
        {
            AccountDetailsEntry card = Credit("Card");
            // The full payment is the largest of the payment of 10, the minimum of 20 and the
            // floor of 5, so 20. With a payment of 30 it is 30.
            Assert.Equal(20m, card.CalculateFullPayment());
            card.MonthlyPayment = 30m;
            Assert.Equal(30m, card.CalculateFullPayment());
            card.MonthlyPayment = 1m;
            card.IncludeInterestInMinimumPercent = true;
            // With interest included, interest on the 1000 balance over 31 days at 18%, compounded
            // daily, is added to the 20 minimum, and that sum beats the payment of 1.
            Assert.Equal(Math.Round(20m - -1000m * ((decimal)Math.Pow(1 + 18.0 / 36500, 31) - 1), 2), card.CalculateFullPayment());
            card.IncludeInterestInMinimumPercent = false;
            card.NextPaymentDate2 = Today;
            // A second payment date halves the 20 minimum to 10. A subscription's full payment is
            // its monthly payment.
            Assert.Equal(10m, card.CalculateFullPayment());
            Assert.Equal(9.99m, new AccountDetailsEntry { IsSubscription = true, MonthlyPayment = 9.99m }.CalculateFullPayment());
        }

        [Fact]
        public void UpdateAccountsRecomputesTheAccrualsOfEachKind()
        {
            AccountDetailsEntry card = Credit("Card");
            card.MonthlyPayment = 50m;
            card.LastStatementDate = Today.AddDays(-30);
            card.LastPaymentDate = Today.AddDays(-15);
            using (var db = Db())
            {
                // An account of no kind is passed over, and the ones after it are still updated.
                db.AccountDetails.Add(new AccountDetailsEntry { Name = "Bank", LastPaymentDate = Today, NextPaymentDate = Today, LastUpdated = Today.AddDays(-9) });
                db.SaveChanges();
                db.AccountDetails.Add(card);
                db.AccountDetails.Add(new AccountDetailsEntry { Name = "Music", IsSubscription = true, MonthlyPayment = 30m, LastPaymentDate = Today.AddDays(-10), NextPaymentDate = Today.AddDays(20), LastUpdated = Today.AddDays(-9) });
                // The plan is 10 days into a 20-day span between last and next payment, and the
                // expected -50 is half of 100.
                db.AccountDetails.Add(new AccountDetailsEntry { Name = "Sofa", IsPlan = true, MonthlyPayment = 100m, LastPaymentDate = Today.AddDays(-10), NextPaymentDate = Today.AddDays(10), LastUpdated = Today.AddDays(-9) });
                db.SaveChanges();
            }

            var accounts = new AccountDetailsForm();
            using (var dialogs = new Dialogs())
            {
                Ui.Click(accounts, "UpdateAccountsBtn");
                Assert.Contains("SaveResult: Successfully updated accounts.", dialogs.Seen);
            }

            using (var db = Db())
            {
                AccountDetailsEntry storedCard = db.AccountDetails.Single(a => a.Name == "Card");
                // The card gets 30 days of daily interest since the statement. Its payment accrual
                // is -50 over the 15 days since the last payment, spread across the days of last
                // month.
                Assert.Equal(Math.Round(-1000m * ((decimal)Math.Pow(1 + 18.0 / 36500, 30) - 1), 2), storedCard.InterestAccumulated);
                Assert.Equal(Math.Round(-50m * 15 / DaysInLastMonth(true), 2), storedCard.PaymentAccumulated);
                // LastUpdated moves from nine days ago to today for the updated card.
                Assert.Equal(Today, storedCard.LastUpdated);
                Assert.Equal(Math.Round(-30m * 10 / DaysInLastMonth(false), 2), db.AccountDetails.Single(a => a.Name == "Music").PaymentAccumulated);
                Assert.Equal(-50m, db.AccountDetails.Single(a => a.Name == "Sofa").PaymentAccumulated);
            }
        }
    }
}
