/*
 * One pending-transfer row on FinancialTrackerForm's second tab: its checkbox, amount box, From
 * and To boxes and the two direction buttons. The checkbox's Tag holds the row, so the form's
 * CheckedChanged handler can enable or disable it. TryParse reads the row for LoadSQL: an
 * unchecked row gives nulls, a checked one a signed amount (positive toward To, negative from
 * From) and the two account names.
 */
namespace FinanceTrackerApplication
{
    internal class UnpostedTransaction
    {
        public CheckBox CheckBox { get; }
        public TextBox AmountBox { get; }
        public ComboBox FromBox { get; }
        public ComboBox ToBox { get; }
        public RadioButton FromButton { get; }
        public RadioButton ToButton { get; }

        public decimal? Amount { get; private set; }
        public string From { get; private set; }
        public string To { get; private set; }

        public UnpostedTransaction(FinancialTrackerForm parentForm, CheckBox checkBox, TextBox amountBox, ComboBox fromBox, ComboBox toBox, RadioButton fromButton, RadioButton toButton)
        {
            CheckBox = checkBox;
            AmountBox = amountBox;
            FromBox = fromBox;
            ToBox = toBox;
            FromButton = fromButton;
            ToButton = toButton;
            checkBox.Tag = this;
        }

        /// <summary>
        /// Fills every From box with the source accounts and every To box with the destinations,
        /// then enables each row as its checkbox says.
        /// </summary>
        public static void Initialize(params UnpostedTransaction[] rows)
        {
            foreach (UnpostedTransaction row in rows)
            {
                row.FromBox.Items.AddRange(FinancialTrackerForm.fromList);
                row.ToBox.Items.AddRange(FinancialTrackerForm.toList);
                if (row.CheckBox.Checked) row.Enable();
                else row.Disable();
            }
        }

        public void Enable() => SetEnabled(true);

        public void Disable() => SetEnabled(false);

        private void SetEnabled(bool enabled)
        {
            AmountBox.Enabled = FromBox.Enabled = ToBox.Enabled = FromButton.Enabled = ToButton.Enabled = enabled;
        }

        /// <summary>
        /// Returns false only when the row is checked and its amount is not a number.
        /// </summary>
        public bool TryParse(DateTime now)
        {
            Amount = null;
            From = To = null;
            if (!CheckBox.Checked)
                return true;

            if (!decimal.TryParse(AmountBox.Text, out decimal amount))
                return false;

            Amount = ToButton.Checked ? amount : -amount;
            From = FromBox.Text;
            To = ToBox.Text;
            return true;
        }
    }
}
