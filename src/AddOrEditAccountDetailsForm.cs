/*
 * Collects the details of a subscription, credit card, loan or payment plan and either inserts a
 * new AccountDetailsEntry or updates the row whose name matches the entry the form was opened
 * with. The constructors fix the add or edit mode, and the edit one also fills the controls from
 * the entry. The radio and checkbox handlers enable only the inputs the chosen kind uses.
 * AddAccount and EditAccount parse the boxes, work out accumulated payment (and, for credit and
 * loan, interest) from today's date and the chosen dates, and save through a FinanceModel context.
 * They then show a SaveResult dialog and rebind the parent form's account list, and an edit also
 * refreshes open StartForms and closes the form.
 */
#pragma warning disable CS8618

namespace FinanceTrackerApplication;



public class AddOrEditAccountDetailsForm : Form
{
    /// <summary>
    /// Turns a percentage as typed into a fraction: a minimum of 2 becomes 2 / 100 = 0.02.
    /// </summary>
    int percentToDecimal = 100;
    /// <summary>
    /// 365 days times 100, so an annual rate typed in percent becomes a daily fraction: 18 / 36500
    /// ≈ 0.000493 per day.
    /// </summary>
    int inDecimalYear = 36500;
    /// <summary>
    /// Divisor applied to each payment's share when the monthly payment is split over two dates.
    /// </summary>
    int numOfSplits = 2;

    /// <summary>
    /// Chooses which save path SubmitBtn_Click runs.
    /// </summary>
    public enum AddOrEdit
    {
        Add,

        Edit
    }
    /// <summary>
    /// Parent form whose AccountsListBox is rebound from the database after every save.
    /// </summary>
    public AccountDetailsForm prnt;
    /// <summary>
    /// Set only in the constructors; SubmitBtn_Click reads it to pick between AddAccount and
    /// EditAccount.
    /// </summary>
    public AddOrEdit addOrEdit { get; }
    /// <summary>
    /// Set only by the edit constructor; EditAccount finds the database row by this entry's Name,
    /// so in Edit mode it must hold the account as it was when the form opened.
    /// </summary>
    public AccountDetailsEntry entry { get; set; }
   


    /// <summary>
    /// Sets the mode directly without loading an entry or changing the button and title text, which
    /// keep their "Add" designer values.
    /// </summary>
    public AddOrEditAccountDetailsForm(AddOrEdit addOrEdit, AccountDetailsForm prnt)
    {
        InitializeComponent();
        this.addOrEdit = addOrEdit;
        this.prnt = prnt;
    }

    /// <summary>
    /// Add mode: the controls keep their designer state, with most inputs disabled until an account
    /// type radio is picked.
    /// </summary>
    public AddOrEditAccountDetailsForm(AccountDetailsForm prnt)
    {
        InitializeComponent();

        this.addOrEdit = AddOrEdit.Add;
        this.prnt = prnt;
    }
    /// <summary>
    /// Edit mode: relabels the form and fills every control the account's kind uses from the stored
    /// entry.
    /// </summary>
    public AddOrEditAccountDetailsForm(AccountDetailsEntry entry, AccountDetailsForm prnt)
    {
        InitializeComponent();

        SubmitBtn.Text = "Edit";
        this.Text = "Edit Account";
        this.addOrEdit = AddOrEdit.Edit;
        this.prnt = prnt;

        this.entry = entry;

        AccountNameTextBox.Text = entry.Name;



        // Setting Checked on an account type radio raises AccountTypeRadio_CheckedChanged, which
        // enables the matching inputs.
        if (this.entry.IsSubscription)
        {
            IsSubscriptionRadio.Checked = true;
        };
        if (this.entry.IsCredit)
        {
            IsCreditRadio.Checked = true;
        }
        if (this.entry.IsLoan)
        {
            IsLoanRadio.Checked = true;
        }
        if(this.entry.IsPlan)
        {
            IsPlanRadio.Checked = true;
        }
        if(this.entry.IsSubscription)
        {
            MonthlyPaymentTextBox.Text = this.entry.MonthlyPayment.ToString();
            // Only year, month and day are copied, so the picker gets a midnight time from the
            // DateOnly value.
            FirstMonthlyPaymentDateTimePicker.Value = new DateTime(this.entry.NextPaymentDate.Year, this.entry.NextPaymentDate.Month, this.entry.NextPaymentDate.Day);
        }

        if (this.entry.IsCredit || this.entry.IsLoan)
        {
            

            MonthlyPaymentTextBox.Text = this.entry.MonthlyPayment.ToString();
            FirstMonthlyPaymentDateTimePicker.Value = new DateTime(this.entry.NextPaymentDate.Year, this.entry.NextPaymentDate.Month, this.entry.NextPaymentDate.Day);
            // The balance is stored negated (AddAccount saves the typed 500 as -500), so it is
            // negated back to show the figure as the user typed it.
            LastStatementBalanceTextBox.Text = (this.entry.LastStatementAmount * -1).ToString();
            // LastStatementDate is nullable and .Value throws InvalidOperationException when it is
            // null, so credit and loan rows need a stored statement date.
            LastStatementDateTimePicker.Value = new DateTime(this.entry.LastStatementDate.Value.Year, this.entry.LastStatementDate.Value.Month, this.entry.LastStatementDate.Value.Day);
      AbsoluteMinimumMonthlyTextBox.Text = this.entry.AbsoluteMinimumPayment.ToString();
      PercentMinimumMonthlyTextBox.Text = this.entry.MinimumPercent.ToString();
      InterestRateTextBox.Text = this.entry.InterestRate.ToString();
            // The cast of the nullable flag throws InvalidOperationException if the stored value
            // is null.
            IncludeInterestToMinPayCheckBox.Checked = (bool)this.entry.IncludeInterestInMinimumPercent;
            // Checking the box raises its CheckedChanged handler, which enables the second date
            // picker before it is filled below.
            UseSecondMonthlyPaymentCheckBox.Checked = this.entry.NextPaymentDate2 != null;

      if(this.entry.NextPaymentDate2 != null)
      {
                UseSecondMonthlyPaymentCheckBox.Checked = true;
        SecondMonthlyPaymentDateTimePicker.Value = new DateTime(this.entry.NextPaymentDate2.Value.Year, this.entry.NextPaymentDate2.Value.Month, this.entry.NextPaymentDate2.Value.Day);
      }

        }
        if (this.entry.IsPlan)
        {
            MonthlyPaymentTextBox.Text = this.entry.MonthlyPayment.ToString();
            FirstMonthlyPaymentDateTimePicker.Value = new DateTime(this.entry.NextPaymentDate.Year, this.entry.NextPaymentDate.Month, this.entry.NextPaymentDate.Day);
            // For a plan, the last-statement picker carries the last payment date, matching the
            // plan branch of AddAccount and EditAccount, which read that picker into
            // LastPaymentDate.
            LastStatementDateTimePicker.Value = new DateTime(this.entry.LastPaymentDate.Year, this.entry.LastPaymentDate.Month, this.entry.LastPaymentDate.Day);
        }
            



    }

