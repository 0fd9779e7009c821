/*
 * The main window. It plots the stored daily totals over time, lists the account statements and
 * payments that have come due, and opens the program's other windows. After a snapshot is saved,
 * FinancialTrackerForm redraws the plot and calls UploadSQLiteAsync, which copies the database
 * file into the folder the UploadFolder setting names; an account edit refreshes the due list.
 */
using System.Configuration;
using System.Globalization;
using Microsoft.VisualBasic.FileIO;
using OxyPlot;
using OxyPlot.Series;

namespace FinanceTrackerApplication
{
    public partial class StartForm : Form
    {
        public StartForm()
        {
            InitializeComponent();
            MakePlot();
            UpdatePaymentInThePastTable();
        }

        /// <summary>
        /// One line series per stored total, the adjusted ones included, with a point for each
        /// entry that has that total.
        /// </summary>
        public void MakePlot()
        {
            var totals = new (string Title, Func<FinanceEntry, decimal?> Value)[]
            {
                ("Total Cash", f => f.Total_Cash),
                ("Total Cash + Quick Withdrawal", f => f.Total_Cash_QuickWithdrawal),
                ("Adjusted Total Cash + Quick Withdrawal", f => f.Adjusted_Total_Cash_QuickWithdrawal),
                ("Total Cash + Quick Withdrawal + Credit", f => f.Total_Cash_QuickWithdrawal_PlusCredit),
                ("Total", f => f.Total),
                ("Adjusted Total", f => f.Adjusted_Total),
                ("Total w/ Nora", f => f.Isha_Total),
                ("Adjusted Total w/ Nora", f => f.Adjusted_Isha_Total)
            };
            var model = new PlotModel { Title = "Totals" };
            using (var context = new FinanceModel())
            {
                List<FinanceEntry> entries = context.Finances.OrderBy(f => f.Date).ToList();
                foreach (var total in totals)
                {
                    var series = new LineSeries { Title = total.Title };
                    foreach (FinanceEntry entry in entries.Where(f => total.Value(f) != null))
                        series.Points.Add(new DataPoint(entry.Date.DayNumber, (double)total.Value(entry).Value));
                    model.Series.Add(series);
                }
            }
            plotView.Model = model;
        }

        /// <summary>
        /// Lists each account's statement and payments that have come due, on or before today, for
        /// the kinds PaymentInThePast describes: subscriptions, credit and loan accounts.
        /// </summary>
        public void UpdatePaymentInThePastTable()
        {
            DateOnly today = DateOnly.FromDateTime(DateTime.Now);
            PaymentInThePastTable.SuspendLayout();
            PaymentInThePastTable.Controls.Clear();
            using (var context = new FinanceModel())
            {
                foreach (AccountDetailsEntry account in context.AccountDetails.ToList().Where(a => a.IsSubscription || a.IsCredit || a.IsLoan))
                {
                    if ((account.IsCredit || account.IsLoan) && account.LastStatementDate?.AddMonths(1) <= today)
                        new PaymentInThePast(account, PaymentInThePast.TypeOfPast.Statement).AddControls(PaymentInThePastTable);
                    if (account.NextPaymentDate <= today)
                        new PaymentInThePast(account, PaymentInThePast.TypeOfPast.FirstPayment).AddControls(PaymentInThePastTable);
                    if (account.NextPaymentDate2 <= today)
                        new PaymentInThePast(account, PaymentInThePast.TypeOfPast.SecondPayment).AddControls(PaymentInThePastTable);
                }
            }
            PaymentInThePastTable.ResumeLayout();
        }

        /// <summary>
        /// Stands in for an upload: copies the database file into the folder the UploadFolder
        /// setting names (for example a folder a cloud client syncs). Nothing is copied while the
        /// setting is empty.
        /// </summary>
        public static async Task UploadSQLiteAsync()
        {
            string folder = ConfigurationManager.AppSettings["UploadFolder"];
            if (string.IsNullOrEmpty(folder))
                return;

            string dbPath;
            using (var context = new FinanceModel())
                dbPath = context.DbPath;
            await Task.Run(() =>
            {
                Directory.CreateDirectory(folder);
                File.Copy(dbPath, Path.Combine(folder, Path.GetFileName(dbPath)), true);
            });
        }

        /// <summary>
        /// Imports the bank's CSV export the user picks (Cancel skips the import), tags every
        /// stored transaction and shows them.
        /// </summary>
        private void TransactionsBtn_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Title = "Bank CSV export to import (Cancel skips the import)", Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    ImportTransactions(dialog.FileName);
            }
            CalnedorTransactionEntry[] sheet = TagTransactions();
            // ExcelForm starts its date pickers at the earliest and latest dated rows.
            if (sheet.Any(t => t.Date != null))
                new ExcelForm(sheet).Show();
        }

        /// <summary>
        /// Stores each row of the CSV (a header row, then Date, Memo, Amount, Balance; an empty
        /// Date is a pending row) that is not stored yet, with FirstPosted set to today.
        /// </summary>
        internal static void ImportTransactions(string csvPath)
        {
            DateOnly today = DateOnly.FromDateTime(DateTime.Now);
            using (var context = new FinanceModel())
            using (var parser = new TextFieldParser(csvPath) { Delimiters = new[] { "," }, HasFieldsEnclosedInQuotes = true })
            {
                List<CalnedorTransactionEntry> stored = context.CalnedorTransactions.ToList();
                parser.ReadLine();
                while (!parser.EndOfData)
                {
                    string[] cells = parser.ReadFields();
                    var row = new CalnedorTransactionEntry
                    {
                        Date = cells[0] == "" ? null : DateOnly.FromDateTime(DateTime.Parse(cells[0], CultureInfo.InvariantCulture)),
                        Memo = cells[1],
                        Amount = decimal.Parse(cells[2], NumberStyles.Currency, CultureInfo.InvariantCulture),
                        Balance = cells[3] == "" ? null : decimal.Parse(cells[3], NumberStyles.Currency, CultureInfo.InvariantCulture),
                        FirstPosted = today
                    };
                    if (!stored.Any(s => s.Date == row.Date && s.Memo == row.Memo && s.Amount == row.Amount && s.Balance == row.Balance))
                    {
                        context.CalnedorTransactions.Add(row);
                        stored.Add(row);
                    }
                }
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Tags every stored transaction with its built-in rules and then the stored rules, saves
        /// the tags and returns the transactions.
        /// </summary>
        internal static CalnedorTransactionEntry[] TagTransactions()
        {
            using (var context = new FinanceModel())
            {
                CalnedorTagEntry[] rules = context.CalnedorTags.ToArray();
                CalnedorTransactionEntry[] sheet = context.CalnedorTransactions.ToArray();
                foreach (CalnedorTransactionEntry transaction in sheet)
                {
                    transaction.Rules();
                    transaction.SetTags(rules);
                }
                context.SaveChanges();
                return sheet;
            }
        }

        private void NewEntryBtn_Click(object sender, EventArgs e)
        {
            new FinancialTrackerForm().Show();
        }

        private void EditEntryBtn_Click(object sender, EventArgs e)
        {
            new FinancialTrackerForm(true).Show();
        }

        private void AccountsBtn_Click(object sender, EventArgs e)
        {
            new AccountDetailsForm().Show();
        }

        private void EarningsBtn_Click(object sender, EventArgs e)
        {
            new AddEarningsEntryForm().Show();
        }

        private void YTDEarningsBtn_Click(object sender, EventArgs e)
        {
            new AddEarningsEntryForm(true).Show();
        }
    }
}
