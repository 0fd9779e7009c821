/*
 * Dialog that shows the parse-failure message and closes on OK; when it loads, it places itself
 * 100 pixels right of and below the parent form's desktop position.
 */
namespace FinanceTrackerApplication
{
    public partial class FailParse : Form
    {
        FinancialTrackerForm PrntForm;
        public FailParse(FinancialTrackerForm prntForm)
        {
            InitializeComponent();
            PrntForm = prntForm;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FailParse_Load(object sender, EventArgs e)
        {
            Point loc = PrntForm.DesktopLocation;
            loc.X += 100;
            loc.Y += 100;
            this.DesktopLocation = loc;
        }
    }
}