    /// <summary>
    /// Shared by the four account type radios. Credit and loan enable every input, and the second
    /// date picker only when the split box is already ticked. The include-interest checkbox is
    /// never changed here.
    /// </summary>
    private void AccountTypeRadio_CheckedChanged(object sender, EventArgs e)
    {
        if(IsCreditRadio.Checked || IsLoanRadio.Checked)
        {
            LastStatementBalanceTextBox.Enabled = true;
            MonthlyPaymentTextBox.Enabled = true;
            AbsoluteMinimumMonthlyTextBox.Enabled = true;
            PercentMinimumMonthlyTextBox.Enabled= true;
            InterestRateTextBox.Enabled = true;
            LastStatementDateTimePicker.Enabled = true;
            FirstMonthlyPaymentDateTimePicker.Enabled = true;
            UseSecondMonthlyPaymentCheckBox.Enabled = true;
            
            if(UseSecondMonthlyPaymentCheckBox.Checked)
            {
                SecondMonthlyPaymentDateTimePicker.Enabled = true;
            }
        }
        else if(IsSubscriptionRadio.Checked)
        {
            LastStatementBalanceTextBox.Enabled = false;
            MonthlyPaymentTextBox.Enabled = true;
            AbsoluteMinimumMonthlyTextBox.Enabled = false;
            PercentMinimumMonthlyTextBox.Enabled = false;
            InterestRateTextBox.Enabled = false;
            LastStatementDateTimePicker.Enabled = false;
            FirstMonthlyPaymentDateTimePicker.Enabled = true;
            UseSecondMonthlyPaymentCheckBox.Enabled = false;
            SecondMonthlyPaymentDateTimePicker.Enabled = false;
        }
        else if(IsPlanRadio.Checked)
        {
            LastStatementBalanceTextBox.Enabled = false;
            MonthlyPaymentTextBox.Enabled = true;
            AbsoluteMinimumMonthlyTextBox.Enabled = false;
            PercentMinimumMonthlyTextBox.Enabled = false;
            InterestRateTextBox.Enabled = false;
            LastStatementDateTimePicker.Enabled = true;
            FirstMonthlyPaymentDateTimePicker.Enabled = true;
            UseSecondMonthlyPaymentCheckBox.Enabled = false;
            SecondMonthlyPaymentDateTimePicker.Enabled = false;
        }
    }

    /// <summary>
    /// Keeps the second payment date picker enabled exactly while the split box is ticked.
    /// </summary>
    private void UseSecondMonthlyPaymentCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        if(UseSecondMonthlyPaymentCheckBox.Checked)
        {
            SecondMonthlyPaymentDateTimePicker.Enabled = true;
        }
        else if(!UseSecondMonthlyPaymentCheckBox.Checked)
        {
            SecondMonthlyPaymentDateTimePicker.Enabled = false;
        }
    }


    /// <summary>
    /// Keystroke filter attached only to the monthly payment and statement balance boxes: control
    /// keys such as backspace, digits and a single '.' get through, so a minus sign cannot be
    /// typed. Pasted text does not pass through KeyPress.
    /// </summary>
    private void NumberTextBox_KeyPress(object sender, KeyPressEventArgs e)

    {
        if (!char.IsControl(e.KeyChar)
           && !char.IsDigit(e.KeyChar)
           && e.KeyChar != '.')
        {
            // Marking the event handled discards the character before it reaches the box.
            e.Handled = true;
        }

        // only allow one decimal point
        if (e.KeyChar == '.'
           && (sender as TextBox).Text.IndexOf('.') > -1)
        {
            e.Handled = true;
        }
    }

    /// <summary>
    /// The return value of AddAccount is ignored, and in add mode the form stays open for another
    /// entry. In edit mode the refresh and Close run only when EditAccount saved; when it returned
    /// false, the form stays open with the user's edits.
    /// </summary>
    private void SubmitBtn_Click(object sender, EventArgs e)
    {
        if (addOrEdit == AddOrEdit.Add)
        {
            AddAccount();
            

        }

        if (addOrEdit == AddOrEdit.Edit)
        {
           if (!EditAccount()) return;

            // Every open StartForm is told to redraw its past-payment table so the edited figures
            // show at once.
            foreach (var form in Application.OpenForms)
            {
                if (form is StartForm startForm)
                {
                    startForm.UpdatePaymentInThePastTable();

                }
            }

            this.Close();
        }
    }
