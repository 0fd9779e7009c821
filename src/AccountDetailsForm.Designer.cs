namespace FinanceTrackerApplication {
    partial class AccountDetailsForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountDetailsForm));
            AccountsListBox = new System.Windows.Forms.ListBox();
            AddAccountBtn = new System.Windows.Forms.Button();
            addedCalnedorTransactionsTableBindingSource = new System.Windows.Forms.BindingSource(components);
            UpdateAccountsBtn = new System.Windows.Forms.Button();
            EditAccountBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)addedCalnedorTransactionsTableBindingSource).BeginInit();
            SuspendLayout();
            // 
            // AccountsListBox
            // 
            AccountsListBox.FormattingEnabled = true;
            AccountsListBox.ItemHeight = 20;
            AccountsListBox.Location = new System.Drawing.Point(12, 16);
            AccountsListBox.Name = "AccountsListBox";
            AccountsListBox.Size = new System.Drawing.Size(316, 404);
            AccountsListBox.TabIndex = 0;
            // 
            // AddAccountBtn
            // 
            AddAccountBtn.Location = new System.Drawing.Point(683, 391);
            AddAccountBtn.Name = "AddAccountBtn";
            AddAccountBtn.Size = new System.Drawing.Size(105, 29);
            AddAccountBtn.TabIndex = 1;
            AddAccountBtn.Text = "Add Account";
            AddAccountBtn.UseVisualStyleBackColor = true;
            AddAccountBtn.Click += AddAccountBtn_Click;
            // 
            // addedCalnedorTransactionsTableBindingSource
            // 
            addedCalnedorTransactionsTableBindingSource.DataSource = typeof(Migrations.AddedCalnedorTransactionsTable);
            // 
            // UpdateAccountsBtn
            // 
            UpdateAccountsBtn.Location = new System.Drawing.Point(657, 286);
            UpdateAccountsBtn.Name = "UpdateAccountsBtn";
            UpdateAccountsBtn.Size = new System.Drawing.Size(131, 29);
            UpdateAccountsBtn.TabIndex = 2;
            UpdateAccountsBtn.Text = "Update Accounts";
            UpdateAccountsBtn.UseVisualStyleBackColor = true;
            UpdateAccountsBtn.Click += UpdateAccountsBtn_Click;
            // 
            // EditAccountBtn
            // 
            EditAccountBtn.Location = new System.Drawing.Point(683, 356);
            EditAccountBtn.Name = "EditAccountBtn";
            EditAccountBtn.Size = new System.Drawing.Size(105, 29);
            EditAccountBtn.TabIndex = 3;
            EditAccountBtn.Text = "Edit Account";
            EditAccountBtn.UseVisualStyleBackColor = true;
            EditAccountBtn.Click += EditAccountBtn_Click;
            // 
            // AccountDetailsForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(EditAccountBtn);
            Controls.Add(UpdateAccountsBtn);
            Controls.Add(AddAccountBtn);
            Controls.Add(AccountsListBox);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "AccountDetailsForm";
            Text = "AccountDetailsForm";
            ((System.ComponentModel.ISupportInitialize)addedCalnedorTransactionsTableBindingSource).EndInit();
            ResumeLayout(false);
        }

        private System.Windows.Forms.Button AddAccountBtn;
        private System.Windows.Forms.BindingSource addedCalnedorTransactionsTableBindingSource;
        internal System.Windows.Forms.ListBox AccountsListBox;
        private System.Windows.Forms.Button UpdateAccountsBtn;
        private System.Windows.Forms.Button EditAccountBtn;
    }
}
