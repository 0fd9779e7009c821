namespace FinanceTrackerApplication
{
    partial class FinancialTrackerForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinancialTrackerForm));
            this.aidvantageTextBox = new System.Windows.Forms.TextBox();
            this.paypalTextBox = new System.Windows.Forms.TextBox();
            this.dfsTextBox = new System.Windows.Forms.TextBox();
            this.driveTextBox = new System.Windows.Forms.TextBox();
            this.dadTextBox = new System.Windows.Forms.TextBox();
            this.aidvantageLbl = new System.Windows.Forms.Label();
            this.paypalLbl = new System.Windows.Forms.Label();
            this.dfsLbl = new System.Windows.Forms.Label();
            this.driveLbl = new System.Windows.Forms.Label();
            this.dadLbl = new System.Windows.Forms.Label();
            this.CalnedorTextBox = new System.Windows.Forms.TextBox();
            this.cashTextBox = new System.Windows.Forms.TextBox();
            this.pncTextBox = new System.Windows.Forms.TextBox();
            this.discoverTextBox = new System.Windows.Forms.TextBox();
            this.citiTextBox = new System.Windows.Forms.TextBox();
            this.CalnedorLbl = new System.Windows.Forms.Label();
            this.cashLbl = new System.Windows.Forms.Label();
            this.pncLbl = new System.Windows.Forms.Label();
            this.discoverLbl = new System.Windows.Forms.Label();
            this.citiLbl = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ETradeTextBox = new System.Windows.Forms.TextBox();
            this.RobinHoodTextBox = new System.Windows.Forms.TextBox();
            this.FirstTradeTextBox = new System.Windows.Forms.TextBox();
            this.CoinBaseTextBox = new System.Windows.Forms.TextBox();
            this.PATaxTextBox = new System.Windows.Forms.TextBox();
            this.ETradeLbl = new System.Windows.Forms.Label();
            this.FirstTradeLbl = new System.Windows.Forms.Label();
            this.CoinBaseLbl = new System.Windows.Forms.Label();
            this.PATaxLbl = new System.Windows.Forms.Label();
            this.UberLbl = new System.Windows.Forms.Label();
            this.uberTextBox = new System.Windows.Forms.TextBox();
            this.LyftLbl = new System.Windows.Forms.Label();
            this.lyftTextBox = new System.Windows.Forms.TextBox();
            this.StripeLbl = new System.Windows.Forms.Label();
            this.stripeTextBox = new System.Windows.Forms.TextBox();
            this.GrubHubLbl = new System.Windows.Forms.Label();
            this.grubHubTextBox = new System.Windows.Forms.TextBox();
            this.DoorDashLbl = new System.Windows.Forms.Label();
            this.doorDashTextBox = new System.Windows.Forms.TextBox();
            this.VenmoLbl = new System.Windows.Forms.Label();
            this.venmoTextBox = new System.Windows.Forms.TextBox();
            this.CashAppLbl = new System.Windows.Forms.Label();
            this.cashAppTextBox = new System.Windows.Forms.TextBox();
            this.FiverrLbl = new System.Windows.Forms.Label();
            this.fiverrTextBox = new System.Windows.Forms.TextBox();
            this.IRSLbl = new System.Windows.Forms.Label();
            this.irsTextBox = new System.Windows.Forms.TextBox();
            this.RobinHoodLbl = new System.Windows.Forms.Label();
            this.submitButton = new System.Windows.Forms.Button();
            this.monthCalendar = new System.Windows.Forms.MonthCalendar();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.AccountsTab = new System.Windows.Forms.TabPage();
            this.NotesLbl = new System.Windows.Forms.Label();
            this.NotesTextBox = new System.Windows.Forms.TextBox();
            this.UnpostedTransactionsTab = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UPT3ToButton = new System.Windows.Forms.RadioButton();
            this.UPT3FromButton = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.UPT2ToButton = new System.Windows.Forms.RadioButton();
            this.UPT2FromButton = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UPT1ToButton = new System.Windows.Forms.RadioButton();
            this.UPT1FromButton = new System.Windows.Forms.RadioButton();
            this.UPT1FromBox = new System.Windows.Forms.ComboBox();
            this.uptTwoLbl = new System.Windows.Forms.Label();
            this.UPT3Amount = new System.Windows.Forms.TextBox();
            this.UPT2Amount = new System.Windows.Forms.TextBox();
            this.uptThreeLbl = new System.Windows.Forms.Label();
            this.uptAmountLbl = new System.Windows.Forms.Label();
            this.uptFromLbl = new System.Windows.Forms.Label();
            this.uptToLbl = new System.Windows.Forms.Label();
            this.UPT1ToBox = new System.Windows.Forms.ComboBox();
            this.UPT2FromBox = new System.Windows.Forms.ComboBox();
            this.UPT2ToBox = new System.Windows.Forms.ComboBox();
            this.UPT3FromBox = new System.Windows.Forms.ComboBox();
            this.UPT3ToBox = new System.Windows.Forms.ComboBox();
            this.UPT1Amount = new System.Windows.Forms.TextBox();
            this.uptOneLbl = new System.Windows.Forms.Label();
            this.uptSideLbl = new System.Windows.Forms.Label();
            this.UPT1CheckBox = new System.Windows.Forms.CheckBox();
            this.UPT2CheckBox = new System.Windows.Forms.CheckBox();
            this.UPT3CheckBox = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.AccountsTab.SuspendLayout();
            this.UnpostedTransactionsTab.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // aidvantageTextBox
            // 
            this.aidvantageTextBox.Location = new System.Drawing.Point(405, 263);
            this.aidvantageTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.aidvantageTextBox.Name = "aidvantageTextBox";
            this.aidvantageTextBox.Size = new System.Drawing.Size(125, 27);
            this.aidvantageTextBox.TabIndex = 13;
            this.aidvantageTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // paypalTextBox
            // 
            this.paypalTextBox.Location = new System.Drawing.Point(539, 263);
            this.paypalTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.paypalTextBox.Name = "paypalTextBox";
            this.paypalTextBox.Size = new System.Drawing.Size(125, 27);
            this.paypalTextBox.TabIndex = 14;
            this.paypalTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // dfsTextBox
            // 
            this.dfsTextBox.Location = new System.Drawing.Point(3, 337);
            this.dfsTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dfsTextBox.Name = "dfsTextBox";
            this.dfsTextBox.Size = new System.Drawing.Size(125, 27);
            this.dfsTextBox.TabIndex = 15;
            this.dfsTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // driveTextBox
            // 
            this.driveTextBox.Location = new System.Drawing.Point(137, 337);
            this.driveTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.driveTextBox.Name = "driveTextBox";
            this.driveTextBox.Size = new System.Drawing.Size(125, 27);
            this.driveTextBox.TabIndex = 16;
            this.driveTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // dadTextBox
            // 
            this.dadTextBox.Location = new System.Drawing.Point(271, 337);
            this.dadTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dadTextBox.Name = "dadTextBox";
            this.dadTextBox.Size = new System.Drawing.Size(125, 27);
            this.dadTextBox.TabIndex = 17;
            this.dadTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // aidvantageLbl
            // 
            this.aidvantageLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.aidvantageLbl.AutoSize = true;
            this.aidvantageLbl.Location = new System.Drawing.Point(405, 239);
            this.aidvantageLbl.Name = "aidvantageLbl";
            this.aidvantageLbl.Size = new System.Drawing.Size(85, 20);
            this.aidvantageLbl.TabIndex = 5;
            this.aidvantageLbl.Text = "Aidvantage";
            // 
            // paypalLbl
            // 
            this.paypalLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.paypalLbl.AutoSize = true;
            this.paypalLbl.Location = new System.Drawing.Point(539, 239);
            this.paypalLbl.Name = "paypalLbl";
            this.paypalLbl.Size = new System.Drawing.Size(50, 20);
            this.paypalLbl.TabIndex = 6;
            this.paypalLbl.Text = "PayPal";
            // 
            // dfsLbl
            // 
            this.dfsLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dfsLbl.AutoSize = true;
            this.dfsLbl.Location = new System.Drawing.Point(3, 313);
            this.dfsLbl.Name = "dfsLbl";
            this.dfsLbl.Size = new System.Drawing.Size(35, 20);
            this.dfsLbl.TabIndex = 7;
            this.dfsLbl.Text = "DFS";
            // 
            // driveLbl
            // 
            this.driveLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.driveLbl.AutoSize = true;
            this.driveLbl.Location = new System.Drawing.Point(137, 313);
            this.driveLbl.Name = "driveLbl";
            this.driveLbl.Size = new System.Drawing.Size(44, 20);
            this.driveLbl.TabIndex = 8;
            this.driveLbl.Text = "Drive";
            // 
            // dadLbl
            // 
            this.dadLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dadLbl.AutoSize = true;
            this.dadLbl.Location = new System.Drawing.Point(271, 313);
            this.dadLbl.Name = "dadLbl";
            this.dadLbl.Size = new System.Drawing.Size(37, 20);
            this.dadLbl.TabIndex = 9;
            this.dadLbl.Text = "Dad";
            // 
            // CalnedorTextBox
            // 
            this.CalnedorTextBox.Location = new System.Drawing.Point(3, 41);
            this.CalnedorTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CalnedorTextBox.Name = "CalnedorTextBox";
            this.CalnedorTextBox.Size = new System.Drawing.Size(125, 27);
            this.CalnedorTextBox.TabIndex = 0;
            this.CalnedorTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // cashTextBox
            // 
            this.cashTextBox.Location = new System.Drawing.Point(137, 41);
            this.cashTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cashTextBox.Name = "cashTextBox";
            this.cashTextBox.Size = new System.Drawing.Size(125, 27);
            this.cashTextBox.TabIndex = 1;
            this.cashTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // pncTextBox
            // 
            this.pncTextBox.Location = new System.Drawing.Point(3, 263);
            this.pncTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pncTextBox.Name = "pncTextBox";
            this.pncTextBox.Size = new System.Drawing.Size(125, 27);
            this.pncTextBox.TabIndex = 10;
            this.pncTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // discoverTextBox
            // 
            this.discoverTextBox.Location = new System.Drawing.Point(137, 263);
            this.discoverTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.discoverTextBox.Name = "discoverTextBox";
            this.discoverTextBox.Size = new System.Drawing.Size(125, 27);
            this.discoverTextBox.TabIndex = 11;
            this.discoverTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // citiTextBox
            // 
            this.citiTextBox.Location = new System.Drawing.Point(271, 263);
            this.citiTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.citiTextBox.Name = "citiTextBox";
            this.citiTextBox.Size = new System.Drawing.Size(125, 27);
            this.citiTextBox.TabIndex = 12;
            this.citiTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // CalnedorLbl
            // 
            this.CalnedorLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CalnedorLbl.AutoSize = true;
            this.CalnedorLbl.Location = new System.Drawing.Point(3, 17);
            this.CalnedorLbl.Name = "CalnedorLbl";
            this.CalnedorLbl.Size = new System.Drawing.Size(50, 20);
            this.CalnedorLbl.TabIndex = 15;
            this.CalnedorLbl.Text = "Calnedor";
            // 
            // cashLbl
            // 
            this.cashLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cashLbl.AutoSize = true;
            this.cashLbl.Location = new System.Drawing.Point(137, 17);
            this.cashLbl.Name = "cashLbl";
            this.cashLbl.Size = new System.Drawing.Size(40, 20);
            this.cashLbl.TabIndex = 16;
            this.cashLbl.Text = "Cash";
            // 
            // pncLbl
            // 
            this.pncLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pncLbl.AutoSize = true;
            this.pncLbl.Location = new System.Drawing.Point(3, 239);
            this.pncLbl.Name = "pncLbl";
            this.pncLbl.Size = new System.Drawing.Size(37, 20);
            this.pncLbl.TabIndex = 17;
            this.pncLbl.Text = "PNC";
            // 
            // discoverLbl
            // 
            this.discoverLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.discoverLbl.AutoSize = true;
            this.discoverLbl.Location = new System.Drawing.Point(137, 239);
            this.discoverLbl.Name = "discoverLbl";
            this.discoverLbl.Size = new System.Drawing.Size(66, 20);
            this.discoverLbl.TabIndex = 18;
            this.discoverLbl.Text = "Discover";
            // 
            // citiLbl
            // 
            this.citiLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.citiLbl.AutoSize = true;
            this.citiLbl.Location = new System.Drawing.Point(271, 239);
            this.citiLbl.Name = "citiLbl";
            this.citiLbl.Size = new System.Drawing.Size(31, 20);
            this.citiLbl.TabIndex = 19;
            this.citiLbl.Text = "Citi";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.ETradeTextBox, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.RobinHoodTextBox, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.FirstTradeTextBox, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.CoinBaseTextBox, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.PATaxTextBox, 4, 9);
            this.tableLayoutPanel1.Controls.Add(this.ETradeLbl, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.FirstTradeLbl, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.CoinBaseLbl, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.PATaxLbl, 4, 8);
            this.tableLayoutPanel1.Controls.Add(this.CalnedorLbl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cashTextBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cashLbl, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.CalnedorTextBox, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.UberLbl, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.uberTextBox, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.LyftLbl, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lyftTextBox, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.StripeLbl, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.stripeTextBox, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.GrubHubLbl, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.grubHubTextBox, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.DoorDashLbl, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.doorDashTextBox, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.VenmoLbl, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.venmoTextBox, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.CashAppLbl, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.cashAppTextBox, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.FiverrLbl, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.fiverrTextBox, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.dfsTextBox, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.dfsLbl, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.driveTextBox, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.driveLbl, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.dadLbl, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.dadTextBox, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.IRSLbl, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.irsTextBox, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.pncTextBox, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.pncLbl, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.discoverTextBox, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.discoverLbl, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.citiTextBox, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.citiLbl, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.aidvantageTextBox, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.aidvantageLbl, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.paypalTextBox, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.paypalLbl, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.RobinHoodLbl, 1, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 7);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(672, 372);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ETradeTextBox
            // 
            this.ETradeTextBox.Location = new System.Drawing.Point(3, 189);
            this.ETradeTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ETradeTextBox.Name = "ETradeTextBox";
            this.ETradeTextBox.Size = new System.Drawing.Size(125, 27);
            this.ETradeTextBox.TabIndex = 23;
            this.ETradeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // RobinHoodTextBox
            // 
            this.RobinHoodTextBox.Location = new System.Drawing.Point(137, 189);
            this.RobinHoodTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RobinHoodTextBox.Name = "RobinHoodTextBox";
            this.RobinHoodTextBox.Size = new System.Drawing.Size(125, 27);
            this.RobinHoodTextBox.TabIndex = 24;
            this.RobinHoodTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // FirstTradeTextBox
            // 
            this.FirstTradeTextBox.Location = new System.Drawing.Point(271, 189);
            this.FirstTradeTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.FirstTradeTextBox.Name = "FirstTradeTextBox";
            this.FirstTradeTextBox.Size = new System.Drawing.Size(125, 27);
            this.FirstTradeTextBox.TabIndex = 25;
            this.FirstTradeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // CoinBaseTextBox
            // 
            this.CoinBaseTextBox.Location = new System.Drawing.Point(405, 189);
            this.CoinBaseTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CoinBaseTextBox.Name = "CoinBaseTextBox";
            this.CoinBaseTextBox.Size = new System.Drawing.Size(125, 27);
            this.CoinBaseTextBox.TabIndex = 26;
            this.CoinBaseTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // PATaxTextBox
            // 
            this.PATaxTextBox.Location = new System.Drawing.Point(539, 337);
            this.PATaxTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PATaxTextBox.Name = "PATaxTextBox";
            this.PATaxTextBox.Size = new System.Drawing.Size(125, 27);
            this.PATaxTextBox.TabIndex = 27;
            this.PATaxTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // ETradeLbl
            // 
            this.ETradeLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ETradeLbl.AutoSize = true;
            this.ETradeLbl.Location = new System.Drawing.Point(3, 165);
            this.ETradeLbl.Name = "ETradeLbl";
            this.ETradeLbl.Size = new System.Drawing.Size(54, 20);
            this.ETradeLbl.TabIndex = 23;
            this.ETradeLbl.Text = "ETrade";
            // 
            // FirstTradeLbl
            // 
            this.FirstTradeLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.FirstTradeLbl.AutoSize = true;
            this.FirstTradeLbl.Location = new System.Drawing.Point(271, 165);
            this.FirstTradeLbl.Name = "FirstTradeLbl";
            this.FirstTradeLbl.Size = new System.Drawing.Size(73, 20);
            this.FirstTradeLbl.TabIndex = 24;
            this.FirstTradeLbl.Text = "FirstTrade";
            // 
            // CoinBaseLbl
            // 
            this.CoinBaseLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CoinBaseLbl.AutoSize = true;
            this.CoinBaseLbl.Location = new System.Drawing.Point(405, 165);
            this.CoinBaseLbl.Name = "CoinBaseLbl";
            this.CoinBaseLbl.Size = new System.Drawing.Size(70, 20);
            this.CoinBaseLbl.TabIndex = 25;
            this.CoinBaseLbl.Text = "CoinBase";
            // 
            // PATaxLbl
            // 
            this.PATaxLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PATaxLbl.AutoSize = true;
            this.PATaxLbl.Location = new System.Drawing.Point(539, 313);
            this.PATaxLbl.Name = "PATaxLbl";
            this.PATaxLbl.Size = new System.Drawing.Size(51, 20);
            this.PATaxLbl.TabIndex = 27;
            this.PATaxLbl.Text = "PA Tax";
            // 
            // UberLbl
            // 
            this.UberLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UberLbl.AutoSize = true;
            this.UberLbl.Location = new System.Drawing.Point(271, 17);
            this.UberLbl.Name = "UberLbl";
            this.UberLbl.Size = new System.Drawing.Size(41, 20);
            this.UberLbl.TabIndex = 20;
            this.UberLbl.Text = "Uber";
            // 
            // uberTextBox
            // 
            this.uberTextBox.Location = new System.Drawing.Point(271, 40);
            this.uberTextBox.Name = "uberTextBox";
            this.uberTextBox.Size = new System.Drawing.Size(125, 27);
            this.uberTextBox.TabIndex = 2;
            this.uberTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // LyftLbl
            // 
            this.LyftLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LyftLbl.AutoSize = true;
            this.LyftLbl.Location = new System.Drawing.Point(405, 17);
            this.LyftLbl.Name = "LyftLbl";
            this.LyftLbl.Size = new System.Drawing.Size(32, 20);
            this.LyftLbl.TabIndex = 21;
            this.LyftLbl.Text = "Lyft";
            // 
            // lyftTextBox
            // 
            this.lyftTextBox.Location = new System.Drawing.Point(405, 40);
            this.lyftTextBox.Name = "lyftTextBox";
            this.lyftTextBox.Size = new System.Drawing.Size(125, 27);
            this.lyftTextBox.TabIndex = 3;
            this.lyftTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // StripeLbl
            // 
            this.StripeLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.StripeLbl.AutoSize = true;
            this.StripeLbl.Location = new System.Drawing.Point(539, 17);
            this.StripeLbl.Name = "StripeLbl";
            this.StripeLbl.Size = new System.Drawing.Size(48, 20);
            this.StripeLbl.TabIndex = 22;
            this.StripeLbl.Text = "Stripe";
            // 
            // stripeTextBox
            // 
            this.stripeTextBox.Location = new System.Drawing.Point(539, 40);
            this.stripeTextBox.Name = "stripeTextBox";
            this.stripeTextBox.Size = new System.Drawing.Size(125, 27);
            this.stripeTextBox.TabIndex = 4;
            this.stripeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // GrubHubLbl
            // 
            this.GrubHubLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.GrubHubLbl.AutoSize = true;
            this.GrubHubLbl.Location = new System.Drawing.Point(3, 91);
            this.GrubHubLbl.Name = "GrubHubLbl";
            this.GrubHubLbl.Size = new System.Drawing.Size(69, 20);
            this.GrubHubLbl.TabIndex = 23;
            this.GrubHubLbl.Text = "GrubHub";
            // 
            // grubHubTextBox
            // 
            this.grubHubTextBox.Location = new System.Drawing.Point(3, 114);
            this.grubHubTextBox.Name = "grubHubTextBox";
            this.grubHubTextBox.Size = new System.Drawing.Size(125, 27);
            this.grubHubTextBox.TabIndex = 5;
            this.grubHubTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // DoorDashLbl
            // 
            this.DoorDashLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DoorDashLbl.AutoSize = true;
            this.DoorDashLbl.Location = new System.Drawing.Point(137, 91);
            this.DoorDashLbl.Name = "DoorDashLbl";
            this.DoorDashLbl.Size = new System.Drawing.Size(76, 20);
            this.DoorDashLbl.TabIndex = 24;
            this.DoorDashLbl.Text = "DoorDash";
            // 
            // doorDashTextBox
            // 
            this.doorDashTextBox.Location = new System.Drawing.Point(137, 114);
            this.doorDashTextBox.Name = "doorDashTextBox";
            this.doorDashTextBox.Size = new System.Drawing.Size(125, 27);
            this.doorDashTextBox.TabIndex = 6;
            this.doorDashTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // VenmoLbl
            // 
            this.VenmoLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.VenmoLbl.AutoSize = true;
            this.VenmoLbl.Location = new System.Drawing.Point(271, 91);
            this.VenmoLbl.Name = "VenmoLbl";
            this.VenmoLbl.Size = new System.Drawing.Size(55, 20);
            this.VenmoLbl.TabIndex = 25;
            this.VenmoLbl.Text = "Venmo";
            // 
            // venmoTextBox
            // 
            this.venmoTextBox.Location = new System.Drawing.Point(271, 114);
            this.venmoTextBox.Name = "venmoTextBox";
            this.venmoTextBox.Size = new System.Drawing.Size(125, 27);
            this.venmoTextBox.TabIndex = 7;
            this.venmoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // CashAppLbl
            // 
            this.CashAppLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CashAppLbl.AutoSize = true;
            this.CashAppLbl.Location = new System.Drawing.Point(405, 91);
            this.CashAppLbl.Name = "CashAppLbl";
            this.CashAppLbl.Size = new System.Drawing.Size(68, 20);
            this.CashAppLbl.TabIndex = 26;
            this.CashAppLbl.Text = "CashApp";
            // 
            // cashAppTextBox
            // 
            this.cashAppTextBox.Location = new System.Drawing.Point(405, 114);
            this.cashAppTextBox.Name = "cashAppTextBox";
            this.cashAppTextBox.Size = new System.Drawing.Size(125, 27);
            this.cashAppTextBox.TabIndex = 8;
            this.cashAppTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // FiverrLbl
            // 
            this.FiverrLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.FiverrLbl.AutoSize = true;
            this.FiverrLbl.Location = new System.Drawing.Point(539, 91);
            this.FiverrLbl.Name = "FiverrLbl";
            this.FiverrLbl.Size = new System.Drawing.Size(45, 20);
            this.FiverrLbl.TabIndex = 27;
            this.FiverrLbl.Text = "Fiverr";
            // 
            // fiverrTextBox
            // 
            this.fiverrTextBox.Location = new System.Drawing.Point(539, 114);
            this.fiverrTextBox.Name = "fiverrTextBox";
            this.fiverrTextBox.Size = new System.Drawing.Size(125, 27);
            this.fiverrTextBox.TabIndex = 9;
            this.fiverrTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // IRSLbl
            // 
            this.IRSLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.IRSLbl.AutoSize = true;
            this.IRSLbl.Location = new System.Drawing.Point(405, 313);
            this.IRSLbl.Name = "IRSLbl";
            this.IRSLbl.Size = new System.Drawing.Size(30, 20);
            this.IRSLbl.TabIndex = 28;
            this.IRSLbl.Text = "IRS";
            // 
            // irsTextBox
            // 
            this.irsTextBox.Location = new System.Drawing.Point(405, 336);
            this.irsTextBox.Name = "irsTextBox";
            this.irsTextBox.Size = new System.Drawing.Size(125, 27);
            this.irsTextBox.TabIndex = 18;
            this.irsTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // RobinHoodLbl
            // 
            this.RobinHoodLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RobinHoodLbl.AutoSize = true;
            this.RobinHoodLbl.Location = new System.Drawing.Point(137, 165);
            this.RobinHoodLbl.Name = "RobinHoodLbl";
            this.RobinHoodLbl.Size = new System.Drawing.Size(86, 20);
            this.RobinHoodLbl.TabIndex = 26;
            this.RobinHoodLbl.Text = "RobinHood";
            // 
            // submitButton
            // 
            this.submitButton.Location = new System.Drawing.Point(595, 573);
            this.submitButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.submitButton.Name = "submitButton";
            this.submitButton.Size = new System.Drawing.Size(75, 29);
            this.submitButton.TabIndex = 20;
            this.submitButton.Text = "Submit";
            this.submitButton.UseVisualStyleBackColor = true;
            this.submitButton.Click += new System.EventHandler(this.submitButton_Click);
            // 
            // monthCalendar
            // 
            this.monthCalendar.Location = new System.Drawing.Point(11, 395);
            this.monthCalendar.Margin = new System.Windows.Forms.Padding(9, 11, 9, 11);
            this.monthCalendar.MaxSelectionCount = 1;
            this.monthCalendar.Name = "monthCalendar";
            this.monthCalendar.TabIndex = 22;
            this.monthCalendar.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar_DateChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.AccountsTab);
            this.tabControl1.Controls.Add(this.UnpostedTransactionsTab);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(693, 655);
            this.tabControl1.TabIndex = 23;
            // 
            // AccountsTab
            // 
            this.AccountsTab.Controls.Add(this.NotesLbl);
            this.AccountsTab.Controls.Add(this.NotesTextBox);
            this.AccountsTab.Controls.Add(this.submitButton);
            this.AccountsTab.Controls.Add(this.monthCalendar);
            this.AccountsTab.Controls.Add(this.tableLayoutPanel1);
            this.AccountsTab.Location = new System.Drawing.Point(4, 29);
            this.AccountsTab.Name = "AccountsTab";
            this.AccountsTab.Padding = new System.Windows.Forms.Padding(3);
            this.AccountsTab.Size = new System.Drawing.Size(685, 622);
            this.AccountsTab.TabIndex = 0;
            this.AccountsTab.Text = "Accounts";
            this.AccountsTab.UseVisualStyleBackColor = true;
            // 
            // NotesLbl
            // 
            this.NotesLbl.AutoSize = true;
            this.NotesLbl.Location = new System.Drawing.Point(285, 395);
            this.NotesLbl.Name = "NotesLbl";
            this.NotesLbl.Size = new System.Drawing.Size(48, 20);
            this.NotesLbl.TabIndex = 24;
            this.NotesLbl.Text = "Notes";
            // 
            // NotesTextBox
            // 
            this.NotesTextBox.Location = new System.Drawing.Point(285, 418);
            this.NotesTextBox.Multiline = true;
            this.NotesTextBox.Name = "NotesTextBox";
            this.NotesTextBox.Size = new System.Drawing.Size(385, 148);
            this.NotesTextBox.TabIndex = 23;
            // 
            // UnpostedTransactionsTab
            // 
            this.UnpostedTransactionsTab.Controls.Add(this.tableLayoutPanel2);
            this.UnpostedTransactionsTab.Location = new System.Drawing.Point(4, 29);
            this.UnpostedTransactionsTab.Name = "UnpostedTransactionsTab";
            this.UnpostedTransactionsTab.Padding = new System.Windows.Forms.Padding(3);
            this.UnpostedTransactionsTab.Size = new System.Drawing.Size(685, 622);
            this.UnpostedTransactionsTab.TabIndex = 1;
            this.UnpostedTransactionsTab.Text = "Unposted Transactions";
            this.UnpostedTransactionsTab.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel2.Controls.Add(this.groupBox2, 5, 3);
            this.tableLayoutPanel2.Controls.Add(this.groupBox3, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.UPT1FromBox, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.uptTwoLbl, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.UPT3Amount, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.UPT2Amount, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.uptThreeLbl, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.uptAmountLbl, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.uptFromLbl, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.uptToLbl, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.UPT1ToBox, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.UPT2FromBox, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.UPT2ToBox, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.UPT3FromBox, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.UPT3ToBox, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.UPT1Amount, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.uptOneLbl, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.uptSideLbl, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.UPT1CheckBox, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.UPT2CheckBox, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.UPT3CheckBox, 0, 3);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(27, 43);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66666F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66666F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66666F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66666F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66666F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66666F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(655, 304);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.UPT3ToButton);
            this.groupBox2.Controls.Add(this.UPT3FromButton);
            this.groupBox2.Location = new System.Drawing.Point(503, 153);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(129, 44);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // UPT3ToButton
            // 
            this.UPT3ToButton.AutoSize = true;
            this.UPT3ToButton.Location = new System.Drawing.Point(75, 13);
            this.UPT3ToButton.Name = "UPT3ToButton";
            this.UPT3ToButton.Size = new System.Drawing.Size(46, 24);
            this.UPT3ToButton.TabIndex = 20;
            this.UPT3ToButton.Text = "To";
            this.UPT3ToButton.UseVisualStyleBackColor = true;
            // 
            // UPT3FromButton
            // 
            this.UPT3FromButton.AutoSize = true;
            this.UPT3FromButton.Location = new System.Drawing.Point(6, 13);
            this.UPT3FromButton.Name = "UPT3FromButton";
            this.UPT3FromButton.Size = new System.Drawing.Size(64, 24);
            this.UPT3FromButton.TabIndex = 21;
            this.UPT3FromButton.Text = "From";
            this.UPT3FromButton.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.UPT2ToButton);
            this.groupBox3.Controls.Add(this.UPT2FromButton);
            this.groupBox3.Location = new System.Drawing.Point(503, 103);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(129, 44);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            // 
            // UPT2ToButton
            // 
            this.UPT2ToButton.AutoSize = true;
            this.UPT2ToButton.Location = new System.Drawing.Point(75, 13);
            this.UPT2ToButton.Name = "UPT2ToButton";
            this.UPT2ToButton.Size = new System.Drawing.Size(46, 24);
            this.UPT2ToButton.TabIndex = 20;
            this.UPT2ToButton.Text = "To";
            this.UPT2ToButton.UseVisualStyleBackColor = true;
            // 
            // UPT2FromButton
            // 
            this.UPT2FromButton.AutoSize = true;
            this.UPT2FromButton.Location = new System.Drawing.Point(6, 13);
            this.UPT2FromButton.Name = "UPT2FromButton";
            this.UPT2FromButton.Size = new System.Drawing.Size(64, 24);
            this.UPT2FromButton.TabIndex = 21;
            this.UPT2FromButton.Text = "From";
            this.UPT2FromButton.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UPT1ToButton);
            this.groupBox1.Controls.Add(this.UPT1FromButton);
            this.groupBox1.Location = new System.Drawing.Point(503, 53);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(129, 44);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // UPT1ToButton
            // 
            this.UPT1ToButton.AutoSize = true;
            this.UPT1ToButton.Location = new System.Drawing.Point(75, 16);
            this.UPT1ToButton.Name = "UPT1ToButton";
            this.UPT1ToButton.Size = new System.Drawing.Size(46, 24);
            this.UPT1ToButton.TabIndex = 20;
            this.UPT1ToButton.Text = "To";
            this.UPT1ToButton.UseVisualStyleBackColor = true;
            // 
            // UPT1FromButton
            // 
            this.UPT1FromButton.AutoSize = true;
            this.UPT1FromButton.Location = new System.Drawing.Point(6, 16);
            this.UPT1FromButton.Name = "UPT1FromButton";
            this.UPT1FromButton.Size = new System.Drawing.Size(64, 24);
            this.UPT1FromButton.TabIndex = 21;
            this.UPT1FromButton.Text = "From";
            this.UPT1FromButton.UseVisualStyleBackColor = true;
            // 
            // UPT1FromBox
            // 
            this.UPT1FromBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UPT1FromBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UPT1FromBox.FormattingEnabled = true;
            this.UPT1FromBox.Location = new System.Drawing.Point(253, 69);
            this.UPT1FromBox.Name = "UPT1FromBox";
            this.UPT1FromBox.Size = new System.Drawing.Size(117, 28);
            this.UPT1FromBox.TabIndex = 1;
            // 
            // uptTwoLbl
            // 
            this.uptTwoLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uptTwoLbl.AutoSize = true;
            this.uptTwoLbl.Location = new System.Drawing.Point(63, 130);
            this.uptTwoLbl.Name = "uptTwoLbl";
            this.uptTwoLbl.Size = new System.Drawing.Size(59, 20);
            this.uptTwoLbl.TabIndex = 1;
            this.uptTwoLbl.Text = "UPT #2:";
            // 
            // UPT3Amount
            // 
            this.UPT3Amount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UPT3Amount.Location = new System.Drawing.Point(128, 170);
            this.UPT3Amount.Name = "UPT3Amount";
            this.UPT3Amount.Size = new System.Drawing.Size(117, 27);
            this.UPT3Amount.TabIndex = 8;
            this.UPT3Amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // UPT2Amount
            // 
            this.UPT2Amount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UPT2Amount.Location = new System.Drawing.Point(128, 120);
            this.UPT2Amount.Name = "UPT2Amount";
            this.UPT2Amount.Size = new System.Drawing.Size(117, 27);
            this.UPT2Amount.TabIndex = 10;
            this.UPT2Amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // uptThreeLbl
            // 
            this.uptThreeLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uptThreeLbl.AutoSize = true;
            this.uptThreeLbl.Location = new System.Drawing.Point(63, 180);
            this.uptThreeLbl.Name = "uptThreeLbl";
            this.uptThreeLbl.Size = new System.Drawing.Size(59, 20);
            this.uptThreeLbl.TabIndex = 2;
            this.uptThreeLbl.Text = "UPT #3:";
            // 
            // uptAmountLbl
            // 
            this.uptAmountLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uptAmountLbl.AutoSize = true;
            this.uptAmountLbl.Location = new System.Drawing.Point(128, 30);
            this.uptAmountLbl.Name = "uptAmountLbl";
            this.uptAmountLbl.Size = new System.Drawing.Size(62, 20);
            this.uptAmountLbl.TabIndex = 12;
            this.uptAmountLbl.Text = "Amount";
            // 
            // uptFromLbl
            // 
            this.uptFromLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uptFromLbl.AutoSize = true;
            this.uptFromLbl.Location = new System.Drawing.Point(253, 30);
            this.uptFromLbl.Name = "uptFromLbl";
            this.uptFromLbl.Size = new System.Drawing.Size(43, 20);
            this.uptFromLbl.TabIndex = 13;
            this.uptFromLbl.Text = "From";
            // 
            // uptToLbl
            // 
            this.uptToLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uptToLbl.AutoSize = true;
            this.uptToLbl.Location = new System.Drawing.Point(378, 30);
            this.uptToLbl.Name = "uptToLbl";
            this.uptToLbl.Size = new System.Drawing.Size(25, 20);
            this.uptToLbl.TabIndex = 14;
            this.uptToLbl.Text = "To";
            // 
            // UPT1ToBox
            // 
            this.UPT1ToBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UPT1ToBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UPT1ToBox.FormattingEnabled = true;
            this.UPT1ToBox.Location = new System.Drawing.Point(378, 69);
            this.UPT1ToBox.Name = "UPT1ToBox";
            this.UPT1ToBox.Size = new System.Drawing.Size(117, 28);
            this.UPT1ToBox.TabIndex = 15;
            // 
            // UPT2FromBox
            // 
            this.UPT2FromBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UPT2FromBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UPT2FromBox.FormattingEnabled = true;
            this.UPT2FromBox.Location = new System.Drawing.Point(253, 119);
            this.UPT2FromBox.Name = "UPT2FromBox";
            this.UPT2FromBox.Size = new System.Drawing.Size(117, 28);
            this.UPT2FromBox.TabIndex = 16;
            // 
            // UPT2ToBox
            // 
            this.UPT2ToBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UPT2ToBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UPT2ToBox.FormattingEnabled = true;
            this.UPT2ToBox.Location = new System.Drawing.Point(378, 119);
            this.UPT2ToBox.Name = "UPT2ToBox";
            this.UPT2ToBox.Size = new System.Drawing.Size(117, 28);
            this.UPT2ToBox.TabIndex = 17;
            // 
            // UPT3FromBox
            // 
            this.UPT3FromBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UPT3FromBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UPT3FromBox.FormattingEnabled = true;
            this.UPT3FromBox.Location = new System.Drawing.Point(253, 169);
            this.UPT3FromBox.Name = "UPT3FromBox";
            this.UPT3FromBox.Size = new System.Drawing.Size(117, 28);
            this.UPT3FromBox.TabIndex = 18;
            // 
            // UPT3ToBox
            // 
            this.UPT3ToBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UPT3ToBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UPT3ToBox.FormattingEnabled = true;
            this.UPT3ToBox.Location = new System.Drawing.Point(378, 169);
            this.UPT3ToBox.Name = "UPT3ToBox";
            this.UPT3ToBox.Size = new System.Drawing.Size(117, 28);
            this.UPT3ToBox.TabIndex = 19;
            // 
            // UPT1Amount
            // 
            this.UPT1Amount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UPT1Amount.Location = new System.Drawing.Point(128, 70);
            this.UPT1Amount.Name = "UPT1Amount";
            this.UPT1Amount.Size = new System.Drawing.Size(117, 27);
            this.UPT1Amount.TabIndex = 6;
            this.UPT1Amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // uptOneLbl
            // 
            this.uptOneLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uptOneLbl.AutoSize = true;
            this.uptOneLbl.Location = new System.Drawing.Point(63, 80);
            this.uptOneLbl.Name = "uptOneLbl";
            this.uptOneLbl.Size = new System.Drawing.Size(59, 20);
            this.uptOneLbl.TabIndex = 0;
            this.uptOneLbl.Text = "UPT #1:";
            // 
            // uptSideLbl
            // 
            this.uptSideLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uptSideLbl.AutoSize = true;
            this.uptSideLbl.Location = new System.Drawing.Point(503, 30);
            this.uptSideLbl.Name = "uptSideLbl";
            this.uptSideLbl.Size = new System.Drawing.Size(129, 20);
            this.uptSideLbl.TabIndex = 23;
            this.uptSideLbl.Text = "Unposted On Side";
            // 
            // UPT1CheckBox
            // 
            this.UPT1CheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UPT1CheckBox.AutoSize = true;
            this.UPT1CheckBox.Location = new System.Drawing.Point(29, 80);
            this.UPT1CheckBox.Name = "UPT1CheckBox";
            this.UPT1CheckBox.Size = new System.Drawing.Size(18, 17);
            this.UPT1CheckBox.TabIndex = 24;
            this.UPT1CheckBox.UseVisualStyleBackColor = true;
            this.UPT1CheckBox.CheckedChanged += new System.EventHandler(this.UPTCheckBox_CheckedChanged);
            // 
            // UPT2CheckBox
            // 
            this.UPT2CheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UPT2CheckBox.AutoSize = true;
            this.UPT2CheckBox.Location = new System.Drawing.Point(29, 130);
            this.UPT2CheckBox.Name = "UPT2CheckBox";
            this.UPT2CheckBox.Size = new System.Drawing.Size(18, 17);
            this.UPT2CheckBox.TabIndex = 25;
            this.UPT2CheckBox.UseVisualStyleBackColor = true;
            this.UPT2CheckBox.CheckedChanged += new System.EventHandler(this.UPTCheckBox_CheckedChanged);
            // 
            // UPT3CheckBox
            // 
            this.UPT3CheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UPT3CheckBox.AutoSize = true;
            this.UPT3CheckBox.Location = new System.Drawing.Point(29, 180);
            this.UPT3CheckBox.Name = "UPT3CheckBox";
            this.UPT3CheckBox.Size = new System.Drawing.Size(18, 17);
            this.UPT3CheckBox.TabIndex = 26;
            this.UPT3CheckBox.UseVisualStyleBackColor = true;
            this.UPT3CheckBox.CheckedChanged += new System.EventHandler(this.UPTCheckBox_CheckedChanged);
            // 
            // FinancialTrackerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(711, 673);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FinancialTrackerForm";
            this.Text = "Financial Tracker";
            this.Load += new System.EventHandler(this.FinancialTrackerForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.AccountsTab.ResumeLayout(false);
            this.AccountsTab.PerformLayout();
            this.UnpostedTransactionsTab.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label aidvantageLbl;
        private System.Windows.Forms.Label paypalLbl;
        private System.Windows.Forms.Label dfsLbl;
        private System.Windows.Forms.Label driveLbl;
        private System.Windows.Forms.Label dadLbl;
        private System.Windows.Forms.Label CalnedorLbl;
        private System.Windows.Forms.Label cashLbl;
        private System.Windows.Forms.Label pncLbl;
        private System.Windows.Forms.Label discoverLbl;
        private System.Windows.Forms.Label citiLbl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button submitButton;
        internal System.Windows.Forms.TextBox CalnedorTextBox;
        internal System.Windows.Forms.TextBox aidvantageTextBox;
        internal System.Windows.Forms.TextBox paypalTextBox;
        internal System.Windows.Forms.TextBox dfsTextBox;
        internal System.Windows.Forms.TextBox driveTextBox;
        internal System.Windows.Forms.TextBox dadTextBox;
        internal System.Windows.Forms.TextBox cashTextBox;
        internal System.Windows.Forms.TextBox citiTextBox;
        internal System.Windows.Forms.MonthCalendar monthCalendar;
        private System.Windows.Forms.Label UberLbl;
        private System.Windows.Forms.Label LyftLbl;
        private System.Windows.Forms.Label StripeLbl;
        private System.Windows.Forms.Label GrubHubLbl;
        private System.Windows.Forms.Label DoorDashLbl;
        private System.Windows.Forms.Label VenmoLbl;
        private System.Windows.Forms.Label CashAppLbl;
        private System.Windows.Forms.Label FiverrLbl;
        private System.Windows.Forms.Label IRSLbl;
        internal System.Windows.Forms.TextBox uberTextBox;
        internal System.Windows.Forms.TextBox lyftTextBox;
        internal System.Windows.Forms.TextBox stripeTextBox;
        internal System.Windows.Forms.TextBox grubHubTextBox;
        internal System.Windows.Forms.TextBox doorDashTextBox;
        internal System.Windows.Forms.TextBox venmoTextBox;
        internal System.Windows.Forms.TextBox cashAppTextBox;
        internal System.Windows.Forms.TextBox fiverrTextBox;
        internal System.Windows.Forms.TextBox irsTextBox;
        internal System.Windows.Forms.TextBox pncTextBox;
        internal System.Windows.Forms.TextBox discoverTextBox;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage AccountsTab;
        private System.Windows.Forms.TabPage UnpostedTransactionsTab;
        private System.Windows.Forms.ComboBox UPT1FromBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label uptTwoLbl;
        private System.Windows.Forms.TextBox UPT1Amount;
        private System.Windows.Forms.TextBox UPT3Amount;
        private System.Windows.Forms.TextBox UPT2Amount;
        private System.Windows.Forms.Label uptOneLbl;
        private System.Windows.Forms.Label uptThreeLbl;
        private System.Windows.Forms.Label uptAmountLbl;
        private System.Windows.Forms.Label uptFromLbl;
        private System.Windows.Forms.Label uptToLbl;
        private System.Windows.Forms.ComboBox UPT1ToBox;
        private System.Windows.Forms.ComboBox UPT2FromBox;
        private System.Windows.Forms.ComboBox UPT2ToBox;
        private System.Windows.Forms.ComboBox UPT3FromBox;
        private System.Windows.Forms.ComboBox UPT3ToBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton UPT1ToButton;
        private System.Windows.Forms.RadioButton UPT1FromButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton UPT3ToButton;
        private System.Windows.Forms.RadioButton UPT3FromButton;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton UPT2ToButton;
        private System.Windows.Forms.RadioButton UPT2FromButton;
        private System.Windows.Forms.Label uptSideLbl;
        private System.Windows.Forms.CheckBox UPT1CheckBox;
        private System.Windows.Forms.CheckBox UPT2CheckBox;
        private System.Windows.Forms.CheckBox UPT3CheckBox;
        internal System.Windows.Forms.TextBox ETradeTextBox;
        internal System.Windows.Forms.TextBox RobinHoodTextBox;
        internal System.Windows.Forms.TextBox FirstTradeTextBox;
        internal System.Windows.Forms.TextBox CoinBaseTextBox;
        internal System.Windows.Forms.TextBox PATaxTextBox;
        private System.Windows.Forms.Label ETradeLbl;
        private System.Windows.Forms.Label FirstTradeLbl;
        private System.Windows.Forms.Label CoinBaseLbl;
        private System.Windows.Forms.Label PATaxLbl;
        private System.Windows.Forms.Label RobinHoodLbl;
        private System.Windows.Forms.Label NotesLbl;
        private System.Windows.Forms.TextBox NotesTextBox;
    }
}
