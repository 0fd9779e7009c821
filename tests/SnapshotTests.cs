/*
 * Drives FinancialTrackerForm end to end. Each test seeds rows, opens the form, optionally in edit
 * mode or on a chosen day, types into its boxes and clicks submit inside a Dialogs scope. It then
 * reads the tables back. The constructor seeds a year-to-date checkpoint and an earnings row
 * before every test, so the tax figures rest on one gross and one mileage throughout. The last two
 * tests call the form and UnpostedTransaction directly, without showing anything.
 */
using FinanceTrackerApplication;

namespace FinanceTrackerApplication.Tests
{
    public class SnapshotTests : DatabaseTest
    {
        /// <summary>
        /// This is read once from the local clock when the class is first used, and every expected
        /// date below is relative to it.
        /// </summary>
        private static readonly DateOnly Today = DateOnly.FromDateTime(DateTime.Now);

        /// <summary>
        /// These are the 24 boxes that Fill sets to "0" before applying a test's own values, so no
        /// box is empty when submit is clicked.
        /// </summary>
        private static readonly string[] Boxes =
        {
            "CalnedorTextBox", "pncTextBox", "discoverTextBox", "citiTextBox", "cashTextBox", "aidvantageTextBox", "dfsTextBox",
            "driveTextBox", "paypalTextBox", "dadTextBox", "uberTextBox", "lyftTextBox", "stripeTextBox", "irsTextBox",
            "grubHubTextBox", "doorDashTextBox", "venmoTextBox", "cashAppTextBox", "fiverrTextBox", "PATaxTextBox",
            "CoinBaseTextBox", "ETradeTextBox", "FirstTradeTextBox", "RobinHoodTextBox"
        };

        public SnapshotTests()
        {
            // Gross 28000 less 5000 miles: taxes -5200.91 and a share of -1245.94.
            using (var db = Db())
            {
                // The checkpoint's 27000 and the later row's 1000 make the 28000 gross. The
                // expected figures use the later row's 5000 YTDMiles as the mileage, so the
                // checkpoint's 4000 miles is not added to it.
                db.YTDEarnings.Add(new YTDEarningsEntry { Date = Today.AddDays(-20), TotalEarned = 27000m, Miles = 4000m });
                db.Earnings.Add(new EarningsEntry { Date = Today.AddDays(-1), Total = 1000m, YTDMiles = 5000m });
                db.SaveChanges();
            }
        }

        private static FinancialTrackerForm OpenForm(bool isEdit = false, DateOnly? day = null)
        {
            var form = isEdit ? new FinancialTrackerForm(true) : new FinancialTrackerForm();
            form.Show();
            // The date is set after Show, on the loaded form; moving the calendar is what brings
            // that day's row into the boxes.
            if (day != null)
                Ui.Get<MonthCalendar>(form, "monthCalendar").SetDate(day.Value.ToDateTime(TimeOnly.MinValue));
            return form;
        }

        private static void Fill(FinancialTrackerForm form, params (string Box, string Text)[] values)
        {
            foreach (string box in Boxes)
                Ui.Type(form, box, "0");
            foreach (var value in values)
                Ui.Type(form, value.Box, value.Text);
        }

        private static Dialogs Submit(FinancialTrackerForm form, DialogResult answer = DialogResult.Yes)
        {
            var dialogs = new Dialogs(answer);
            // The click happens inside the using, so every dialog raised by the submit occurs
            // while this Dialogs, built with answer, is alive. The object is still returned after
            // disposal so its Seen list can be checked.
            using (dialogs)
                Ui.Click(form, "submitButton");
            return dialogs;
        }

