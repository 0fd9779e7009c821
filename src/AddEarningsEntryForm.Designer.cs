namespace FinanceTrackerApplication
{
    partial class AddEarningsEntryForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddEarningsEntryForm));
            tableLayoutPanel1 = new TableLayoutPanel();
            TotalEarnedTextBox = new TextBox();
            UberLbl = new Label();
            LyftLbl = new Label();
            StripeLbl = new Label();
            GrubHubLbl = new Label();
            DoorDashLbl = new Label();
            VenmoLbl = new Label();
            CashAppLbl = new Label();
            FiverrLbl = new Label();
            YTDMilesLbl = new Label();
            UberTextBox = new TextBox();
            LyftTextBox = new TextBox();
            StripeTextBox = new TextBox();
            GrubHubTextBox = new TextBox();
            DoorDashTextBox = new TextBox();
            VenmoTextBox = new TextBox();
            CashAppTextBox = new TextBox();
            FiverrTextBox = new TextBox();
            YTDMilesTextBox = new TextBox();
            TotalEarnedLbl = new Label();
            dateTimePicker = new DateTimePicker();
            SubmitBtn = new Button();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 5;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(TotalEarnedTextBox, 1, 5);
            tableLayoutPanel1.Controls.Add(UberLbl, 0, 0);
            tableLayoutPanel1.Controls.Add(LyftLbl, 1, 0);
            tableLayoutPanel1.Controls.Add(StripeLbl, 2, 0);
            tableLayoutPanel1.Controls.Add(GrubHubLbl, 3, 0);
            tableLayoutPanel1.Controls.Add(DoorDashLbl, 4, 0);
            tableLayoutPanel1.Controls.Add(VenmoLbl, 0, 2);
            tableLayoutPanel1.Controls.Add(CashAppLbl, 1, 2);
            tableLayoutPanel1.Controls.Add(FiverrLbl, 2, 2);
            tableLayoutPanel1.Controls.Add(YTDMilesLbl, 0, 4);
            tableLayoutPanel1.Controls.Add(UberTextBox, 0, 1);
            tableLayoutPanel1.Controls.Add(LyftTextBox, 1, 1);
            tableLayoutPanel1.Controls.Add(StripeTextBox, 2, 1);
            tableLayoutPanel1.Controls.Add(GrubHubTextBox, 3, 1);
            tableLayoutPanel1.Controls.Add(DoorDashTextBox, 4, 1);
            tableLayoutPanel1.Controls.Add(VenmoTextBox, 0, 3);
            tableLayoutPanel1.Controls.Add(CashAppTextBox, 1, 3);
            tableLayoutPanel1.Controls.Add(FiverrTextBox, 2, 3);
            tableLayoutPanel1.Controls.Add(YTDMilesTextBox, 0, 5);
            tableLayoutPanel1.Controls.Add(TotalEarnedLbl, 1, 4);
            tableLayoutPanel1.Location = new Point(28, 25);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 6;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            tableLayoutPanel1.Size = new Size(528, 199);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // TotalEarnedTextBox
            // 
            TotalEarnedTextBox.Location = new Point(103, 153);
            TotalEarnedTextBox.Name = "TotalEarnedTextBox";
            TotalEarnedTextBox.Size = new Size(94, 27);
            TotalEarnedTextBox.TabIndex = 3;
            TotalEarnedTextBox.KeyPress += NumberTextBox_KeyPress;
            // 
            // UberLbl
            // 
            UberLbl.AutoSize = true;
            UberLbl.Location = new Point(3, 0);
            UberLbl.Name = "UberLbl";
            UberLbl.Size = new Size(41, 20);
            UberLbl.TabIndex = 0;
            UberLbl.Text = "Uber";
            // 
            // LyftLbl
            // 
            LyftLbl.AutoSize = true;
            LyftLbl.Location = new Point(103, 0);
            LyftLbl.Name = "LyftLbl";
            LyftLbl.Size = new Size(32, 20);
            LyftLbl.TabIndex = 1;
            LyftLbl.Text = "Lyft";
            // 
            // StripeLbl
            // 
            StripeLbl.AutoSize = true;
            StripeLbl.Location = new Point(203, 0);
            StripeLbl.Name = "StripeLbl";
            StripeLbl.Size = new Size(48, 20);
            StripeLbl.TabIndex = 2;
            StripeLbl.Text = "Stripe";
            // 
            // GrubHubLbl
            // 
            GrubHubLbl.AutoSize = true;
            GrubHubLbl.Location = new Point(303, 0);
            GrubHubLbl.Name = "GrubHubLbl";
            GrubHubLbl.Size = new Size(69, 20);
            GrubHubLbl.TabIndex = 3;
            GrubHubLbl.Text = "GrubHub";
            // 
            // DoorDashLbl
            // 
            DoorDashLbl.AutoSize = true;
            DoorDashLbl.Location = new Point(403, 0);
            DoorDashLbl.Name = "DoorDashLbl";
            DoorDashLbl.Size = new Size(76, 20);
            DoorDashLbl.TabIndex = 4;
            DoorDashLbl.Text = "DoorDash";
            // 
            // VenmoLbl
            // 
            VenmoLbl.AutoSize = true;
            VenmoLbl.Location = new Point(3, 60);
            VenmoLbl.Name = "VenmoLbl";
            VenmoLbl.Size = new Size(55, 20);
            VenmoLbl.TabIndex = 5;
            VenmoLbl.Text = "Venmo";
            // 
            // CashAppLbl
            // 
            CashAppLbl.AutoSize = true;
            CashAppLbl.Location = new Point(103, 60);
            CashAppLbl.Name = "CashAppLbl";
            CashAppLbl.Size = new Size(68, 20);
            CashAppLbl.TabIndex = 6;
            CashAppLbl.Text = "CashApp";
            // 
            // FiverrLbl
            // 
            FiverrLbl.AutoSize = true;
            FiverrLbl.Location = new Point(203, 60);
            FiverrLbl.Name = "FiverrLbl";
            FiverrLbl.Size = new Size(45, 20);
            FiverrLbl.TabIndex = 7;
            FiverrLbl.Text = "Fiverr";
            // 
            // YTDMilesLbl
            // 
            YTDMilesLbl.AutoSize = true;
            YTDMilesLbl.Location = new Point(3, 120);
            YTDMilesLbl.Name = "YTDMilesLbl";
            YTDMilesLbl.Size = new Size(75, 20);
            YTDMilesLbl.TabIndex = 8;
            YTDMilesLbl.Text = "YTD Miles";
            // 
            // UberTextBox
            // 
            UberTextBox.Location = new Point(3, 33);
            UberTextBox.Name = "UberTextBox";
            UberTextBox.Size = new Size(94, 27);
            UberTextBox.TabIndex = 9;
            UberTextBox.KeyPress += NumberTextBox_KeyPress;
            // 
            // LyftTextBox
            // 
            LyftTextBox.Location = new Point(103, 33);
            LyftTextBox.Name = "LyftTextBox";
            LyftTextBox.Size = new Size(94, 27);
            LyftTextBox.TabIndex = 10;
            LyftTextBox.KeyPress += NumberTextBox_KeyPress;
            // 
            // StripeTextBox
            // 
            StripeTextBox.Location = new Point(203, 33);
            StripeTextBox.Name = "StripeTextBox";
            StripeTextBox.Size = new Size(94, 27);
            StripeTextBox.TabIndex = 11;
            StripeTextBox.KeyPress += NumberTextBox_KeyPress;
            // 
            // GrubHubTextBox
            // 
            GrubHubTextBox.Location = new Point(303, 33);
            GrubHubTextBox.Name = "GrubHubTextBox";
            GrubHubTextBox.Size = new Size(94, 27);
            GrubHubTextBox.TabIndex = 12;
            GrubHubTextBox.KeyPress += NumberTextBox_KeyPress;
            // 
            // DoorDashTextBox
            // 
            DoorDashTextBox.Location = new Point(403, 33);
            DoorDashTextBox.Name = "DoorDashTextBox";
            DoorDashTextBox.Size = new Size(122, 27);
            DoorDashTextBox.TabIndex = 13;
            DoorDashTextBox.KeyPress += NumberTextBox_KeyPress;
            // 
            // VenmoTextBox
            // 
            VenmoTextBox.Location = new Point(3, 93);
            VenmoTextBox.Name = "VenmoTextBox";
            VenmoTextBox.Size = new Size(94, 27);
            VenmoTextBox.TabIndex = 14;
            VenmoTextBox.KeyPress += NumberTextBox_KeyPress;
            // 
            // CashAppTextBox
            // 
            CashAppTextBox.Location = new Point(103, 93);
            CashAppTextBox.Name = "CashAppTextBox";
            CashAppTextBox.Size = new Size(94, 27);
            CashAppTextBox.TabIndex = 15;
            CashAppTextBox.KeyPress += NumberTextBox_KeyPress;
            // 
            // FiverrTextBox
            // 
            FiverrTextBox.Location = new Point(203, 93);
            FiverrTextBox.Name = "FiverrTextBox";
            FiverrTextBox.Size = new Size(94, 27);
            FiverrTextBox.TabIndex = 16;
            FiverrTextBox.KeyPress += NumberTextBox_KeyPress;
            // 
            // YTDMilesTextBox
            // 
            YTDMilesTextBox.Location = new Point(3, 153);
            YTDMilesTextBox.Name = "YTDMilesTextBox";
            YTDMilesTextBox.Size = new Size(94, 27);
            YTDMilesTextBox.TabIndex = 17;
            YTDMilesTextBox.KeyPress += NumberTextBox_KeyPress;
            // 
            // TotalEarnedLbl
            // 
            TotalEarnedLbl.AutoSize = true;
            TotalEarnedLbl.Location = new Point(103, 120);
            TotalEarnedLbl.Name = "TotalEarnedLbl";
            TotalEarnedLbl.Size = new Size(92, 20);
            TotalEarnedLbl.TabIndex = 18;
            TotalEarnedLbl.Text = "Total Earned";
            // 
            // dateTimePicker
            // 
            dateTimePicker.Location = new Point(26, 360);
            dateTimePicker.Name = "dateTimePicker";
            dateTimePicker.Size = new Size(250, 27);
            dateTimePicker.TabIndex = 1;
            // 
            // SubmitBtn
            // 
            SubmitBtn.Location = new Point(651, 387);
            SubmitBtn.Name = "SubmitBtn";
            SubmitBtn.Size = new Size(94, 29);
            SubmitBtn.TabIndex = 2;
            SubmitBtn.Text = "Add";
            SubmitBtn.UseVisualStyleBackColor = true;
            SubmitBtn.Click += SubmitBtn_Click;
            // 
            // AddEarningsEntryForm
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(800, 450);
            Controls.Add(SubmitBtn);
            Controls.Add(dateTimePicker);
            Controls.Add(tableLayoutPanel1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "AddEarningsEntryForm";
            Text = "Add an Earnings Entry";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        
        private TableLayoutPanel tableLayoutPanel1;
        private Label UberLbl;
        private Label LyftLbl;
        private Label StripeLbl;
        private Label GrubHubLbl;
        private Label DoorDashLbl;
        private Label VenmoLbl;
        private Label CashAppLbl;
        private Label FiverrLbl;
        private Label YTDMilesLbl;
        private TextBox UberTextBox;
        private TextBox LyftTextBox;
        private TextBox StripeTextBox;
        private TextBox GrubHubTextBox;
        private TextBox DoorDashTextBox;
        private TextBox VenmoTextBox;
        private TextBox CashAppTextBox;
        private TextBox FiverrTextBox;
        private TextBox YTDMilesTextBox;
        private DateTimePicker dateTimePicker;
        private Button SubmitBtn;

        private TextBox TotalEarnedTextBox;

        private Label TotalEarnedLbl;
    }
}
