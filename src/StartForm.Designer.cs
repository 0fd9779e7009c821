namespace FinanceTrackerApplication
{
    partial class StartForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            plotView = new OxyPlot.WindowsForms.PlotView();
            PaymentInThePastTable = new TableLayoutPanel();
            NewEntryBtn = new Button();
            EditEntryBtn = new Button();
            AccountsBtn = new Button();
            EarningsBtn = new Button();
            YTDEarningsBtn = new Button();
            TransactionsBtn = new Button();
            SuspendLayout();
            // 
            // plotView
            // 
            plotView.BackColor = Color.White;
            plotView.Location = new Point(12, 12);
            plotView.Name = "plotView";
            plotView.Size = new Size(600, 440);
            plotView.TabIndex = 0;
            // 
            // PaymentInThePastTable
            // 
            PaymentInThePastTable.AutoScroll = true;
            PaymentInThePastTable.ColumnCount = 4;
            PaymentInThePastTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            PaymentInThePastTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            PaymentInThePastTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            PaymentInThePastTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            PaymentInThePastTable.GrowStyle = TableLayoutPanelGrowStyle.AddRows;
            PaymentInThePastTable.Location = new Point(624, 12);
            PaymentInThePastTable.Name = "PaymentInThePastTable";
            PaymentInThePastTable.Size = new Size(300, 440);
            PaymentInThePastTable.TabIndex = 1;
            // 
            // NewEntryBtn
            // 
            NewEntryBtn.Location = new Point(12, 470);
            NewEntryBtn.Name = "NewEntryBtn";
            NewEntryBtn.Size = new Size(140, 29);
            NewEntryBtn.TabIndex = 2;
            NewEntryBtn.Text = "New Daily Entry";
            NewEntryBtn.UseVisualStyleBackColor = true;
            NewEntryBtn.Click += NewEntryBtn_Click;
            // 
            // EditEntryBtn
            // 
            EditEntryBtn.Location = new Point(162, 470);
            EditEntryBtn.Name = "EditEntryBtn";
            EditEntryBtn.Size = new Size(140, 29);
            EditEntryBtn.TabIndex = 3;
            EditEntryBtn.Text = "Edit Daily Entry";
            EditEntryBtn.UseVisualStyleBackColor = true;
            EditEntryBtn.Click += EditEntryBtn_Click;
            // 
            // AccountsBtn
            // 
            AccountsBtn.Location = new Point(312, 470);
            AccountsBtn.Name = "AccountsBtn";
            AccountsBtn.Size = new Size(140, 29);
            AccountsBtn.TabIndex = 4;
            AccountsBtn.Text = "Accounts";
            AccountsBtn.UseVisualStyleBackColor = true;
            AccountsBtn.Click += AccountsBtn_Click;
            // 
            // EarningsBtn
            // 
            EarningsBtn.Location = new Point(462, 470);
            EarningsBtn.Name = "EarningsBtn";
            EarningsBtn.Size = new Size(140, 29);
            EarningsBtn.TabIndex = 5;
            EarningsBtn.Text = "Add Earnings";
            EarningsBtn.UseVisualStyleBackColor = true;
            EarningsBtn.Click += EarningsBtn_Click;
            // 
            // YTDEarningsBtn
            // 
            YTDEarningsBtn.Location = new Point(612, 470);
            YTDEarningsBtn.Name = "YTDEarningsBtn";
            YTDEarningsBtn.Size = new Size(140, 29);
            YTDEarningsBtn.TabIndex = 6;
            YTDEarningsBtn.Text = "Add YTD Earnings";
            YTDEarningsBtn.UseVisualStyleBackColor = true;
            YTDEarningsBtn.Click += YTDEarningsBtn_Click;
            // 
            // TransactionsBtn
            // 
            TransactionsBtn.Location = new Point(762, 470);
            TransactionsBtn.Name = "TransactionsBtn";
            TransactionsBtn.Size = new Size(140, 29);
            TransactionsBtn.TabIndex = 7;
            TransactionsBtn.Text = "Transactions";
            TransactionsBtn.UseVisualStyleBackColor = true;
            TransactionsBtn.Click += TransactionsBtn_Click;
            // 
            // StartForm
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(936, 511);
            Controls.Add(plotView);
            Controls.Add(PaymentInThePastTable);
            Controls.Add(NewEntryBtn);
            Controls.Add(EditEntryBtn);
            Controls.Add(AccountsBtn);
            Controls.Add(EarningsBtn);
            Controls.Add(YTDEarningsBtn);
            Controls.Add(TransactionsBtn);
            Name = "StartForm";
            Text = "Finance Tracker";
            ResumeLayout(false);
        }

        private OxyPlot.WindowsForms.PlotView plotView;
        internal TableLayoutPanel PaymentInThePastTable;
        private Button NewEntryBtn;
        private Button EditEntryBtn;
        private Button AccountsBtn;
        private Button EarningsBtn;
        private Button YTDEarningsBtn;
        private Button TransactionsBtn;
    }
}