        [Fact]
        public void TheFirstSnapshotOfAnEmptyTableIsSavedWithItsTotals()
        {
            // A leftover folder from an earlier run would satisfy the File.Exists check, so it is
            // removed before the save.
            if (Directory.Exists("uploaded"))
                Directory.Delete("uploaded", true);
            // No year-to-date checkpoint: the earnings rows alone make up the same gross and miles.
            using (var db = Db())
            {
                db.YTDEarnings.RemoveRange(db.YTDEarnings);
                db.Earnings.Add(new EarningsEntry { Date = Today.AddDays(-20), Total = 27000m, YTDMiles = 4000m });
                db.SaveChanges();
            }
            // The start window is shown before the save so that the last assertion can check that
            // its plot picks up the new row as a single point in the Total series.
            var start = new StartForm();
            start.Show();
            FinancialTrackerForm form = OpenForm();
            Fill(form, ("CalnedorTextBox", "500"), ("cashTextBox", "100"), ("uberTextBox", "50"), ("pncTextBox", "200"));
            Dialogs dialogs = Submit(form);

            Assert.Contains("SaveResult: Save successful.", dialogs.Seen);
            // The save uploads the database into the UploadFolder setting's folder.
            string uploaded = Path.Combine("uploaded", "FinanceModel.db");
            // The upload may finish after Submit returns, so the test polls every 50 ms, for at
            // most 100 tries or about five seconds.
            for (int wait = 0; wait < 100 && !File.Exists(uploaded); wait++)
                Thread.Sleep(50);
            Assert.True(File.Exists(uploaded));
            using (var db = Db())
            {
                FinanceEntry entry = db.Finances.Single();
                Assert.Equal(Today, entry.Date);
                Assert.Equal(-200m, entry.PNC);
                // With every other box at 0, these match the typed values: 600 is Calnedor 500
                // plus cash 100, 650 adds the uber 50, and PNC stores the typed 200 as -200.
                Assert.Equal(600m, entry.Total_Cash);
                Assert.Equal(650m, entry.Total_Cash_QuickWithdrawal);
                Assert.Equal(-5200.91m, entry.YTDTaxes);
                Assert.Equal(-1245.94m, entry.Isha_Total_YTD);
                // The 450 is 650 less the 200 owed on PNC. The second subtraction is the YTDTaxes
                // asserted above.
                Assert.Equal(450m - 10656.27m - 5200.91m, entry.Total);
                Assert.Equal(entry.Total - 1245.94m - 5631.81m, entry.Isha_Total);
                Assert.Equal(entry.Total, entry.Adjusted_Total);
            }
            Assert.Single(Ui.Get<OxyPlot.WindowsForms.PlotView>(start, "plotView").Model.Series.OfType<OxyPlot.Series.LineSeries>().Single(s => s.Title == "Total").Points);
        }

        [Fact]
        public void TheChangeListComparesWithTheNewestSnapshotAndNoSavesNothing()
        {
            using (var db = Db())
            {
                // The stored row has PNC -300 and Cash 0. Typing 250 for PNC stores -250, a change
                // of 50, while cash stays at 0, so the list must show PNC: 50 and no Cash line.
                db.Finances.Add(new FinanceEntry { Date = Today.AddDays(-3), PNC = -300m, Cash = 0m });
                db.SaveChanges();
            }
            FinancialTrackerForm form = OpenForm();
            Fill(form, ("pncTextBox", "250"));
            Dialogs dialogs = Submit(form, DialogResult.No);

            string changes = dialogs.Seen.Single(s => s.StartsWith("AreYouSureForm"));
            Assert.Contains("PNC: 50", changes);
            Assert.DoesNotContain(changes.Split('\n'), line => line.StartsWith("Cash:"));
            using (var db = Db())
                Assert.Single(db.Finances);
        }