#region Add Account
    /// <summary>
    /// Builds a new entry from the controls and adds it to the context. It returns false before
    /// anything is added or saved when no type is chosen, a needed number fails to parse or a plan's
    /// two dates are the same.
    /// Otherwise it saves, reports the outcome in a dialog, rebinds the parent list and returns
    /// true.
    /// </summary>
    private bool AddAccount()
    {

        SaveResult result = new SaveResult();

      


        // The context is disposed when the block ends; the list bound to the parent is
        // materialised with ToList before that happens.
        using (var container = new FinanceModel())
        {
            decimal tmpMoney;
            var obj = new AccountDetailsEntry();

            obj.Name= AccountNameTextBox.Text;
            obj.IsSubscription = IsSubscriptionRadio.Checked;
            obj.IsCredit = IsCreditRadio.Checked;
            obj.IsLoan = IsLoanRadio.Checked;
            obj.IsPlan = IsPlanRadio.Checked;

            // No account type radio is checked, so nothing is built or saved.
            if (obj.IsLoan == false && obj.IsCredit == false  && obj.IsSubscription == false && obj.IsPlan == false)
            {
                return false;
            }
            

            if (obj.IsSubscription)
            {
                if (decimal.TryParse(MonthlyPaymentTextBox.Text, out tmpMoney))
                {
                    obj.MonthlyPayment = tmpMoney;
                } else { return false; }

                obj.NextPaymentDate = DateOnly.FromDateTime(FirstMonthlyPaymentDateTimePicker.Value);
                // The previous payment is taken to be exactly one month before the next one the
                // user picked.
                obj.LastPaymentDate = obj.NextPaymentDate.AddMonths(-1);
                // Accrual is the monthly amount times the days since the last payment, over the
                // length of last month, made negative. Example: 31 a month, 10 days elapsed, a
                // 31-day month gives -31 * 10 / 31 = -10.
                obj.PaymentAccumulated = -obj.MonthlyPayment * (DateOnly.FromDateTime(DateTime.Now).DayNumber - obj.LastPaymentDate.DayNumber) / DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.AddMonths(-1).Month);
                obj.LastUpdated = DateOnly.FromDateTime(DateTime.Now);

                // Decimal Math.Round with two places uses banker's rounding, so 2.345 becomes
                // 2.34.
                obj.PaymentAccumulated = Math.Round(obj.PaymentAccumulated, 2);

                container.AccountDetails.Add(obj);

            }
            else if (obj.IsCredit || obj.IsLoan)
            {
                if (decimal.TryParse(MonthlyPaymentTextBox.Text, out tmpMoney))
                {
                    obj.MonthlyPayment = tmpMoney;
                } else { return false; }
                if (decimal.TryParse(AbsoluteMinimumMonthlyTextBox.Text, out tmpMoney))
                {
                    obj.AbsoluteMinimumPayment = tmpMoney;
                } else { return false; }
                if (decimal.TryParse(PercentMinimumMonthlyTextBox.Text, out tmpMoney))
                {
                    obj.MinimumPercent = tmpMoney;
                } else { return false; }
                if (decimal.TryParse(InterestRateTextBox.Text, out tmpMoney))
                {
                    obj.InterestRate = tmpMoney;
                } else { return false; }
                if (decimal.TryParse(LastStatementBalanceTextBox.Text, out tmpMoney))
                {
                    // Balances owed are kept negative: typing 500 stores -500, which makes the
                    // interest below come out negative too.
                    obj.LastStatementAmount = -tmpMoney;
                } else { return false; }

                if (UseSecondMonthlyPaymentCheckBox.Checked)
                {
                    // The second payment dates are set only when the split box is ticked, with the
                    // last second payment one month before the next.
                    obj.NextPaymentDate2 = DateOnly.FromDateTime(SecondMonthlyPaymentDateTimePicker.Value);
                    obj.LastPaymentDate2 = obj.NextPaymentDate2.Value.AddMonths(-1);
                }

                obj.LastStatementDate = DateOnly.FromDateTime(LastStatementDateTimePicker.Value);

                obj.NextPaymentDate = DateOnly.FromDateTime(FirstMonthlyPaymentDateTimePicker.Value);
                obj.LastPaymentDate = obj.NextPaymentDate.AddMonths(-1);


                
                obj.IncludeInterestInMinimumPercent = IncludeInterestToMinPayCheckBox.Checked;


                // Daily compounding since the statement: balance times ((1 + rate / 36500) ^ days
                // - 1). Example: -1000 at 18% over 30 days gives (1.000493 ^ 30 - 1) ≈ 0.0149, so
                // about -14.90. Math.Pow works in double, so the factor is converted back to
                // decimal.
                obj.InterestAccumulated = obj.LastStatementAmount * ((decimal)Math.Pow(1 + (double)obj.InterestRate / inDecimalYear, DateOnly.FromDateTime(DateTime.Now).DayNumber - obj.LastStatementDate.Value.DayNumber) - 1);

                

                

                // The starting payment is the larger of the monthly payment and the absolute
                // minimum: 20 a month against a 25 minimum gives 25.
                if (obj.MonthlyPayment < obj.AbsoluteMinimumPayment)
                {
                    obj.PaymentAccumulated = (decimal)obj.AbsoluteMinimumPayment;
                }
                else
                {
                    obj.PaymentAccumulated = obj.MonthlyPayment;
                }

                if (obj.IncludeInterestInMinimumPercent == true)
                {
                    decimal minPaymentMonthly = (decimal)(obj.LastStatementAmount * obj.MinimumPercent / percentToDecimal);
                    // One statement month of compounded interest on the balance: -1000 at 18% over
                    // a 31-day month gives about -15.40.
                    decimal minPaymentWithInterestMonthly = (decimal)(obj.LastStatementAmount * ((decimal)Math.Pow(1.0 + (double)(obj.InterestRate / inDecimalYear), DateTime.DaysInMonth(obj.LastStatementDate.Value.Year, obj.LastStatementDate.Value.Month)) - decimal.One));
                    // Both parts are negative for a negative balance, so negating their sum gives
                    // a positive floor: with a 2% minimum, -20 + -15.40 gives 35.40, and a payment
                    // of 25 is raised to it.
                    decimal minPayment = -(minPaymentMonthly + minPaymentWithInterestMonthly);

                    if (obj.PaymentAccumulated < minPayment)
                    {
                        obj.PaymentAccumulated = minPayment;
                    }
                }
                else
                {
                    // Without interest the floor is the percentage of the balance alone: -(-1000)
                    // * 2 / 100 = 20, so a payment of 25 stays.
                    if (obj.PaymentAccumulated < -obj.LastStatementAmount * obj.MinimumPercent / percentToDecimal)
                    {
                        obj.PaymentAccumulated = (decimal)(-obj.LastStatementAmount * obj.MinimumPercent / percentToDecimal);
                    }

                }
                if (obj.NextPaymentDate2 != null)
                {
                    // The second payment starts from the same full monthly figure before either
                    // one is prorated.
                    obj.PaymentAccumulated2 = obj.PaymentAccumulated;
                }

                // Prorates the monthly figure by the days since the last payment over the length
                // of last month: 35.40 * 12 / 30 = 14.16.
                obj.PaymentAccumulated = obj.PaymentAccumulated * (DateOnly.FromDateTime(DateTime.Now).DayNumber - obj.LastPaymentDate.DayNumber) / DateTime.DaysInMonth(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month);


                if (obj.NextPaymentDate2 != null)
                {
                    // A split payment charges half of the prorated amount to each date. The second
                    // half is prorated from its own last payment date and then halved, negated and
                    // rounded.
                    obj.PaymentAccumulated = obj.PaymentAccumulated / numOfSplits;
                    obj.PaymentAccumulated2 = obj.PaymentAccumulated2 * (DateOnly.FromDateTime(DateTime.Now).DayNumber - obj.LastPaymentDate2.Value.DayNumber) / DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.AddMonths(-1).Month);
                    obj.PaymentAccumulated2 = obj.PaymentAccumulated2 / numOfSplits;
                    obj.PaymentAccumulated2 = -obj.PaymentAccumulated2;
                    obj.PaymentAccumulated2 = Math.Round((decimal)obj.PaymentAccumulated2, 2);

                }

                // Negated so that accumulated payments are stored as negative amounts, like the
                // subscription and plan figures.
                obj.PaymentAccumulated = Math.Round(-obj.PaymentAccumulated, 2);
                obj.InterestAccumulated = Math.Round((decimal)obj.InterestAccumulated, 2);
                obj.LastUpdated = DateOnly.FromDateTime(DateTime.Now);

                container.AccountDetails.Add(obj);

            }
            else if (obj.IsPlan)
            {
                if (decimal.TryParse(MonthlyPaymentTextBox.Text, out tmpMoney))
                {
                    obj.MonthlyPayment = tmpMoney;
                }
                else { return false; }

                obj.NextPaymentDate = DateOnly.FromDateTime(FirstMonthlyPaymentDateTimePicker.Value);
                // A plan takes its last payment date from the last-statement picker rather than
                // deriving it from the next payment date.
                obj.LastPaymentDate = DateOnly.FromDateTime(LastStatementDateTimePicker.Value);
                // Accrual is the fraction of the payment interval that has passed: 100 with 10 of
                // 30 days gone gives -33.33. Equal dates leave no interval, so nothing is saved.
                if (obj.NextPaymentDate == obj.LastPaymentDate) { return false; }
                obj.PaymentAccumulated = -obj.MonthlyPayment *(DateOnly.FromDateTime(DateTime.Now).DayNumber - obj.LastPaymentDate.DayNumber) / (obj.NextPaymentDate.DayNumber - obj.LastPaymentDate.DayNumber);
                obj.LastUpdated = DateOnly.FromDateTime(DateTime.Now);
                obj.PaymentAccumulated = Math.Round(obj.PaymentAccumulated, 2);

                container.AccountDetails.Add(obj);
            }

            try
            {
                // Writes the new row. On failure the catch shows the inner exception's text in the
                // same dialog, with no title set.
                container.SaveChanges();

                result.Message = "Save successful.";
                result.Title = "Save Successful";
                result.ShowDialog();
               
                
            }
            catch (Exception ex)
            {
                result.Message = (ex.InnerException ?? ex).ToString();
                result.ShowDialog();
            }

            // Rebinding from a fresh query makes the parent list pick up the new row;
            // DisplayMember shows each entry's Name.
            prnt.AccountsListBox.DataSource = container.AccountDetails.ToList();
            prnt.AccountsListBox.DisplayMember = "Name";

            // True means the row was built and a save was attempted, whether or not SaveChanges
            // succeeded.
            return true;

        }
    }
    #endregion

    /// <summary>
    /// Loads the stored row, overwrites its fields from the controls with the same formulas as
    /// AddAccount, and saves. The context tracks the loaded row, so SaveChanges writes the changes
    /// without an Add call. It returns false, without saving, in the same cases as AddAccount.
    /// </summary>
    private bool EditAccount()
    {


        SaveResult result = new SaveResult();


        using (var container = new FinanceModel())
        {
            decimal tmpMoney;
            // Matches on the name the entry had when the form opened, so a renamed account is
            // still found. With no match, indexing the empty list throws
            // ArgumentOutOfRangeException, and with several matches only the first is changed.
            var obj = container.AccountDetails.Where(e => (e.Name == entry.Name)).ToList()[0];

            obj.Name = AccountNameTextBox.Text;
            obj.IsSubscription = IsSubscriptionRadio.Checked;
            obj.IsCredit = IsCreditRadio.Checked;
            obj.IsLoan = IsLoanRadio.Checked;
            obj.IsPlan = IsPlanRadio.Checked;

            if (obj.IsLoan == false && obj.IsCredit == false && obj.IsSubscription == false && obj.IsPlan == false)
            {
                // Returning here skips SaveChanges, so the changes already made to the tracked row
                // are dropped when the context is disposed.
                return false;
            }


            if (obj.IsSubscription)
            {
                if (decimal.TryParse(MonthlyPaymentTextBox.Text, out tmpMoney))
                {
                    obj.MonthlyPayment = tmpMoney;
                }
                else { return false; }

                obj.NextPaymentDate = DateOnly.FromDateTime(FirstMonthlyPaymentDateTimePicker.Value);
                obj.LastPaymentDate = obj.NextPaymentDate.AddMonths(-1);
                obj.PaymentAccumulated = -obj.MonthlyPayment * (DateOnly.FromDateTime(DateTime.Now).DayNumber - obj.LastPaymentDate.DayNumber) / DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.AddMonths(-1).Month);
                obj.LastUpdated = DateOnly.FromDateTime(DateTime.Now);

                obj.PaymentAccumulated = Math.Round(obj.PaymentAccumulated, 2);

                

            }
            else if (obj.IsCredit || obj.IsLoan)
            {
                if (decimal.TryParse(MonthlyPaymentTextBox.Text, out tmpMoney))
                {
                    obj.MonthlyPayment = tmpMoney;
                }
                else { return false; }
                if (decimal.TryParse(AbsoluteMinimumMonthlyTextBox.Text, out tmpMoney))
                {
                    obj.AbsoluteMinimumPayment = tmpMoney;
                }
                else { return false; }
                if (decimal.TryParse(PercentMinimumMonthlyTextBox.Text, out tmpMoney))
                {
                    obj.MinimumPercent = tmpMoney;
                }
                else { return false; }
                if (decimal.TryParse(InterestRateTextBox.Text, out tmpMoney))
                {
                    obj.InterestRate = tmpMoney;
                }
                else { return false; }
                if (decimal.TryParse(LastStatementBalanceTextBox.Text, out tmpMoney))
                {
                    obj.LastStatementAmount = -tmpMoney;
                }
                else { return false; }

                // When the box is unticked, any second payment dates the row already had are left
                // as loaded.
                if (UseSecondMonthlyPaymentCheckBox.Checked)
                 {
                    obj.NextPaymentDate2 = DateOnly.FromDateTime(SecondMonthlyPaymentDateTimePicker.Value);
                    obj.LastPaymentDate2 = obj.NextPaymentDate2.Value.AddMonths(-1);
                }

                obj.LastStatementDate = DateOnly.FromDateTime(LastStatementDateTimePicker.Value);

                obj.NextPaymentDate = DateOnly.FromDateTime(FirstMonthlyPaymentDateTimePicker.Value);
                obj.LastPaymentDate = obj.NextPaymentDate.AddMonths(-1);
                obj.IncludeInterestInMinimumPercent = IncludeInterestToMinPayCheckBox.Checked;

                // Same daily compounding as in AddAccount, with the literal 1 removing the balance
                // from the growth factor.
                obj.InterestAccumulated = obj.LastStatementAmount * ((decimal)Math.Pow(1 + (double)obj.InterestRate / inDecimalYear, DateOnly.FromDateTime(DateTime.Now).DayNumber - obj.LastStatementDate.Value.DayNumber) - 1);




                // From here on, the credit and loan steps repeat AddAccount's: floor the payment,
                // prorate it, halve it for a split, then negate and round.
                if (obj.MonthlyPayment < obj.AbsoluteMinimumPayment)
                {
                    obj.PaymentAccumulated = (decimal)obj.AbsoluteMinimumPayment;
                }
                else
                {
                    obj.PaymentAccumulated = obj.MonthlyPayment;
                }

                if (obj.IncludeInterestInMinimumPercent == true)
                {
                    decimal minPaymentMonthly = (decimal)(obj.LastStatementAmount * obj.MinimumPercent / percentToDecimal);
                    decimal minPaymentWithInterestMonthly = (decimal)(obj.LastStatementAmount * ((decimal)Math.Pow(1.0 + (double)(obj.InterestRate / inDecimalYear), DateTime.DaysInMonth(obj.LastStatementDate.Value.Year, obj.LastStatementDate.Value.Month)) - decimal.One));
                    decimal minPayment = -(minPaymentMonthly + minPaymentWithInterestMonthly);

                    if (obj.PaymentAccumulated < minPayment)
                    {
                        obj.PaymentAccumulated = minPayment;
                    }
                }
                else
                {
                    if (obj.PaymentAccumulated < -obj.LastStatementAmount * obj.MinimumPercent / percentToDecimal)
                    {
                        obj.PaymentAccumulated = -(decimal)obj.LastStatementAmount * (decimal)obj.MinimumPercent / percentToDecimal;
                    }

                }

                if (obj.NextPaymentDate2 != null)
                {
                    obj.PaymentAccumulated2 = obj.PaymentAccumulated;
                }

                obj.PaymentAccumulated = obj.PaymentAccumulated * (DateOnly.FromDateTime(DateTime.Now).DayNumber - obj.LastPaymentDate.DayNumber) / (DateTime.DaysInMonth(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month));

                if (obj.NextPaymentDate2 != null)
                {
                    obj.PaymentAccumulated = obj.PaymentAccumulated / numOfSplits;

                    obj.PaymentAccumulated2 = obj.PaymentAccumulated2 * (DateOnly.FromDateTime(DateTime.Now).DayNumber - obj.LastPaymentDate2.Value.DayNumber) / (DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.AddMonths(-1).Month));
                    obj.PaymentAccumulated2 = obj.PaymentAccumulated2 / numOfSplits;

                    // Negation and rounding of the second share are folded into one step here.
                    obj.PaymentAccumulated2 = Math.Round((decimal)-obj.PaymentAccumulated2, 2);
                }

                obj.PaymentAccumulated = Math.Round(-obj.PaymentAccumulated, 2);
                obj.InterestAccumulated = Math.Round((decimal)obj.InterestAccumulated, 2);
                obj.LastUpdated = DateOnly.FromDateTime(DateTime.Now);


            }
            else if (obj.IsPlan)
            {
                if (decimal.TryParse(MonthlyPaymentTextBox.Text, out tmpMoney))
                {
                    obj.MonthlyPayment = tmpMoney;
                }
                else { return false; }

                obj.NextPaymentDate = DateOnly.FromDateTime(FirstMonthlyPaymentDateTimePicker.Value);
                // As in AddAccount, the plan's last payment date comes from the last-statement
                // picker, and equal dates save nothing.
                obj.LastPaymentDate = DateOnly.FromDateTime(LastStatementDateTimePicker.Value);
                if (obj.NextPaymentDate == obj.LastPaymentDate) { return false; }
                obj.PaymentAccumulated = -obj.MonthlyPayment * (DateOnly.FromDateTime(DateTime.Now).DayNumber - obj.LastPaymentDate.DayNumber) / (obj.NextPaymentDate.DayNumber - obj.LastPaymentDate.DayNumber);
                obj.LastUpdated = DateOnly.FromDateTime(DateTime.Now);
                obj.PaymentAccumulated = Math.Round(obj.PaymentAccumulated, 2);

            }
            try
            {
                // Saves the tracked changes; a failure is reported in the dialog instead of being
                // rethrown.
                container.SaveChanges();

                result.Message = "Save successful.";
                result.Title = "Save Successful";
                result.ShowDialog();


            }
            catch (Exception ex)
            {
                result.Message = (ex.InnerException ?? ex).ToString();
                result.ShowDialog();
            }

            // Rebinds the parent list so a renamed or retyped account shows its new values.
            prnt.AccountsListBox.DataSource = container.AccountDetails.ToList();
            prnt.AccountsListBox.DisplayMember = "Name";

            return true;

        }
    }

    /// <summary>
    /// Recomputes the accruals of every stored account from its saved dates and today's date, then
    /// saves them all at once. An account with no type flag is left as it is.
    /// </summary>
    private bool UpdateAccounts()
    {
        SaveResult result = new SaveResult();


        using (var container = new FinanceModel())
        {
            var accounts = container.AccountDetails.ToList();


            for (int i = 0; i < accounts.Count; i++)
            {
                var account = accounts[i];
                
                if (account.IsLoan == false && account.IsCredit == false && account.IsSubscription == false && account.IsPlan == false)
                {
                    continue;
                }


                if (account.IsSubscription)
                {

                    // Uses the stored last payment date, so the accrual grows each day until that
                    // date moves on; this value is not rounded.
                    account.PaymentAccumulated = -account.MonthlyPayment * (DateOnly.FromDateTime(DateTime.Now).DayNumber - account.LastPaymentDate.DayNumber) / DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.AddMonths(-1).Month);
                    account.LastUpdated = DateOnly.FromDateTime(DateTime.Now);



                }
                else if (account.IsCredit || account.IsLoan)
                {

                    // Same interest formula as in AddAccount, applied to the stored balance, rate
                    // and statement date.
                    account.InterestAccumulated = account.LastStatementAmount * ((decimal)Math.Pow(1.0 + (double)account.InterestRate / inDecimalYear, DateOnly.FromDateTime(DateTime.Now).DayNumber - account.LastStatementDate.Value.DayNumber) - 1);




                    // The payment floor and proration follow AddAccount's steps, working from the
                    // stored minimums and flags.
                    if (account.MonthlyPayment < account.AbsoluteMinimumPayment)
                    {
                        account.PaymentAccumulated = (decimal)account.AbsoluteMinimumPayment;
                    }
                    else
                    {
                        account.PaymentAccumulated = account.MonthlyPayment;
                    }

                    if (account.IncludeInterestInMinimumPercent == true)
                    {
                        decimal minPaymentMonthly = (decimal)(account.LastStatementAmount * account.MinimumPercent / percentToDecimal);
                        decimal minPaymentWithInterestMonthly = (decimal)(account.LastStatementAmount * ((decimal)Math.Pow(1.0 + (double)(account.InterestRate / inDecimalYear), DateTime.DaysInMonth(account.LastStatementDate.Value.Year, account.LastStatementDate.Value.Month)) - decimal.One));
                        decimal minPayment = -(minPaymentMonthly + minPaymentWithInterestMonthly);
                        
                        if (account.PaymentAccumulated < minPayment)
                        {
                            account.PaymentAccumulated = minPayment;
                        }
                    }
                    else
                    {
                        if (account.PaymentAccumulated < -account.LastStatementAmount * account.MinimumPercent / percentToDecimal)
                        {
                            account.PaymentAccumulated = -(decimal)account.LastStatementAmount * (decimal)account.MinimumPercent / percentToDecimal;
                        }

                    }
                    if (account.NextPaymentDate2 != null)
                    {
                        account.PaymentAccumulated2 = account.PaymentAccumulated;
                    }

                    account.PaymentAccumulated = account.PaymentAccumulated * (DateOnly.FromDateTime(DateTime.Now).DayNumber - account.LastPaymentDate.DayNumber) / (DateTime.DaysInMonth(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month));

                    if (account.NextPaymentDate2 != null)
                    {
                        account.PaymentAccumulated = account.PaymentAccumulated / numOfSplits;

                        // The second share is prorated from the stored second last payment date
                        // and halved.
                        account.PaymentAccumulated2 = account.PaymentAccumulated2 * (DateOnly.FromDateTime(DateTime.Now).DayNumber - account.LastPaymentDate2.Value.DayNumber) / (DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.AddMonths(-1).Month));
                        account.PaymentAccumulated2 = account.PaymentAccumulated2 / numOfSplits;
                        account.PaymentAccumulated2 = Math.Round((decimal)-account.PaymentAccumulated2, 2);
                    }

                    account.PaymentAccumulated = Math.Round(-account.PaymentAccumulated, 2);
                    account.InterestAccumulated = Math.Round((decimal)account.InterestAccumulated, 2);
                    account.LastUpdated = DateOnly.FromDateTime(DateTime.Now);

                }
                else if (account.IsPlan)
                {

                    // Plan accrual from the stored dates; a zero-day interval throws
                    // DivideByZeroException, and this value is not rounded.
                    account.PaymentAccumulated = -account.MonthlyPayment * (DateOnly.FromDateTime(DateTime.Now).DayNumber - account.LastPaymentDate.DayNumber) / (account.NextPaymentDate.DayNumber - account.LastPaymentDate.DayNumber);
                    account.LastUpdated = DateOnly.FromDateTime(DateTime.Now);

                }
            }
            try
            {
                // One SaveChanges writes every recalculated account together.
                container.SaveChanges();

                result.Message = "Save successful.";
                result.Title = "Save Successful";
                result.ShowDialog();


            }
            catch (Exception ex)
            {
                result.Message = (ex.InnerException ?? ex).ToString();
                result.ShowDialog();
            }

            prnt.AccountsListBox.DataSource = container.AccountDetails.ToList();
            prnt.AccountsListBox.DisplayMember = "Name";

            return true;

        }
    }

    /// <summary>
    /// Sets the same enabled states as AccountTypeRadio_CheckedChanged for credit, loan and
    /// subscription, and leaves the controls unchanged when Plan is checked.
    /// </summary>
    private void EnableAppropriateControls()
    {
        if (IsCreditRadio.Checked || IsLoanRadio.Checked)
        {
            LastStatementBalanceTextBox.Enabled = true;
            MonthlyPaymentTextBox.Enabled = true;
            AbsoluteMinimumMonthlyTextBox.Enabled = true;
            PercentMinimumMonthlyTextBox.Enabled = true;
            InterestRateTextBox.Enabled = true;
            LastStatementDateTimePicker.Enabled = true;
            FirstMonthlyPaymentDateTimePicker.Enabled = true;
            UseSecondMonthlyPaymentCheckBox.Enabled = true;
            
            if(UseSecondMonthlyPaymentCheckBox.Checked)
            {
                SecondMonthlyPaymentDateTimePicker.Enabled = true;
            }
        }
        else if (IsSubscriptionRadio.Checked)
        {
            LastStatementBalanceTextBox.Enabled = false;
            MonthlyPaymentTextBox.Enabled = true;
            AbsoluteMinimumMonthlyTextBox.Enabled = false;
            PercentMinimumMonthlyTextBox.Enabled = false;
            InterestRateTextBox.Enabled = false;
            LastStatementDateTimePicker.Enabled = false;
            FirstMonthlyPaymentDateTimePicker.Enabled = true;
            UseSecondMonthlyPaymentCheckBox.Enabled = false;
            SecondMonthlyPaymentDateTimePicker.Enabled = false;
        }
    }

    /// <summary>
    /// Disposes the designer container, which owns the notify icon created in InitializeComponent.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and lays out the controls. Most inputs start disabled until a type is picked, though
    /// the statement balance box and the include-interest checkbox start enabled. The digit filter
    /// goes only on the monthly payment and statement balance boxes, and the type handler on the
    /// four account type radios.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddOrEditAccountDetailsForm));
        this.AccountNameTextBox = new System.Windows.Forms.TextBox();
        this.AccountNameLbl = new System.Windows.Forms.Label();
        this.InterestRateTextBox = new System.Windows.Forms.TextBox();
        this.AccountTypeRadioGroup = new System.Windows.Forms.GroupBox();
        this.IsPlanRadio = new System.Windows.Forms.RadioButton();
        this.IsLoanRadio = new System.Windows.Forms.RadioButton();
        this.IsCreditRadio = new System.Windows.Forms.RadioButton();
        this.IsSubscriptionRadio = new System.Windows.Forms.RadioButton();
        this.InterestRateLbl = new System.Windows.Forms.Label();
        this.MonthlyPaymentLbl = new System.Windows.Forms.Label();
        this.MonthlyPaymentTextBox = new System.Windows.Forms.TextBox();
        this.AbsoluteMinimumMonthlyTextBox = new System.Windows.Forms.TextBox();
        this.AbsoluteMinimumMonthlyPayment = new System.Windows.Forms.Label();
        this.PercentMinimumMonthlyTextBox = new System.Windows.Forms.TextBox();
        this.PercentMinimumMonthlyPaymentLbl = new System.Windows.Forms.Label();
        this.LastStatementDateLbl = new System.Windows.Forms.Label();
        this.FirstMonthlyPaymentLbl = new System.Windows.Forms.Label();
        this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
        this.FirstMonthlyPaymentDateTimePicker = new System.Windows.Forms.DateTimePicker();
        this.LastStatementDateTimePicker = new System.Windows.Forms.DateTimePicker();
        this.SecondMonthlyPaymentLbl = new System.Windows.Forms.Label();
        this.SecondMonthlyPaymentDateTimePicker = new System.Windows.Forms.DateTimePicker();
        this.UseSecondMonthlyPaymentCheckBox = new System.Windows.Forms.CheckBox();
        this.SubmitBtn = new System.Windows.Forms.Button();
        this.LastStatementBalanceTextBox = new System.Windows.Forms.TextBox();
        this.LastStatementBalanceLbl = new System.Windows.Forms.Label();
        this.IncludeInterestToMinPayCheckBox = new System.Windows.Forms.CheckBox();
        this.AccountTypeRadioGroup.SuspendLayout();
        this.SuspendLayout();
        // 
        // AccountNameTextBox
        // 
        this.AccountNameTextBox.Location = new System.Drawing.Point(12, 12);
        this.AccountNameTextBox.Name = "AccountNameTextBox";
        this.AccountNameTextBox.Size = new System.Drawing.Size(125, 27);
        this.AccountNameTextBox.TabIndex = 0;
        // 
        // AccountNameLbl
        // 
        this.AccountNameLbl.AutoSize = true;
        this.AccountNameLbl.Location = new System.Drawing.Point(143, 19);
        this.AccountNameLbl.Name = "AccountNameLbl";
        this.AccountNameLbl.Size = new System.Drawing.Size(107, 20);
        this.AccountNameLbl.TabIndex = 1;
        this.AccountNameLbl.Text = "Account Name";
        // 
        // InterestRateTextBox
        // 
        this.InterestRateTextBox.Enabled = false;
        this.InterestRateTextBox.Location = new System.Drawing.Point(12, 323);
        this.InterestRateTextBox.Name = "InterestRateTextBox";
        this.InterestRateTextBox.Size = new System.Drawing.Size(125, 27);
        this.InterestRateTextBox.TabIndex = 2;
        // 
        // AccountTypeRadioGroup
        // 
        this.AccountTypeRadioGroup.Controls.Add(this.IsPlanRadio);
        this.AccountTypeRadioGroup.Controls.Add(this.IsLoanRadio);
        this.AccountTypeRadioGroup.Controls.Add(this.IsCreditRadio);
        this.AccountTypeRadioGroup.Controls.Add(this.IsSubscriptionRadio);
        this.AccountTypeRadioGroup.Location = new System.Drawing.Point(12, 45);
        this.AccountTypeRadioGroup.Name = "AccountTypeRadioGroup";
        this.AccountTypeRadioGroup.Size = new System.Drawing.Size(125, 149);
        this.AccountTypeRadioGroup.TabIndex = 3;
        this.AccountTypeRadioGroup.TabStop = false;
        this.AccountTypeRadioGroup.Text = "Account Type";
        // 
        // IsPlanRadio
        // 
        this.IsPlanRadio.AutoSize = true;
        this.IsPlanRadio.Location = new System.Drawing.Point(8, 116);
        this.IsPlanRadio.Name = "IsPlanRadio";
        this.IsPlanRadio.Size = new System.Drawing.Size(58, 24);
        this.IsPlanRadio.TabIndex = 3;
        this.IsPlanRadio.TabStop = true;
        this.IsPlanRadio.Text = "Plan";
        this.IsPlanRadio.UseVisualStyleBackColor = true;
        this.IsPlanRadio.CheckedChanged += new System.EventHandler(this.AccountTypeRadio_CheckedChanged);
        // 
        // IsLoanRadio
        // 
        this.IsLoanRadio.AutoSize = true;
        this.IsLoanRadio.Location = new System.Drawing.Point(8, 86);
        this.IsLoanRadio.Name = "IsLoanRadio";
        this.IsLoanRadio.Size = new System.Drawing.Size(62, 24);
        this.IsLoanRadio.TabIndex = 2;
        this.IsLoanRadio.TabStop = true;
        this.IsLoanRadio.Text = "Loan";
        this.IsLoanRadio.UseVisualStyleBackColor = true;
        this.IsLoanRadio.CheckedChanged += new System.EventHandler(this.AccountTypeRadio_CheckedChanged);
        // 
        // IsCreditRadio
        // 
        this.IsCreditRadio.AutoSize = true;
        this.IsCreditRadio.Location = new System.Drawing.Point(8, 56);
        this.IsCreditRadio.Name = "IsCreditRadio";
        this.IsCreditRadio.Size = new System.Drawing.Size(70, 24);
        this.IsCreditRadio.TabIndex = 1;
        this.IsCreditRadio.TabStop = true;
        this.IsCreditRadio.Text = "Credit";
        this.IsCreditRadio.UseVisualStyleBackColor = true;
        this.IsCreditRadio.CheckedChanged += new System.EventHandler(this.AccountTypeRadio_CheckedChanged);
        // 
        // IsSubscriptionRadio
        // 
        this.IsSubscriptionRadio.AutoSize = true;
        this.IsSubscriptionRadio.Location = new System.Drawing.Point(8, 26);
        this.IsSubscriptionRadio.Name = "IsSubscriptionRadio";
        this.IsSubscriptionRadio.Size = new System.Drawing.Size(112, 24);
        this.IsSubscriptionRadio.TabIndex = 0;
        this.IsSubscriptionRadio.TabStop = true;
        this.IsSubscriptionRadio.Text = "Subscription";
        this.IsSubscriptionRadio.UseVisualStyleBackColor = true;
        this.IsSubscriptionRadio.CheckedChanged += new System.EventHandler(this.AccountTypeRadio_CheckedChanged);
        // 
        // InterestRateLbl
        // 
        this.InterestRateLbl.AutoSize = true;
        this.InterestRateLbl.Location = new System.Drawing.Point(148, 330);
        this.InterestRateLbl.Name = "InterestRateLbl";
        this.InterestRateLbl.Size = new System.Drawing.Size(114, 20);
        this.InterestRateLbl.TabIndex = 4;
        this.InterestRateLbl.Text = "Interest Rate(%)";
        // 
        // MonthlyPaymentLbl
        // 
        this.MonthlyPaymentLbl.AutoSize = true;
        this.MonthlyPaymentLbl.Location = new System.Drawing.Point(148, 231);
        this.MonthlyPaymentLbl.Name = "MonthlyPaymentLbl";
        this.MonthlyPaymentLbl.Size = new System.Drawing.Size(123, 20);
        this.MonthlyPaymentLbl.TabIndex = 5;
        this.MonthlyPaymentLbl.Text = "Monthly Payment";
        // 
        // MonthlyPaymentTextBox
        // 
        this.MonthlyPaymentTextBox.Enabled = false;
        this.MonthlyPaymentTextBox.Location = new System.Drawing.Point(12, 224);
        this.MonthlyPaymentTextBox.Name = "MonthlyPaymentTextBox";
        this.MonthlyPaymentTextBox.Size = new System.Drawing.Size(125, 27);
        this.MonthlyPaymentTextBox.TabIndex = 6;
        this.MonthlyPaymentTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
        // 
        // AbsoluteMinimumMonthlyTextBox
        // 
        this.AbsoluteMinimumMonthlyTextBox.Enabled = false;
        this.AbsoluteMinimumMonthlyTextBox.Location = new System.Drawing.Point(12, 257);
        this.AbsoluteMinimumMonthlyTextBox.Name = "AbsoluteMinimumMonthlyTextBox";
        this.AbsoluteMinimumMonthlyTextBox.Size = new System.Drawing.Size(125, 27);
        this.AbsoluteMinimumMonthlyTextBox.TabIndex = 7;
        // 
        // AbsoluteMinimumMonthlyPayment
        // 
        this.AbsoluteMinimumMonthlyPayment.AutoSize = true;
        this.AbsoluteMinimumMonthlyPayment.Location = new System.Drawing.Point(148, 264);
        this.AbsoluteMinimumMonthlyPayment.Name = "AbsoluteMinimumMonthlyPayment";
        this.AbsoluteMinimumMonthlyPayment.Size = new System.Drawing.Size(253, 20);
        this.AbsoluteMinimumMonthlyPayment.TabIndex = 8;
        this.AbsoluteMinimumMonthlyPayment.Text = "Absolute Minimum Monthly Payment";
        // 
        // PercentMinimumMonthlyTextBox
        // 
        this.PercentMinimumMonthlyTextBox.Enabled = false;
        this.PercentMinimumMonthlyTextBox.Location = new System.Drawing.Point(12, 290);
        this.PercentMinimumMonthlyTextBox.Name = "PercentMinimumMonthlyTextBox";
        this.PercentMinimumMonthlyTextBox.Size = new System.Drawing.Size(125, 27);
        this.PercentMinimumMonthlyTextBox.TabIndex = 9;
        // 
        // PercentMinimumMonthlyPaymentLbl
        // 
        this.PercentMinimumMonthlyPaymentLbl.AutoSize = true;
        this.PercentMinimumMonthlyPaymentLbl.Location = new System.Drawing.Point(148, 297);
        this.PercentMinimumMonthlyPaymentLbl.Name = "PercentMinimumMonthlyPaymentLbl";
        this.PercentMinimumMonthlyPaymentLbl.Size = new System.Drawing.Size(212, 20);
        this.PercentMinimumMonthlyPaymentLbl.TabIndex = 10;
        this.PercentMinimumMonthlyPaymentLbl.Text = "Minimum Monthly Payment(%)";
        // 
        // LastStatementDateLbl
        // 
        this.LastStatementDateLbl.AutoSize = true;
        this.LastStatementDateLbl.Location = new System.Drawing.Point(12, 383);
        this.LastStatementDateLbl.Name = "LastStatementDateLbl";
        this.LastStatementDateLbl.Size = new System.Drawing.Size(143, 20);
        this.LastStatementDateLbl.TabIndex = 12;
        this.LastStatementDateLbl.Text = "Last Statement Date";
        // 
        // FirstMonthlyPaymentLbl
        // 
        this.FirstMonthlyPaymentLbl.AutoSize = true;
        this.FirstMonthlyPaymentLbl.Location = new System.Drawing.Point(12, 436);
        this.FirstMonthlyPaymentLbl.Name = "FirstMonthlyPaymentLbl";
        this.FirstMonthlyPaymentLbl.Size = new System.Drawing.Size(154, 20);
        this.FirstMonthlyPaymentLbl.TabIndex = 13;
        this.FirstMonthlyPaymentLbl.Text = "First Monthly Payment";
        // 
        // notifyIcon1
        // 
        this.notifyIcon1.Text = "notifyIcon1";
        this.notifyIcon1.Visible = true;
        // 
        // FirstMonthlyPaymentDateTimePicker
        // 
        this.FirstMonthlyPaymentDateTimePicker.Enabled = false;
        this.FirstMonthlyPaymentDateTimePicker.Location = new System.Drawing.Point(12, 459);
        this.FirstMonthlyPaymentDateTimePicker.Name = "FirstMonthlyPaymentDateTimePicker";
        this.FirstMonthlyPaymentDateTimePicker.Size = new System.Drawing.Size(250, 27);
        this.FirstMonthlyPaymentDateTimePicker.TabIndex = 14;
        // 
        // LastStatementDateTimePicker
        // 
        this.LastStatementDateTimePicker.Enabled = false;
        this.LastStatementDateTimePicker.Location = new System.Drawing.Point(12, 406);
        this.LastStatementDateTimePicker.Name = "LastStatementDateTimePicker";
        this.LastStatementDateTimePicker.Size = new System.Drawing.Size(250, 27);
        this.LastStatementDateTimePicker.TabIndex = 15;
        // 
        // SecondMonthlyPaymentLbl
        // 
        this.SecondMonthlyPaymentLbl.AutoSize = true;
        this.SecondMonthlyPaymentLbl.Location = new System.Drawing.Point(12, 519);
        this.SecondMonthlyPaymentLbl.Name = "SecondMonthlyPaymentLbl";
        this.SecondMonthlyPaymentLbl.Size = new System.Drawing.Size(176, 20);
        this.SecondMonthlyPaymentLbl.TabIndex = 16;
        this.SecondMonthlyPaymentLbl.Text = "Second Monthly Payment";
        // 
        // SecondMonthlyPaymentDateTimePicker
        // 
        this.SecondMonthlyPaymentDateTimePicker.Enabled = false;
        this.SecondMonthlyPaymentDateTimePicker.Location = new System.Drawing.Point(12, 542);
        this.SecondMonthlyPaymentDateTimePicker.Name = "SecondMonthlyPaymentDateTimePicker";
        this.SecondMonthlyPaymentDateTimePicker.Size = new System.Drawing.Size(250, 27);
        this.SecondMonthlyPaymentDateTimePicker.TabIndex = 17;
        // 
        // UseSecondMonthlyPaymentCheckBox
        // 
        this.UseSecondMonthlyPaymentCheckBox.AutoSize = true;
        this.UseSecondMonthlyPaymentCheckBox.Enabled = false;
        this.UseSecondMonthlyPaymentCheckBox.Location = new System.Drawing.Point(12, 492);
        this.UseSecondMonthlyPaymentCheckBox.Name = "UseSecondMonthlyPaymentCheckBox";
        this.UseSecondMonthlyPaymentCheckBox.Size = new System.Drawing.Size(193, 24);
        this.UseSecondMonthlyPaymentCheckBox.TabIndex = 18;
        this.UseSecondMonthlyPaymentCheckBox.Text = "Monthly Payment Is Split";
        this.UseSecondMonthlyPaymentCheckBox.UseVisualStyleBackColor = true;
        this.UseSecondMonthlyPaymentCheckBox.CheckedChanged += new System.EventHandler(this.UseSecondMonthlyPaymentCheckBox_CheckedChanged);
        // 
        // SubmitBtn
        // 
        this.SubmitBtn.Location = new System.Drawing.Point(314, 540);
        this.SubmitBtn.Name = "SubmitBtn";
        this.SubmitBtn.Size = new System.Drawing.Size(94, 29);
        this.SubmitBtn.TabIndex = 19;
        this.SubmitBtn.Text = "Add";
        this.SubmitBtn.UseVisualStyleBackColor = true;
        this.SubmitBtn.Click += new System.EventHandler(this.SubmitBtn_Click);
        // 
        // LastStatementBalanceTextBox
        // 
        this.LastStatementBalanceTextBox.Location = new System.Drawing.Point(12, 191);
        this.LastStatementBalanceTextBox.Name = "LastStatementBalanceTextBox";
        this.LastStatementBalanceTextBox.Size = new System.Drawing.Size(125, 27);
        this.LastStatementBalanceTextBox.TabIndex = 20;
        this.LastStatementBalanceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
        // 
        // LastStatementBalanceLbl
        // 
        this.LastStatementBalanceLbl.AutoSize = true;
        this.LastStatementBalanceLbl.Location = new System.Drawing.Point(148, 198);
        this.LastStatementBalanceLbl.Name = "LastStatementBalanceLbl";
        this.LastStatementBalanceLbl.Size = new System.Drawing.Size(167, 20);
        this.LastStatementBalanceLbl.TabIndex = 21;
        this.LastStatementBalanceLbl.Text = "Last Statement Balance ";
        // 
        // IncludeInterestToMinPayCheckBox
        // 
        this.IncludeInterestToMinPayCheckBox.AutoSize = true;
        this.IncludeInterestToMinPayCheckBox.Location = new System.Drawing.Point(12, 356);
        this.IncludeInterestToMinPayCheckBox.Name = "IncludeInterestToMinPayCheckBox";
        this.IncludeInterestToMinPayCheckBox.Size = new System.Drawing.Size(279, 24);
        this.IncludeInterestToMinPayCheckBox.TabIndex = 22;
        this.IncludeInterestToMinPayCheckBox.Text = "Include Interest To MInimum Payment";
        this.IncludeInterestToMinPayCheckBox.UseVisualStyleBackColor = true;
        // 
        // AddOrEditAccountDetailsForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(420, 581);
        this.Controls.Add(this.IncludeInterestToMinPayCheckBox);
        this.Controls.Add(this.LastStatementBalanceLbl);
        this.Controls.Add(this.LastStatementBalanceTextBox);
        this.Controls.Add(this.SubmitBtn);
        this.Controls.Add(this.UseSecondMonthlyPaymentCheckBox);
        this.Controls.Add(this.SecondMonthlyPaymentDateTimePicker);
        this.Controls.Add(this.SecondMonthlyPaymentLbl);
        this.Controls.Add(this.LastStatementDateTimePicker);
        this.Controls.Add(this.FirstMonthlyPaymentDateTimePicker);
        this.Controls.Add(this.FirstMonthlyPaymentLbl);
        this.Controls.Add(this.LastStatementDateLbl);
        this.Controls.Add(this.PercentMinimumMonthlyPaymentLbl);
        this.Controls.Add(this.PercentMinimumMonthlyTextBox);
        this.Controls.Add(this.AbsoluteMinimumMonthlyPayment);
        this.Controls.Add(this.AbsoluteMinimumMonthlyTextBox);
        this.Controls.Add(this.MonthlyPaymentTextBox);
        this.Controls.Add(this.MonthlyPaymentLbl);
        this.Controls.Add(this.InterestRateLbl);
        this.Controls.Add(this.AccountTypeRadioGroup);
        this.Controls.Add(this.InterestRateTextBox);
        this.Controls.Add(this.AccountNameLbl);
        this.Controls.Add(this.AccountNameTextBox);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "AddOrEditAccountDetailsForm";
        this.Text = "Add Account";
        this.AccountTypeRadioGroup.ResumeLayout(false);
        this.AccountTypeRadioGroup.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// Owns notifyIcon1 and is disposed in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TextBox AccountNameTextBox;
    private System.Windows.Forms.Label AccountNameLbl;
    private System.Windows.Forms.TextBox InterestRateTextBox;
    private System.Windows.Forms.GroupBox AccountTypeRadioGroup;
    private System.Windows.Forms.RadioButton IsLoanRadio;
    private System.Windows.Forms.RadioButton IsCreditRadio;
    private System.Windows.Forms.RadioButton IsSubscriptionRadio;
    private System.Windows.Forms.Label InterestRateLbl;
    private System.Windows.Forms.Label MonthlyPaymentLbl;
    private System.Windows.Forms.TextBox MonthlyPaymentTextBox;
    private System.Windows.Forms.TextBox AbsoluteMinimumMonthlyTextBox;
    private System.Windows.Forms.Label AbsoluteMinimumMonthlyPayment;
    private System.Windows.Forms.TextBox PercentMinimumMonthlyTextBox;
    private System.Windows.Forms.Label PercentMinimumMonthlyPaymentLbl;
    private System.Windows.Forms.Label LastStatementDateLbl;
    private System.Windows.Forms.Label FirstMonthlyPaymentLbl;
    /// <summary>
    /// Created inside the components container and set visible in InitializeComponent.
    /// </summary>
    private System.Windows.Forms.NotifyIcon notifyIcon1;
    private System.Windows.Forms.DateTimePicker FirstMonthlyPaymentDateTimePicker;
    private System.Windows.Forms.DateTimePicker LastStatementDateTimePicker;
    private System.Windows.Forms.Label SecondMonthlyPaymentLbl;
    private System.Windows.Forms.DateTimePicker SecondMonthlyPaymentDateTimePicker;
    private System.Windows.Forms.CheckBox UseSecondMonthlyPaymentCheckBox;
    private System.Windows.Forms.Button SubmitBtn;
    private System.Windows.Forms.TextBox LastStatementBalanceTextBox;
    private System.Windows.Forms.Label LastStatementBalanceLbl;
    private System.Windows.Forms.CheckBox IncludeInterestToMinPayCheckBox;
    private System.Windows.Forms.RadioButton IsPlanRadio;
}
