namespace FinanceTrackerApplication
{
    partial class ExcelForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExcelForm));
            startDateTimePicker = new DateTimePicker();
            endDateTimePicker = new DateTimePicker();
            DayIntervalPicker = new NumericUpDown();
            StoreTextBox = new TextBox();
            TagsTextBox = new TextBox();
            StoresLbl = new Label();
            TagsLbl = new Label();
            EditTagRulesBtn = new Button();
            RefreshBtn = new Button();
            dataGridView = new DataGridView();
            DateColumn = new DataGridViewTextBoxColumn();
            MemoColumn = new DataGridViewTextBoxColumn();
            AmountColumn = new DataGridViewTextBoxColumn();
            StoreColumn = new DataGridViewTextBoxColumn();
            TagColumn = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)DayIntervalPicker).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView).BeginInit();
            SuspendLayout();
            // 
            // startDateTimePicker
            // 
            startDateTimePicker.Location = new Point(21, 9);
            startDateTimePicker.Name = "startDateTimePicker";
            startDateTimePicker.Size = new Size(250, 27);
            startDateTimePicker.TabIndex = 1;
            startDateTimePicker.ValueChanged += startDateTimePicker_ValueChanged;
            // 
            // endDateTimePicker
            // 
            endDateTimePicker.Location = new Point(277, 9);
            endDateTimePicker.Name = "endDateTimePicker";
            endDateTimePicker.Size = new Size(250, 27);
            endDateTimePicker.TabIndex = 2;
            endDateTimePicker.ValueChanged += endDateTimePicker_ValueChanged;
            // 
            // DayIntervalPicker
            // 
            DayIntervalPicker.Location = new Point(549, 9);
            DayIntervalPicker.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            DayIntervalPicker.Name = "DayIntervalPicker";
            DayIntervalPicker.Size = new Size(150, 27);
            DayIntervalPicker.TabIndex = 3;
            // 
            // StoreTextBox
            // 
            StoreTextBox.Location = new Point(771, 8);
            StoreTextBox.Name = "StoreTextBox";
            StoreTextBox.Size = new Size(125, 27);
            StoreTextBox.TabIndex = 4;
            StoreTextBox.TextChanged += StoreTextBox_TextChanged;
            // 
            // TagsTextBox
            // 
            TagsTextBox.Location = new Point(965, 11);
            TagsTextBox.Name = "TagsTextBox";
            TagsTextBox.Size = new Size(125, 27);
            TagsTextBox.TabIndex = 5;
            TagsTextBox.TextChanged += TagsTextBox_TextChanged;
            // 
            // StoresLbl
            // 
            StoresLbl.AutoSize = true;
            StoresLbl.Location = new Point(721, 11);
            StoresLbl.Name = "StoresLbl";
            StoresLbl.Size = new Size(50, 20);
            StoresLbl.TabIndex = 6;
            StoresLbl.Text = "Stores";
            // 
            // TagsLbl
            // 
            TagsLbl.AutoSize = true;
            TagsLbl.Location = new Point(921, 14);
            TagsLbl.Name = "TagsLbl";
            TagsLbl.Size = new Size(38, 20);
            TagsLbl.TabIndex = 7;
            TagsLbl.Text = "Tags";
            // 
            // EditTagRulesBtn
            // 
            EditTagRulesBtn.Location = new Point(1096, 11);
            EditTagRulesBtn.Name = "EditTagRulesBtn";
            EditTagRulesBtn.Size = new Size(86, 29);
            EditTagRulesBtn.TabIndex = 8;
            EditTagRulesBtn.Text = "Edit Tag Rules";
            EditTagRulesBtn.UseVisualStyleBackColor = true;
            EditTagRulesBtn.Click += EditTagRulesBtn_Click;
            // 
            // RefreshBtn
            // 
            RefreshBtn.Location = new Point(1188, 11);
            RefreshBtn.Name = "RefreshBtn";
            RefreshBtn.Size = new Size(86, 29);
            RefreshBtn.TabIndex = 10;
            RefreshBtn.Text = "Refresh";
            RefreshBtn.UseVisualStyleBackColor = true;
            RefreshBtn.Click += RefreshBtn_Click;
            // 
            // dataGridView
            // 
            dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView.Columns.AddRange(new DataGridViewColumn[] { DateColumn, MemoColumn, AmountColumn, StoreColumn, TagColumn });
            dataGridView.Location = new Point(21, 51);
            dataGridView.Name = "dataGridView";
            dataGridView.RowHeadersWidth = 51;
            dataGridView.RowTemplate.Height = 29;
            dataGridView.Size = new Size(1157, 421);
            dataGridView.TabIndex = 9;
            dataGridView.CellContentClick += dataGridView_CellContentClick;
            // 
            // DateColumn
            // 
            DateColumn.HeaderText = "Date";
            DateColumn.MinimumWidth = 6;
            DateColumn.Name = "DateColumn";
            DateColumn.ReadOnly = true;
            DateColumn.Width = 125;
            // 
            // MemoColumn
            // 
            MemoColumn.HeaderText = "Memo";
            MemoColumn.MinimumWidth = 6;
            MemoColumn.Name = "MemoColumn";
            MemoColumn.ReadOnly = true;
            MemoColumn.Width = 125;
            // 
            // AmountColumn
            // 
            AmountColumn.HeaderText = "Amount";
            AmountColumn.MinimumWidth = 6;
            AmountColumn.Name = "AmountColumn";
            AmountColumn.ReadOnly = true;
            AmountColumn.Width = 125;
            // 
            // StoreColumn
            // 
            StoreColumn.HeaderText = "Store";
            StoreColumn.MinimumWidth = 6;
            StoreColumn.Name = "StoreColumn";
            StoreColumn.ReadOnly = true;
            StoreColumn.Width = 125;
            // 
            // TagColumn
            // 
            TagColumn.HeaderText = "Tag";
            TagColumn.MinimumWidth = 6;
            TagColumn.Name = "TagColumn";
            TagColumn.ReadOnly = true;
            TagColumn.Width = 125;
            // 
            // ExcelForm
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1286, 484);
            Controls.Add(RefreshBtn);
            Controls.Add(dataGridView);
            Controls.Add(EditTagRulesBtn);
            Controls.Add(TagsLbl);
            Controls.Add(StoresLbl);
            Controls.Add(TagsTextBox);
            Controls.Add(StoreTextBox);
            Controls.Add(DayIntervalPicker);
            Controls.Add(endDateTimePicker);
            Controls.Add(startDateTimePicker);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "ExcelForm";
            Text = "ExcelForm";
            ResizeEnd += ExcelForm_ResizeEnd;
            ((System.ComponentModel.ISupportInitialize)DayIntervalPicker).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private DateTimePicker startDateTimePicker;
        private DateTimePicker endDateTimePicker;
        private NumericUpDown DayIntervalPicker;
        private TextBox StoreTextBox;
        private TextBox TagsTextBox;
        private Label StoresLbl;
        private Label TagsLbl;
        private Button EditTagRulesBtn;
        private Button RefreshBtn;
        private DataGridView dataGridView;
        private DataGridViewTextBoxColumn DateColumn;
        private DataGridViewTextBoxColumn MemoColumn;
        private DataGridViewTextBoxColumn AmountColumn;
        private DataGridViewTextBoxColumn StoreColumn;
        private DataGridViewTextBoxColumn TagColumn;
    }
}