        [Fact]
        public void EditingADayOverwritesItsRowAndKeepsItsStoredAccumulations()
        {
            DateOnly day = Today.AddDays(-2);
            using (var db = Db())
            {
                // The form has no box for Accumulated_Interest or Adjusted_Total, and the edit
                // must keep both. It must also leave Accumulated_Subscription_Payment null,
                // although a subscription account exists.
                db.Finances.Add(new FinanceEntry { Date = day, Cash = 5m, Accumulated_Interest = -7m, Adjusted_Total = 123m, Adjusted_Isha_Total = 45m });
                db.AccountDetails.Add(new AccountDetailsEntry { Name = "Music", IsSubscription = true, MonthlyPayment = 30m, LastPaymentDate = Today.AddDays(-10), NextPaymentDate = Today.AddDays(20), LastUpdated = Today });
                db.SaveChanges();
            }
            FinancialTrackerForm form = OpenForm(true, day);
            Assert.Equal(5m, decimal.Parse(Ui.Get<TextBox>(form, "cashTextBox").Text));
            Fill(form, ("cashTextBox", "80"));
            Submit(form);

            using (var db = Db())
            {
                FinanceEntry entry = db.Finances.Single();
                Assert.Equal(day, entry.Date);
                Assert.Equal(80m, entry.Cash);
                // Only cash is nonzero after the edit, so Total_Cash is the 80 typed. Single shows
                // that the row was overwritten, not added.
                Assert.Equal(80m, entry.Total_Cash);
                Assert.Equal(-7m, entry.Accumulated_Interest);
                Assert.Equal(123m, entry.Adjusted_Total);
                Assert.Null(entry.Accumulated_Subscription_Payment);
            }
        }

        [Fact]
        public void PendingTransfersAreSavedAndComeBackWhenTheDayIsShown()
        {
            DateOnly day = Today.AddDays(-1);
            using (var db = Db())
            {
                // A negative pending amount (-25) is expected back as 25 with the From button
                // checked, and a positive one (40) with the To button checked; the same sign rule
                // appears in APendingRowParsesToASignedAmountOrToNulls.
                db.Finances.Add(new FinanceEntry { Date = day, PNC = -100m, UnpostedTransaction_One = -25m, UPT_One_From = "Cash", UPT_One_To = "PNC" });
                db.Finances.Add(new FinanceEntry { Date = Today, UnpostedTransaction_Two = 40m, UPT_Two_From = "Venmo", UPT_Two_To = "Citi" });
                db.SaveChanges();
            }

            // Today's row is shown when the window opens, the picked day's when the calendar moves.
            FinancialTrackerForm form = OpenForm();
            Assert.True(Ui.Get<CheckBox>(form, "UPT2CheckBox").Checked);
            Assert.True(Ui.Get<RadioButton>(form, "UPT2ToButton").Checked);
            Assert.Equal("Citi", Ui.Get<ComboBox>(form, "UPT2ToBox").Text);
            Ui.Get<MonthCalendar>(form, "monthCalendar").SetDate(day.ToDateTime(TimeOnly.MinValue));
            Assert.False(Ui.Get<CheckBox>(form, "UPT2CheckBox").Checked);
            Assert.False(Ui.Get<TextBox>(form, "UPT2Amount").Enabled);
            Assert.True(Ui.Get<CheckBox>(form, "UPT1CheckBox").Checked);
            Assert.Equal("25", decimal.Parse(Ui.Get<TextBox>(form, "UPT1Amount").Text).ToString("0"));
            Assert.True(Ui.Get<RadioButton>(form, "UPT1FromButton").Checked);
            Assert.Equal("Cash", Ui.Get<ComboBox>(form, "UPT1FromBox").Text);
            // The stored PNC of -100 shows as 100, the same sign flip the save applies.
            Assert.Equal("100", decimal.Parse(Ui.Get<TextBox>(form, "pncTextBox").Text).ToString("0"));
            Ui.Get<MonthCalendar>(form, "monthCalendar").SetDate(Today.AddDays(-5).ToDateTime(TimeOnly.MinValue));
            // Five days back has no row, so the boxes are cleared rather than keeping the previous
            // day's values.
            Assert.Equal("", Ui.Get<TextBox>(form, "cashTextBox").Text);

            // A second form for tomorrow saves a new row. UPT3 with the To button stores +12.5,
            // and the unchecked first row leaves UnpostedTransaction_One null.
            FinancialTrackerForm next = OpenForm(false, Today.AddDays(1));
            Fill(next);
            Ui.Get<CheckBox>(next, "UPT3CheckBox").Checked = true;
            Ui.Type(next, "UPT3Amount", "12.5");
            Ui.Get<ComboBox>(next, "UPT3FromBox").SelectedItem = "Uber";
            Ui.Get<ComboBox>(next, "UPT3ToBox").SelectedItem = "Discover";
            Ui.Get<RadioButton>(next, "UPT3ToButton").Checked = true;
            Submit(next);
            using (var db = Db())
            {
                FinanceEntry saved = db.Finances.Single(f => f.Date == Today.AddDays(1));
                Assert.Equal(12.5m, saved.UnpostedTransaction_Three);
                Assert.Equal("Uber", saved.UPT_Three_From);
                Assert.Equal("Discover", saved.UPT_Three_To);
                Assert.Null(saved.UnpostedTransaction_One);
            }
        }

