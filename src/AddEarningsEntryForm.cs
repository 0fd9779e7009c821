/*
 * Collects one earnings entry from the form's text boxes and stores it through FinanceModel, in
 * one of two modes fixed when the form is built. The constructors hide the controls the chosen
 * mode does not use, and every numeric box shares one key filter. The Add button's handler parses
 * the visible boxes, builds either a YTDEarningsEntry or an EarningsEntry, saves it, and reports
 * the outcome in a SaveResult dialog. IsYTD is the state that links construction to the click
 * handler.
 */
namespace FinanceTrackerApplication;
public partial class AddEarningsEntryForm : Form
{
    /// <summary>
    /// Read by SubmitBtn_Click to pick which entity to build; the constructors set it together with
    /// control visibility.
    /// </summary>
    public bool IsYTD { get; set; }
    /// <summary>
    /// Same result as passing false: platform boxes and YTD miles are shown, Total Earned is
    /// hidden.
    /// </summary>
    public AddEarningsEntryForm()
    {
        InitializeComponent();
        IsYTD = false;
        TotalEarnedLbl.Visible = false;
        TotalEarnedTextBox.Visible = false;
    }

    public AddEarningsEntryForm(bool isYTD)
    {
        InitializeComponent();
        IsYTD = isYTD;

        // YTD mode leaves only the date, YTD Miles and Total Earned inputs visible.
        if (isYTD)
        {
            Text = "Add YTD Earnings Entry";
            UberLbl.Visible = false;
            UberTextBox.Visible = false;
            LyftLbl.Visible = false;
            LyftTextBox.Visible = false;
            StripeLbl.Visible = false;
            StripeTextBox.Visible = false;
            GrubHubLbl.Visible = false;
            GrubHubTextBox.Visible = false;
            DoorDashLbl.Visible = false;
            DoorDashTextBox.Visible = false;
            VenmoLbl.Visible = false;
            VenmoTextBox.Visible = false;
            CashAppLbl.Visible = false;
            CashAppTextBox.Visible = false;
            FiverrLbl.Visible = false;
            FiverrTextBox.Visible = false;
        }
        else
        {
            TotalEarnedLbl.Visible = false;
            TotalEarnedTextBox.Visible = false;
        }
    }

    //ui
    public void NumberTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Lets through control keys such as Backspace, plus digits and the dot; any other typed
        // character is swallowed by setting Handled.
        if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || (e.KeyChar == '.')))
        {
            e.Handled = true;
        }

        // Checks the text as it was before this keystroke, so "12.5" followed by "." is blocked.
        if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
        {
            e.Handled = true;
        }
    }
    private void SubmitBtn_Click(object sender, EventArgs e)
    {
        // Only the calendar date of the picker is kept.
        DateOnly date = DateOnly.FromDateTime(dateTimePicker.Value);
        decimal uber;
        decimal lyft;
        decimal stripe;
        decimal grubhub;
        decimal doordash;
        decimal venmo;
        decimal cashapp;
        decimal fiverr;

        decimal ytdMiles;
        decimal totalEarned;

        // The context is disposed in the finally block, so the early returns on bad input also
        // release it.
        FinanceModel db = new();
        try
        {
            if (IsYTD)
            {
                // A box that does not parse as a decimal ends the handler silently, with nothing
                // added or saved.
                if (!decimal.TryParse(YTDMilesTextBox.Text, out ytdMiles))
                {
                    return;
                }
                if(!decimal.TryParse(TotalEarnedTextBox.Text, out totalEarned))
                {
                    return;
                }
                YTDEarningsEntry entry = new()
                {
                    Date = date,
                    Miles = ytdMiles,
                    TotalEarned = totalEarned
                };
                db.YTDEarnings.Add(entry);
            }
            else
            {
                // All eight platform boxes and YTD miles must parse, so a platform with no income
                // still needs a value such as 0.
                if (!decimal.TryParse(UberTextBox.Text, out uber))
                {
                    return;
                }
                if (!decimal.TryParse(LyftTextBox.Text, out lyft))
                {
                    return;
                }
                if (!decimal.TryParse(StripeTextBox.Text, out stripe))
                {
                    return;
                }
                if (!decimal.TryParse(GrubHubTextBox.Text, out grubhub))
                {
                    return;
                }
                if (!decimal.TryParse(DoorDashTextBox.Text, out doordash))
                {
                    return;
                }
                if (!decimal.TryParse(VenmoTextBox.Text, out venmo))
                {
                    return;
                }
                if (!decimal.TryParse(CashAppTextBox.Text, out cashapp))
                {
                    return;
                }
                if (!decimal.TryParse(FiverrTextBox.Text, out fiverr))
                {
                    return;
                }
                if (!decimal.TryParse(YTDMilesTextBox.Text, out ytdMiles))
                {
                    return;
                }
                // The total is derived, not typed: Uber 40 and DoorDash 25.50 with the other six
                // at 0 give 65.50; YTD miles is stored but never summed.
                totalEarned = uber + lyft + stripe + grubhub + doordash + venmo + cashapp + fiverr;
                //add to db
                EarningsEntry entry = new()
                {
                    Date = date,
                    Uber = uber,
                    Lyft = lyft,
                    Stripe = stripe,
                    GrubHub = grubhub,
                    DoorDash = doordash,
                    Venmo = venmo,
                    CashApp = cashapp,
                    Fiverr = fiverr,
                    YTDMiles = ytdMiles,
                    Total = totalEarned,
                };
                db.Earnings.Add(entry);
            }

            SaveResult result = new SaveResult();
            try
            {
                db.SaveChanges();
                result.Message = "Save successful.";
                result.Title = "Save Successful";
                result.ShowDialog();
            }
            catch (Exception ex)
            {
                // The failure dialog shows the full text of the inner exception when there is one,
                // otherwise of the exception itself.
                result.Message = (ex.InnerException ?? ex).ToString();
                result.ShowDialog();
            }
            // A dialog shown with ShowDialog is not disposed when it closes.
            result.Dispose();

        }
        finally
        {
            db.Dispose();
        }
    }
}
