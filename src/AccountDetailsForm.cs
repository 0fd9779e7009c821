/*
 * Loads all saved accounts once, when the window is built, and lists them by their Name property.
 * The add and edit buttons open a second form without blocking and pass it this window. The update
 * button calls a static refresh, and nothing here reloads the list afterwards.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Windows.Forms;

namespace FinanceTrackerApplication {
    public partial class AccountDetailsForm : Form {
        public AccountDetailsForm() {
            InitializeComponent();

            using (var myContext = new FinanceModel()) {
                // ToList runs the query before the context is disposed, so the list keeps
                // materialized objects.
                var accounts = myContext.AccountDetails.ToList();
                AccountsListBox.DataSource = accounts;
                AccountsListBox.DisplayMember = "Name";
            }

        }

        private void AddAccountBtn_Click(object sender, EventArgs e) {
            var frm = new AddOrEditAccountDetailsForm(AddOrEditAccountDetailsForm.AddOrEdit.Add, this);
            frm.Show();
        }


        private void UpdateAccountsBtn_Click(object sender, EventArgs e) {
            AccountDetailsEntry.UpdateAccounts();
        }

        private void EditAccountBtn_Click(object sender, EventArgs e) {
            // With an empty list or no selection, the click does nothing.
            if (AccountsListBox.SelectedItem != null) {
                var frm = new AddOrEditAccountDetailsForm((AccountDetailsEntry)AccountsListBox.SelectedItem, this);
                frm.Show();
            }
        }
    }
}
