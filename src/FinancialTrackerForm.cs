/*
 * Takes one dated snapshot of account balances from the form and turns it into signed totals plus
 * year-to-date tax and 7% share estimates. After the user confirms a list of changes, it writes
 * the snapshot to the database. On load and on each calendar change, the stored entry for the
 * chosen date (or a blank one) becomes thisEntry, and FillInData copies it into the boxes. Submit
 * runs LoadSQL, which parses every box into the private balance fields, negates debts, computes
 * totals from earnings and account-detail rows, and builds a change list. SaveSQL then persists
 * those same fields, so it is only meaningful straight after a LoadSQL that got past parsing.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FinanceTrackerApplication
{
    public partial class FinancialTrackerForm : Form
    {
        public static readonly string[] cashList = { "Calnedor", "Cash" };
        public static readonly string[] stocksList = {"Robinhood", "ETrade", "FirstTrade", "Coinbase"};
        /// <summary>
        /// Static initializers run in textual order, so stocksList must stay declared above this
        /// line and the other lists above fromList and toList; moved below, they would still be
        /// null here and Concat would throw when the type is first used.
        /// </summary>
        public static readonly string[] quickWithdrawalList = new string[] {"Uber", "Lyft", "GrubHub", "DoorDash", "Stripe", "Venmo", "PayPal", "CashApp", "Fiverr"}.Concat(stocksList).ToArray();
        public static readonly string[] creditList = {"PNC", "Discover", "Citi"};
        public static readonly string[] difficultCreditList = {"PayPal Credit", "DFS", "Drive"};
        public static readonly string[] loanList = {"Aidvantage", "IRS", "PA Tax"};
        public static readonly string[] otherList = {"Other"};
        /// <summary>
        /// Sources include cash, the quick list (which already carries the stock accounts) and the
        /// harder credit accounts; destinations add card and loan accounts instead, and both end
        /// with the catch-all entry.
        /// </summary>
        public static readonly string[] fromList = cashList.Concat(quickWithdrawalList).Concat(difficultCreditList).Concat(otherList).ToArray();
        public static readonly string[] toList = cashList.Concat(stocksList).Concat(creditList).Concat(difficultCreditList).Concat(loanList).Concat(otherList).ToArray();
        /// <summary>
        /// Balance fields are written by the parsing in LoadSQL and read back by SaveSQL; after
        /// LoadSQL the debt-type fields hold negative numbers.
        /// </summary>
        private decimal calnedor;
        private decimal pnc;
        private decimal discover;
        private decimal citi;
        private decimal cash;
        private decimal aidvantage;
        private decimal dfs;
        private decimal drive;
        private decimal paypal;
        private decimal dad;
        private decimal climb;
        private decimal uber;
        private decimal lyft;
        private decimal stripe;
        private decimal irs;
        private decimal grubhub;
        private decimal doordash;
        private decimal venmo;
        private decimal cashapp;
        private decimal fiverr;
        private decimal patax;
        private decimal etrade;
        private decimal firsttrade;
        private decimal robinhood;
        private decimal coinbase;
        /// <summary>
        /// Set in LoadSQL from CalculateYTDTaxes, so it is already negative, like the other
        /// liabilities it is summed with.
        /// </summary>
        private decimal YTDTaxes;
        private decimal Isha_Total_YTD;
        /// <summary>
        /// Fixed negative amounts that go into every total and are saved unchanged on each entry;
        /// if a stored entry holds a different value, the confirmation list reports the gap.
        /// </summary>
        private decimal Taxes2022 = -10656.27m;
        private decimal Isha_Total_2018_To_2022 = -5631.81m;
        private string notes;
        /// <summary>
        /// These totals are layered, each one starting from the previous one in LoadSQL, and
        /// SaveSQL stores the ones the entry has columns for.
        /// </summary>
        internal decimal totalCash, totalCashQuickWithdrawal, totalCashQuickWithdrawalPlusCredit, totalCashQuickWithdrawalPlusDifficultCredit, total, totalCashWithdrawalPlusCredit, totalIsha;
        //these will be loaded if on an edit date
        //if not they will be calculated
        internal decimal? adjustedTotalCashQuickWithdrawal, adjustedTotal, adjustedTotalIsha;
        /// <summary>
        /// Nullable because, when editing, they are copied from stored entry columns of the same
        /// nullable type instead of being computed.
        /// </summary>
        internal decimal? accumulatedSubscriptionPayment, accumulatedCreditPayment, accumulatedPlanPayment, accumulatedInterest;
        /// <summary>
        /// One object per pending-transfer row on the second tab; each wraps that row's checkbox,
        /// amount box, two combo boxes and direction buttons.
        /// </summary>
        internal UnpostedTransaction UPT1, UPT2, UPT3;
        /// <summary>
        /// Captured once when the form is built, so a form left open keeps the same time and date;
        /// now is passed to each pending row's TryParse, and today picks the entry shown at load.
        /// </summary>
        DateTime now = DateTime.Now;
        DateOnly today = DateOnly.FromDateTime(DateTime.Now);
        /// <summary>
        /// The entry for the date on screen: either the stored row for that date or a new, unsaved
        /// FinanceEntry that only SaveSQL can persist.
        /// </summary>
        private FinanceEntry thisEntry;
        /// <summary>
        /// Only the one-argument constructor sets this; the parameterless one leaves it false, so
        /// LoadSQL recomputes the accumulations and compares against the newest stored entry.
        /// </summary>
        bool isEdit;

        public FinancialTrackerForm(bool isEdit)
        {
            this.isEdit = isEdit;
            InitializeComponent();
        }
        public FinancialTrackerForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets only control keys, digits and a single dot through, so a minus sign cannot be typed
        /// and debts are entered as positive numbers. KeyPress sees only typed characters, so
        /// pasted text still reaches the TryParse checks in LoadSQL.
        /// </summary>
        private void NumberTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || (e.KeyChar == '.')))
            {
                e.Handled = true;
            }

            if ((e.KeyChar == '.') && ((sender as TextBox).Text.IndexOf('.') > -1))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shows today's stored entry if there is one; otherwise the boxes keep their designer
        /// defaults and a blank entry for today is prepared.
        /// </summary>
        private void FinancialTrackerForm_Load(object sender, EventArgs e)
        {
            // Each row object is built from its own controls, and Initialize receives all three
            // together once they exist, before FillInData checks any of their boxes.
            UPT1 = new UnpostedTransaction(this, UPT1CheckBox, UPT1Amount, UPT1FromBox, UPT1ToBox, UPT1FromButton, UPT1ToButton);
            UPT2 = new UnpostedTransaction(this, UPT2CheckBox, UPT2Amount, UPT2FromBox, UPT2ToBox, UPT2FromButton, UPT2ToButton);
            UPT3 = new UnpostedTransaction(this, UPT3CheckBox, UPT3Amount, UPT3FromBox, UPT3ToBox, UPT3FromButton, UPT3ToButton);
            UnpostedTransaction.Initialize(UPT1, UPT2, UPT3);

            using (FinanceModel model = new FinanceModel())
            {
                if (model.Finances.Any(e => e.Date == today))
                {
                    // Single throws if more than one row carries the same date, so the table is
                    // expected to hold at most one entry per day.
                    thisEntry = (from f in model.Finances where f.Date == today select f).Single();
                    FillInData();
                }
                else
                {
                    thisEntry = new FinanceEntry { Date = today };
                }
            }
        }

        /// <summary>
        /// Despite its name, this reads and validates the inputs, computes every total, and shows
        /// the change list; the database write happens only through SaveSQL after the user answers
        /// Yes.
        /// </summary>
        private void LoadSQL()
        {
            AccountDetailsEntry.UpdateAccounts();
            FailParse failMessage = new FailParse(this);
            // Slots 0–18 and 22–26 are the balance boxes and 19–21 the three pending rows, so
            // adding a box means growing the array and giving it a free index.
            bool[] parsable = new bool[27]; //if any of them are false show an error
            totalCash = totalCashQuickWithdrawal = totalCashQuickWithdrawalPlusCredit = totalCashQuickWithdrawalPlusDifficultCredit = total = 0;
            notes = NotesTextBox.Text;
            // A blank notes box is stored as null, so an empty note and a missing note look the
            // same in the database.
            if (notes == "") notes = null;
            //making sure inputs are actually nums
            parsable[0] = decimal.TryParse(CalnedorTextBox.Text, out calnedor);
            parsable[1] = decimal.TryParse(pncTextBox.Text, out pnc);
            parsable[2] = decimal.TryParse(discoverTextBox.Text, out discover);
            parsable[3] = decimal.TryParse(citiTextBox.Text, out citi);
            parsable[4] = decimal.TryParse(cashTextBox.Text, out cash);
            parsable[5] = decimal.TryParse(aidvantageTextBox.Text, out aidvantage);
            parsable[6] = decimal.TryParse(dfsTextBox.Text, out dfs);
            parsable[7] = decimal.TryParse(driveTextBox.Text, out drive);
            parsable[8] = decimal.TryParse(paypalTextBox.Text, out paypal);
            parsable[9] = decimal.TryParse(dadTextBox.Text, out dad);
            parsable[10] = decimal.TryParse(uberTextBox.Text, out uber);
            parsable[11] = decimal.TryParse(lyftTextBox.Text, out lyft);
            parsable[12] = decimal.TryParse(stripeTextBox.Text, out stripe);
            parsable[13] = decimal.TryParse(irsTextBox.Text, out irs);
            parsable[14] = decimal.TryParse(grubHubTextBox.Text, out grubhub);
            parsable[15] = decimal.TryParse(doorDashTextBox.Text, out doordash);
            parsable[16] = decimal.TryParse(venmoTextBox.Text, out venmo);
            parsable[17] = decimal.TryParse(cashAppTextBox.Text, out cashapp);
            parsable[18] = decimal.TryParse(fiverrTextBox.Text, out fiverr);
            parsable[19] = UPT1.TryParse(now);
            parsable[20] = UPT2.TryParse(now);
            parsable[21] = UPT3.TryParse(now);
            parsable[22] = decimal.TryParse(PATaxTextBox.Text, out patax);
            parsable[23] = decimal.TryParse(CoinBaseTextBox.Text, out coinbase);
            parsable[24] = decimal.TryParse(ETradeTextBox.Text, out etrade);
            parsable[25] = decimal.TryParse(FirstTradeTextBox.Text, out firsttrade);
            parsable[26] = decimal.TryParse(RobinHoodTextBox.Text, out robinhood);


            // The first failed parse shows the error dialog and returns before negation and
            // totals. Fields parsed so far keep their new values, but nothing is saved.
            foreach (bool par in parsable)
            {
                if (!par)
                {
                    failMessage.ShowDialog(this);
                    return;
                }
            }

            // Card, loan and other debt boxes are typed as positive amounts and flipped here so
            // that every total is a plain sum; for example, 1200 typed for a card becomes -1200.
            // FillInData flips them back for display.
            pnc = -pnc;
            discover = -discover;
            citi = -citi;
            aidvantage = -aidvantage;
            dad = -dad;
            dfs = -dfs;
            drive = -drive;
            paypal = -paypal;
            irs = -irs;
            patax = -patax;
            string msg = "";
            using (FinanceModel model = new FinanceModel())
            {
                //calculating YTD taxes and share totals
                YTDEarningsEntry lastYTD = (from e in model.YTDEarnings where e.Date <= thisEntry.Date orderby e.Date descending select e).FirstOrDefault() ?? new YTDEarningsEntry();
                // lastYTD is the newest year-to-date checkpoint dated on or before this entry; with
                // none, a blank one (no earnings, no miles, the earliest date) stands in, so the
                // earnings rows up to the entry make up the year-to-date figure. lateEarnings adds
                // the earnings rows from that checkpoint's date through the entry date, both ends
                // inclusive.
                decimal lateEarnings = (from e in model.Earnings where e.Date >= lastYTD.Date && e.Date <= thisEntry.Date select e).ToList()
                    .Sum(e => e.Total);
                // Mileage comes from the newest earnings row on or after the checkpoint, with no
                // upper date bound; with no such rows it falls back to the checkpoint's own miles.
                List<EarningsEntry> laterList = (from e in model.Earnings where e.Date >= lastYTD.Date orderby e.Date descending select e).ToList();
                decimal totalMiles = lastYTD.Miles;
                if (laterList.Count > 0) totalMiles = laterList.First().YTDMiles;
                decimal grossIncome = lastYTD.TotalEarned + lateEarnings;
                YTDTaxes = CalculateYTDTaxes(grossIncome, totalMiles);
                // The mileage figure is subtracted as is, and since YTDTaxes is negative, adding it
                // takes the taxes off. Gross 28000, miles 5000 and taxes -5200.91 give
                // 17799.09 × 0.07 = 1245.9363, stored as -1245.94.
                Isha_Total_YTD = -Math.Round((grossIncome - totalMiles + YTDTaxes) * 0.07m, 2);

                // Each level builds on the one before. For example, 500 and 100 in the two cash
                // accounts make 600; 50 more in one quick account makes 650; a card owing 200
                // (stored as -200) brings the next level to 450.
                totalCash += calnedor + cash;
                totalCashQuickWithdrawal += totalCash + uber + lyft + stripe + grubhub + doordash + venmo + cashapp + fiverr + robinhood;
                totalCashQuickWithdrawalPlusCredit += totalCashQuickWithdrawal + pnc + discover + citi;
                totalCashWithdrawalPlusCredit += totalCashQuickWithdrawalPlusCredit + coinbase + etrade + firsttrade;
                totalCashQuickWithdrawalPlusDifficultCredit += totalCashQuickWithdrawalPlusCredit + dfs + paypal + drive;
                // The grand total adds the negative loans and taxes, both tax amounts, and the
                // stock accounts that are not in the quick list; those accounts are absent from
                // the chain above, so they are counted once here.
                total += totalCashQuickWithdrawalPlusDifficultCredit + aidvantage + dad + irs + patax + Taxes2022 + YTDTaxes + coinbase + etrade + firsttrade + climb;
                // Both share amounts are negative, so this total is always at or below total.
                totalIsha = total + Isha_Total_YTD + Isha_Total_2018_To_2022;

                //if we are editing a post, the accumuatedPayments, adjusted Totals are not calculated again
                //the plots can't be accurate if the future payments are not consistent
                //in this case the edited post will be at the date of the post that it was
                //the adjusted total does not change either because that value depends on the current subscription prices
                //but in the future these things need to stay constant for the plot and for sake of accuracy
                FinanceEntry relevantEntry;
                if (!isEdit)
                {
                    // Accumulations are summed over every account-detail row by its flags. For
                    // card and loan rows, a null second payment or null interest counts as 0; for
                    // example, payments 100 and null plus interest null add 100 to credit and 0 to
                    // interest.
                    List<AccountDetailsEntry> list = model.AccountDetails.ToList();
                    accumulatedSubscriptionPayment = list.Where(e => e.IsSubscription).Sum(e => e.PaymentAccumulated);
                    accumulatedCreditPayment = list.Where(e => e.IsCredit || e.IsLoan).Sum(e => e.PaymentAccumulated + (e.PaymentAccumulated2.HasValue ? e.PaymentAccumulated2.Value : 0));
                    accumulatedInterest = list.Where(e => e.IsCredit || e.IsLoan).Sum(e => e.InterestAccumulated == null ? 0 : (decimal)e.InterestAccumulated);
                    accumulatedPlanPayment = list.Where(e => e.IsPlan).Sum(e => e.PaymentAccumulated);
                    // The adjusted totals add the accumulated amounts back onto the plain totals,
                    // so they never fall below them while the accumulations are non-negative.
                    adjustedTotalCashQuickWithdrawal = totalCashQuickWithdrawal + accumulatedSubscriptionPayment + accumulatedCreditPayment + accumulatedPlanPayment;
                    adjustedTotal = total + accumulatedInterest + accumulatedSubscriptionPayment;
                    adjustedTotalIsha = adjustedTotal + Isha_Total_YTD + Isha_Total_2018_To_2022;
                }
                else
                {
                    // The stored values are reused as they are, including nulls, so the adjusted
                    // totals of an edited entry do not move.
                    accumulatedSubscriptionPayment = thisEntry.Accumulated_Subscription_Payment;
                    accumulatedCreditPayment = thisEntry.Accumulated_Credit_Payment;
                    accumulatedInterest = thisEntry.Accumulated_Interest;
                    accumulatedPlanPayment = thisEntry.Accumulated_Plan_Payment;
                    adjustedTotalCashQuickWithdrawal = thisEntry.Adjusted_Total_Cash_QuickWithdrawal;
                    adjustedTotal = thisEntry.Adjusted_Total;
                    adjustedTotalIsha = thisEntry.Adjusted_Isha_Total;
                }

                // The baseline for the change list is the entry being edited, or else the newest
                // stored entry of any date; on an empty table, a blank entry.
                if (isEdit) relevantEntry = thisEntry;
                else relevantEntry = (from f in model.Finances orderby f.Date descending select f).FirstOrDefault() ?? new FinanceEntry();

                // Each line reports new minus old and is skipped when the two match; for example,
                // a stored -300 against a new -250 prints "PNC: 50".
                if (calnedor != relevantEntry.Calnedor) { msg += "Calnedor: " + (calnedor - relevantEntry.Calnedor) + "\n"; }
                if (cash != relevantEntry.Cash) { msg += "Cash: " + (cash - relevantEntry.Cash) + "\n"; }
                if (pnc != relevantEntry.PNC) { msg += "PNC: " + (pnc - relevantEntry.PNC) + "\n"; }
                if (citi != relevantEntry.Citi) { msg += "Citi: " + (citi - relevantEntry.Citi) + "\n"; }
                if (discover != relevantEntry.Discover) { msg += "Discover: " + (discover - relevantEntry.Discover) + "\n"; }
                if (aidvantage != relevantEntry.Aidvantage) { msg += "Aidvantage: " + (aidvantage - relevantEntry.Aidvantage) + "\n"; }
                if (dfs != relevantEntry.DFS) { msg += "DFS: " + (dfs - relevantEntry.DFS) + "\n"; }
                if (dad != relevantEntry.Dad) { msg += "Dad: " + (dad - relevantEntry.Dad) + "\n"; }
                if (climb != relevantEntry.ClimbCredit) { msg += "Climb: " + (climb - relevantEntry.ClimbCredit) + "\n"; }
                if (paypal != relevantEntry.PayPal) { msg += "PayPal Credit: " + (paypal - relevantEntry.PayPal) + "\n"; }
                if (drive != relevantEntry.Drive) { msg += "Drive: " + (drive - relevantEntry.Drive) + "\n"; }
                if (irs != relevantEntry.IRS) { msg += "IRS: " + (irs - relevantEntry.IRS) + "\n"; }
                if (patax != relevantEntry.PATax) { msg += "PATax: " + (patax - relevantEntry.PATax) + "\n"; }
                if (uber != relevantEntry.Uber) { msg += "Uber: " + (uber - relevantEntry.Uber) + "\n"; }
                if (lyft != relevantEntry.Lyft) { msg += "Lyft: " + (lyft - relevantEntry.Lyft) + "\n"; }
                if (stripe != relevantEntry.Stripe) { msg += "Stripe: " + (stripe - relevantEntry.Stripe) + "\n"; }
                if (grubhub != relevantEntry.GrubHub) { msg += "GrubHub: " + (grubhub - relevantEntry.GrubHub) + "\n"; }
                if (doordash != relevantEntry.DoorDash) { msg += "DoorDash: " + (doordash - relevantEntry.DoorDash) + "\n"; }
                if (venmo != relevantEntry.Venmo) { msg += "Venmo: " + (venmo - relevantEntry.Venmo) + "\n"; }
                if (cashapp != relevantEntry.CashApp) { msg += "CashApp: " + (cashapp - relevantEntry.CashApp) + "\n"; }
                if (fiverr != relevantEntry.Fiverr) { msg += "Fiverr: " + (fiverr - relevantEntry.Fiverr) + "\n"; }
                if (etrade != relevantEntry.ETrade) { msg += "ETrade: " + (etrade - relevantEntry.ETrade) + "\n"; }
                if (firsttrade != relevantEntry.FirstTrade) { msg += "FirstTrade: " + (firsttrade - relevantEntry.FirstTrade) + "\n"; }
                if (robinhood != relevantEntry.Robinhood) { msg += "Robinhood: " + (robinhood - relevantEntry.Robinhood) + "\n"; }
                if (coinbase != relevantEntry.CoinBase) { msg += "CoinBase: " + (coinbase - relevantEntry.CoinBase) + "\n"; }
                if (Taxes2022 != relevantEntry.Taxes_2022) { msg += "2022 Taxes: " + (Taxes2022 - relevantEntry.Taxes_2022) + "\n"; }
                if (YTDTaxes != relevantEntry.YTDTaxes) { msg += "YTD Taxes: " + (YTDTaxes - relevantEntry.YTDTaxes) + "\n"; }
                if (Isha_Total_2018_To_2022 != relevantEntry.Isha_Total_2018_To_2022) { msg += "Nora Total From 2018-2022: " + (Isha_Total_2018_To_2022 - relevantEntry.Isha_Total_2018_To_2022) + "\n"; }
                if (Isha_Total_YTD != relevantEntry.Isha_Total_YTD) { msg += "Nora Total YTD: " + (Isha_Total_YTD - relevantEntry.Isha_Total_YTD) + "\n"; }
                // These fields are nullable, so a null on one side and a number on the other
                // counts as a change.
                if (accumulatedSubscriptionPayment != relevantEntry.Accumulated_Subscription_Payment) { msg += "Accum. Subscriptions: " + (accumulatedSubscriptionPayment - relevantEntry.Accumulated_Subscription_Payment) + "\n"; }
                if (accumulatedCreditPayment != relevantEntry.Accumulated_Credit_Payment) { msg += "Accum. Credit Payments: " + (accumulatedCreditPayment - relevantEntry.Accumulated_Credit_Payment) + "\n"; }
                if (accumulatedInterest != relevantEntry.Accumulated_Interest) { msg += "Accumulated Interest: " + (accumulatedInterest - relevantEntry.Accumulated_Interest) + "\n"; }
                if (accumulatedPlanPayment != relevantEntry.Accumulated_Plan_Payment) { msg += "Accumulated Plan: " + (accumulatedPlanPayment - relevantEntry.Accumulated_Plan_Payment) + "\n"; }
                if (totalCash != relevantEntry.Total_Cash) { msg += "Total Cash: " + (totalCash - relevantEntry.Total_Cash) + "\n"; }
                if (totalCashQuickWithdrawal != relevantEntry.Total_Cash_QuickWithdrawal) { msg += "Total Cash + QuickWithdrawal: " + (totalCashQuickWithdrawal - relevantEntry.Total_Cash_QuickWithdrawal) + "\n"; }
                if (total != relevantEntry.Total) { msg += "Total: " + (total - relevantEntry.Total) + "\n"; }
                if (totalIsha != relevantEntry.Isha_Total) { msg += "Total w/ Nora: " + (totalIsha - relevantEntry.Isha_Total) + "\n"; }
                if (adjustedTotalCashQuickWithdrawal != relevantEntry.Adjusted_Total_Cash_QuickWithdrawal) { msg += "Adjusted Total Cash QuickWithdrawal: " + (adjustedTotalCashQuickWithdrawal - relevantEntry.Adjusted_Total_Cash_QuickWithdrawal) + "\n"; }
                if (adjustedTotal != relevantEntry.Adjusted_Total) { msg += "Adjusted Total: " + (adjustedTotal - relevantEntry.Adjusted_Total) + "\n"; }
                if (adjustedTotalIsha != relevantEntry.Adjusted_Isha_Total) { msg += "Adjusted Total w/ Nora: " + (adjustedTotalIsha - relevantEntry.Adjusted_Isha_Total) + "\n"; }
                // The header is printed once if amount, source or destination differs, and the
                // detail lines follow beneath it.
                if(UPT1.Amount != relevantEntry.UnpostedTransaction_One || UPT1.To != relevantEntry.UPT_One_To || UPT1.From != relevantEntry.UPT_One_From)
                {
                    msg += "Unposted Transaction 1:\n";
                }
                // Treating a missing amount as 0 makes an added or removed transfer show its full
                // size; a stored 50 against a now-empty row prints "Amount: -50".
                if (UPT1.Amount != relevantEntry.UnpostedTransaction_One) { msg += "Amount: " + ((UPT1.Amount ?? 0) - (relevantEntry.UnpostedTransaction_One ?? 0)) + "\n"; }
                // Account changes are shown as old => new rather than as a difference.
                if (UPT1.From != relevantEntry.UPT_One_From) { msg += "From: " + relevantEntry.UPT_One_From + " => " + UPT1.From + "\n"; }
                if (UPT1.To != relevantEntry.UPT_One_To) { msg += "To: " + relevantEntry.UPT_One_To + " => " + UPT1.To + "\n"; }
                if (UPT2.Amount != relevantEntry.UnpostedTransaction_Two || UPT2.To != relevantEntry.UPT_Two_To || UPT2.From != relevantEntry.UPT_Two_From)
                {
                    msg += "Unposted Transaction 2:\n";
                }
                if (UPT2.Amount != relevantEntry.UnpostedTransaction_Two) { msg += "Amount: " + ((UPT2.Amount ?? 0) - (relevantEntry.UnpostedTransaction_Two ?? 0)) + "\n"; }
                if (UPT2.From != relevantEntry.UPT_Two_From) { msg += "From: " + relevantEntry.UPT_Two_From + " => " + UPT2.From + "\n"; }
                if (UPT2.To != relevantEntry.UPT_Two_To) { msg += "To: " + relevantEntry.UPT_Two_To + " => " + UPT2.To + "\n"; }
                if (UPT3.Amount != relevantEntry.UnpostedTransaction_Three || UPT3.To != relevantEntry.UPT_Three_To || UPT3.From != relevantEntry.UPT_Three_From)
                {
                    msg += "Unposted Transaction 3:\n";
                }
                if (UPT3.Amount != relevantEntry.UnpostedTransaction_Three) { msg += "Amount: " + ((UPT3.Amount ?? 0) - (relevantEntry.UnpostedTransaction_Three ?? 0)) + "\n"; }
                if (UPT3.From != relevantEntry.UPT_Three_From) { msg += "From: " + relevantEntry.UPT_Three_From + " => " + UPT3.From + "\n"; }
                if (UPT3.To != relevantEntry.UPT_Three_To) { msg += "To: " + relevantEntry.UPT_Three_To + " => " + UPT3.To + "\n"; }
            }

            // The dialog appears even when nothing changed and msg is empty; only a Yes answer
            // saves.
            AreYouSureForm confirmation = new AreYouSureForm(this) {Message = msg};
            if (confirmation.ShowDialog() == DialogResult.Yes)
                SaveSQL();
        }

        /// <summary>
        /// Builds the entry purely from the fields LoadSQL just filled. The date comes from the
        /// calendar selection, not from thisEntry, so the row is written for whatever day is
        /// selected.
        /// </summary>
        private void SaveSQL()
        {
            SaveResult result = new SaveResult();

            using (FinanceModel model = new FinanceModel())
            {
                FinanceEntry entry = new FinanceEntry
                {
                    Date = DateOnly.FromDateTime(monthCalendar.SelectionStart),
                    Cash = cash,
                    Calnedor = calnedor,
                    PNC = pnc,
                    Discover = discover,
                    Citi = citi,
                    Aidvantage = aidvantage,
                    PayPal = paypal,
                    Drive = drive,
                    DFS = dfs,
                    Dad = dad,
                    ClimbCredit = climb,
                    Uber = uber,
                    Lyft = lyft,
                    Stripe = stripe,
                    Venmo = venmo,
                    CashApp = cashapp,
                    IRS = irs,
                    GrubHub = grubhub,
                    DoorDash = doordash,
                    Fiverr = fiverr,
                    Total_Cash = totalCash,
                    Total_Cash_QuickWithdrawal = totalCashQuickWithdrawal,
                    Total = total,
                    Isha_Total = totalIsha,
                    UnpostedTransaction_One = UPT1.Amount,
                    UPT_One_From = UPT1.From,
                    UPT_One_To = UPT1.To,
                    UnpostedTransaction_Two = UPT2.Amount,
                    UPT_Two_From = UPT2.From,
                    UPT_Two_To = UPT2.To,
                    UnpostedTransaction_Three = UPT3.Amount,
                    UPT_Three_From = UPT3.From,
                    UPT_Three_To = UPT3.To,
                    PATax = patax,
                    Taxes_2022 = Taxes2022,
                    YTDTaxes = YTDTaxes,
                    Isha_Total_2018_To_2022 = Isha_Total_2018_To_2022,
                    Isha_Total_YTD = Isha_Total_YTD,
                    ETrade = etrade,
                    FirstTrade = firsttrade,
                    CoinBase = coinbase,
                    Robinhood = robinhood,
                    Notes = notes,
                    Accumulated_Plan_Payment = accumulatedPlanPayment,
                    Accumulated_Credit_Payment = accumulatedCreditPayment,
                    Accumulated_Interest = accumulatedInterest,
                    Accumulated_Subscription_Payment = accumulatedSubscriptionPayment,
                    Adjusted_Total = adjustedTotal,
                    Adjusted_Total_Cash_QuickWithdrawal = adjustedTotalCashQuickWithdrawal,
                    Adjusted_Isha_Total = adjustedTotalIsha,
                    Last_Updated = DateTime.Now
                };
                // Update hands the new object to the context as a changed row to overwrite, while
                // Add inserts it as a new row. Neither touches the database until SaveChanges.
                if (isEdit) model.Finances.Update(entry);
                else model.Finances.Add(entry);
                try
                {
                    // The success dialog is modal, so open plots are redrawn and the upload is
                    // started only after the user closes it.
                    model.SaveChanges();
                    result.Message = "Save successful.";
                    result.Title = "Save Successful";
                    result.ShowDialog();
                    //foreach loop checks if startform is open and makes the plot again
                    foreach (Form form in Application.OpenForms)
                    {
                        // Every open StartForm is redrawn so that its plot includes the entry just
                        // saved.
                        if (form is StartForm startForm)
                        {
                            startForm.MakePlot();
                        }
                    }
                    //will upload the SQLite file
                    StartForm.UploadSQLiteAsync();
                }
                catch (Exception e)
                {
                    // EF Core wraps database errors in an outer exception, so the inner one, when
                    // present, carries the actual cause.
                    result.Message = (e.InnerException ?? e).ToString();
                    result.ShowDialog();
                }
            }
        }

        private void submitButton_Click(object sender, EventArgs e)
        {
            // Saving is reached only through LoadSQL, which stops on bad input and asks for
            // confirmation first.
            LoadSQL();
        }

        /// <summary>
        /// Wraps decimal.TryParse for nullable targets: on failure the output is null rather than
        /// 0, so a caller can tell an empty or bad box from a real zero.
        /// </summary>
        public static bool TryParse(string str, out decimal? dec)
        {
            decimal outputValue;
            if (decimal.TryParse(str, out outputValue))
            {
                dec = outputValue;
                return true;
            }
            dec = null;
            return false;
        }
        /// <summary>
        /// Each row checkbox's Tag holds its UnpostedTransaction; checking enables that row's
        /// inputs and unchecking disables them.
        /// </summary>
        private void UPTCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            UnpostedTransaction upTransaction = (UnpostedTransaction)cb.Tag;
            if (cb.Checked) { upTransaction.Enable(); }
            else { upTransaction.Disable(); }
        }

        /// <summary>
        /// Returns a negative, rounded estimate built from the gross income with the mileage figure
        /// subtracted. Gross 28000 and mileage 5000 give 23000, then 21240.5 taxable, 2633.822 +
        /// 615.9745 = 3249.7965 combined, 1624.89825 half, 21375.10175 income, 8425.10175 after the
        /// deduction, and 842.510175 at 10%. Adding 706.1 and 402.5 gives 5200.906675, so the
        /// result is -5200.91.
        /// </summary>
        private decimal CalculateYTDTaxes(decimal grossIncome, decimal mileage)
        {
            //Self-Employment Taxes
            decimal adjGrossIncome = grossIncome - mileage;
            // Only half of the combined amount reduces taxable income, while the full combined
            // amount is added to the tax total further down.
            decimal taxableEarnings = adjGrossIncome * 0.9235m;
            decimal socialSecurityTax = taxableEarnings * 0.124m;
            decimal Medicare = taxableEarnings * 0.029m;
            decimal totalOASDI = socialSecurityTax + Medicare;
            decimal SETax = totalOASDI * (0.5m);

            //Adjusted Gross Income
            decimal incomeTaxable = adjGrossIncome - SETax;

            //Regular Income Taxes
            decimal stdDeduction = 12950;
            // Income below the deduction is clamped to 0, so that branch yields no income tax
            // rather than a negative amount.
            decimal taxBreaks = incomeTaxable - stdDeduction >= 0 ? incomeTaxable - stdDeduction : 0;
            decimal regIncTax = 0;
            // The ranges do not overlap, so exactly one branch runs for any value of taxBreaks;
            // each branch adds the tax owed up to its lower bound (the fixed amount) to its rate
            // on the part of taxBreaks above that bound.
            if (taxBreaks <= 10275)
            {
                regIncTax = taxBreaks * 0.10m;
            }
            else if (taxBreaks <= 41775 && taxBreaks > 10275)
            {
                regIncTax = 10275 * 0.1m + (taxBreaks - 10275) * 0.12m;
            }
            else if (taxBreaks <= 89075 && taxBreaks > 41775)
            {
                regIncTax = 4807.5m + (taxBreaks - 41775) * 0.22m;
            }
            else if (taxBreaks <= 170050 && taxBreaks > 89075)
            {
                regIncTax = 15213.5m + (taxBreaks - 89075) * 0.24m;
            }
            else if (taxBreaks <= 215950 && taxBreaks > 170050)
            {
                regIncTax = 34647.5m + (taxBreaks - 170050) * 0.32m;
            }
            else if (taxBreaks <= 539900 && taxBreaks > 215950)
            {
                regIncTax = 49335.5m + (taxBreaks - 215950) * 0.35m;
            }
            else
            {
                regIncTax = 162718.5m + (taxBreaks - 539900) * 0.37m;
            }

            // The total adds the income tax to the full combined amount.
            decimal totalTax = regIncTax + totalOASDI;

            //02 -2023 Additional Tax Brackets
            decimal stateIncTax = adjGrossIncome * 0.0307m;
            // State and local amounts are flat rates on the mileage-adjusted income, with no
            // deduction applied.
            decimal localIncTax = adjGrossIncome * 0.0175m;


            // Negated so that it sums into the totals like the other liabilities; Math.Round
            // defaults to banker's rounding, so an exact half cent goes to the even cent.
            return -Math.Round(totalTax + stateIncTax + localIncTax, 2);
        }

        /// <summary>
        /// Switches thisEntry to the stored entry for the picked day, or to a blank one. Unlike
        /// load, it always refills the boxes, so a blank day shows zeros and cleared pending rows.
        /// </summary>
        private void monthCalendar_DateChanged(object sender, DateRangeEventArgs e)
        {
            DateOnly dateSelected = DateOnly.FromDateTime(e.Start);
            using (FinanceModel model = new FinanceModel())
            {
                if (model.Finances.Any(e => e.Date == dateSelected))
                {
                    thisEntry = (from f in model.Finances where f.Date == dateSelected select f).Single();
                }
                else
                {
                    thisEntry = new FinanceEntry { Date = dateSelected };
                }
                FillInData();
            }
        }
        /// <summary>
        /// Copies thisEntry into the controls. Debt columns are stored negative and are flipped
        /// here so that the boxes show the positive amounts the user types.
        /// </summary>
        private void FillInData()
        {

            CalnedorTextBox.Text = thisEntry.Calnedor.ToString();
            cashTextBox.Text = thisEntry.Cash.ToString();
            uberTextBox.Text = thisEntry.Uber.ToString();
            lyftTextBox.Text = thisEntry.Lyft.ToString();
            stripeTextBox.Text = thisEntry.Stripe.ToString();
            grubHubTextBox.Text = thisEntry.GrubHub.ToString();
            doorDashTextBox.Text = thisEntry.DoorDash.ToString();
            venmoTextBox.Text = thisEntry.Venmo.ToString();
            cashAppTextBox.Text = thisEntry.CashApp.ToString();
            fiverrTextBox.Text = thisEntry.Fiverr.ToString();
            ETradeTextBox.Text = thisEntry.ETrade.ToString();
            RobinHoodTextBox.Text = thisEntry.Robinhood.ToString();
            FirstTradeTextBox.Text = thisEntry.FirstTrade.ToString();
            CoinBaseTextBox.Text = thisEntry.CoinBase.ToString();
            pncTextBox.Text = (-thisEntry.PNC).ToString();
            discoverTextBox.Text = (-thisEntry.Discover).ToString();
            citiTextBox.Text = (-thisEntry.Citi).ToString();
            aidvantageTextBox.Text = (-thisEntry.Aidvantage).ToString();
            paypalTextBox.Text = (-thisEntry.PayPal).ToString();
            dfsTextBox.Text = (-thisEntry.DFS).ToString();
            driveTextBox.Text = (-thisEntry.Drive).ToString();
            dadTextBox.Text = (-thisEntry.Dad).ToString();
            irsTextBox.Text = (-thisEntry.IRS).ToString();
            PATaxTextBox.Text = (-thisEntry.PATax).ToString();
            NotesTextBox.Text = thisEntry.Notes;

            if (thisEntry.UnpostedTransaction_One != null)
            {
                UPT1CheckBox.Checked = true;
                // Only the size of the amount is shown, and its sign picks the direction button:
                // for example, -25 shows "25" with From checked. Zero also selects From.
                UPT1Amount.Text = Math.Abs(thisEntry.UnpostedTransaction_One.Value).ToString();
                UPT1FromBox.Text = thisEntry.UPT_One_From;
                UPT1ToBox.Text = thisEntry.UPT_One_To;
                if (thisEntry.UnpostedTransaction_One.Value > 0)
                {
                    UPT1ToButton.Checked = true;
                }
                else
                {
                    UPT1FromButton.Checked = true;
                }
            }
            else
            {
                // A null amount clears the whole row and unchecks both direction buttons, so
                // nothing from a previously shown date is left behind.
                UPT1CheckBox.Checked = false;
                UPT1Amount.Text = "";
                UPT1FromBox.Text = "";
                UPT1ToBox.Text = "";
                UPT1ToButton.Checked = false;
                UPT1FromButton.Checked = false;
            }
            if (thisEntry.UnpostedTransaction_Two != null)
            {
                UPT2CheckBox.Checked = true;
                UPT2Amount.Text = Math.Abs(thisEntry.UnpostedTransaction_Two.Value).ToString();
                UPT2FromBox.Text = thisEntry.UPT_Two_From;
                UPT2ToBox.Text = thisEntry.UPT_Two_To;
                if (thisEntry.UnpostedTransaction_Two.Value > 0)
                {
                    UPT2ToButton.Checked = true;
                }
                else
                {
                    UPT2FromButton.Checked = true;
                }
            }
            else
            {
                UPT2CheckBox.Checked = false;
                UPT2Amount.Text = "";
                UPT2FromBox.Text = "";
                UPT2ToBox.Text = "";
                UPT2ToButton.Checked = false;
                UPT2FromButton.Checked = false;
            }
            if (thisEntry.UnpostedTransaction_Three != null)
            {
                UPT3CheckBox.Checked = true;
                UPT3Amount.Text = Math.Abs(thisEntry.UnpostedTransaction_Three.Value).ToString();
                UPT3FromBox.Text = thisEntry.UPT_Three_From;
                UPT3ToBox.Text = thisEntry.UPT_Three_To;
                if (thisEntry.UnpostedTransaction_Three.Value > 0)
                {
                    UPT3ToButton.Checked = true;
                }
                else
                {
                    UPT3FromButton.Checked = true;
                }
            }
            else
            {
                UPT3CheckBox.Checked = false;
                UPT3Amount.Text = "";
                UPT3FromBox.Text = "";
                UPT3ToBox.Text = "";
                UPT3ToButton.Checked = false;
                UPT3FromButton.Checked = false;
            }
        }
    }
}
