/*
 * Builds a checkbox and three labels for one past payment of an account and fills the amount and
 * date text from the account details, based on whether the row is a statement or the first or
 * second payment. AddControls then places the four controls on a parent.
 */
namespace FinanceTrackerApplication
{
    internal class PaymentInThePast
    {
        public AccountDetailsEntry AccountDetails { get; set; }
        public TypeOfPast Type { get; set; }
        public CheckBox PaidCheckBox { get; set; }
        public Label NameLbl { get; set; }
        public Label AmountLbl { get; set; }
        public Label DateLbl { get; set; }

        public enum TypeOfPast
        {
            Statement,
            FirstPayment,
            SecondPayment
        }
        internal PaymentInThePast(AccountDetailsEntry details, TypeOfPast type)
        {
            AccountDetails = details;
            Type = type;

            PaidCheckBox = new CheckBox();
            NameLbl = new Label();
            AmountLbl = new Label();
            DateLbl = new Label();

            PaidCheckBox.Checked = false;
            PaidCheckBox.Text = string.Empty;

            NameLbl.Text = details.Name;

            // Subscriptions always show the monthly payment and the next payment date, whatever
            // the Type is.
            if(details.IsSubscription)
            {
                AmountLbl.Text = details.MonthlyPayment.ToString("C");
                DateLbl.Text = details.NextPaymentDate.ToString();
            }

            // This block runs after the subscription block, so for an account flagged as both, its
            // text replaces the subscription text.
            if (details.IsLoan || details.IsCredit)
            {
                if (Type == TypeOfPast.Statement)
                {
                    AmountLbl.Text = details.LastStatementAmount!.Value.ToString("C");
                    // A statement row requires LastStatementAmount and LastStatementDate to be
                    // set. Its date is one month after the last statement date.
                    DateLbl.Text = details.LastStatementDate!.Value.AddMonths(1).ToString();
                }
                if(Type == TypeOfPast.FirstPayment)
                {
                    AmountLbl.Text = details.CalculateFullPayment().ToString("C");
                    DateLbl.Text = details.NextPaymentDate.ToString();
                }
                if(Type == TypeOfPast.SecondPayment)
                {
                    AmountLbl.Text = details.CalculateFullPayment().ToString("C");
                    // A second payment row requires NextPaymentDate2 to be set.
                    DateLbl.Text = details.NextPaymentDate2!.Value.ToString();
                }
            }
        }

        public void AddControls(Control control)
        {
            // The controls are added in the order checkbox, name, amount, date.
            control.Controls.Add(PaidCheckBox);
            control.Controls.Add(NameLbl);
            control.Controls.Add(AmountLbl);
            control.Controls.Add(DateLbl);
        }
    }
}