        [Fact]
        public void ABoxThatDoesNotParseShowsFailParseAndSavesNothing()
        {
            FinancialTrackerForm form = OpenForm();
            // The comma and the letter make the text unparseable, so the submit stops at the
            // FailParse dialog before any confirmation and writes nothing.
            Fill(form, ("cashTextBox", "12,x"));
            Dialogs dialogs = Submit(form);

            Assert.Contains("FailParse: ", dialogs.Seen);
            Assert.DoesNotContain(dialogs.Seen, s => s.StartsWith("AreYouSureForm"));
            using (var db = Db())
                Assert.Empty(db.Finances);
        }

        [Fact]
        public void YearToDateTaxesFollowTheBrackets()
        {
            var form = new FinancialTrackerForm();
            decimal Taxes(decimal gross, decimal miles) => (decimal)Ui.Call(form, "CalculateYTDTaxes", gross, miles);

            Assert.Equal(-5200.91m, Taxes(28000m, 5000m));
            // Under the standard deduction only the self-employment, state and local taxes remain.
            Assert.Equal(-1894.96m, Taxes(10000m, 0m));
            Assert.Equal(-10281.21m, Taxes(40000m, 0m));
            // Across a bracket boundary (taxable income 41775) the tax grows by the rates, with no jump.
            Assert.InRange(Taxes(58880m, 0m) - Taxes(58890m, 0m), 2m, 6m);
        }

        [Fact]
        public void APendingRowParsesToASignedAmountOrToNulls()
        {
            var form = new FinancialTrackerForm();
            var check = new CheckBox();
            var amount = new TextBox { Text = "30" };
            var from = new ComboBox();
            var to = new ComboBox();
            var fromButton = new RadioButton();
            var toButton = new RadioButton();
            // The row is built from loose controls that are not placed on the form. Initialize
            // stores the row in the check box's Tag and disables the amount box.
            var row = new UnpostedTransaction(form, check, amount, from, to, fromButton, toButton);
            UnpostedTransaction.Initialize(row);
            Assert.Same(row, check.Tag);
            Assert.False(amount.Enabled);
            from.SelectedItem = "Cash";
            to.SelectedItem = "PNC";

            // While unchecked, the row parses successfully with Amount, From and To all null,
            // ignoring the 30 and the selected accounts.
            Assert.True(row.TryParse(DateTime.Now));
            Assert.Null(row.Amount);
            Assert.Null(row.From);
            Assert.Null(row.To);

            check.Checked = true;
            toButton.Checked = true;
            Assert.True(row.TryParse(DateTime.Now));
            Assert.Equal(30m, row.Amount);
            Assert.Equal("Cash", row.From);
            Assert.Equal("PNC", row.To);

            // The From button flips the sign, so the same 30 parses to -30. An unparseable amount
            // makes TryParse return false.
            fromButton.Checked = true;
            toButton.Checked = false;
            Assert.True(row.TryParse(DateTime.Now));
            Assert.Equal(-30m, row.Amount);

            amount.Text = "3o";
            Assert.False(row.TryParse(DateTime.Now));
        }
    }
}
