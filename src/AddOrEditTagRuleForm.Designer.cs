using static FinanceTrackerApplication.CalnedorTransactionTaggingRulesForm;

namespace FinanceTrackerApplication
{
    partial class AddOrEditTagRuleForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TextBox TagNameTextBox;
        private Label TagNameLbl;
        private TextBox MemoContainsTextBox;
        private TextBox IsStoreTextBox;
        private TextBox IsMajorTagTextBox;
        private TextBox LessThanDebitTextBox;
        private TextBox SetStoreTextBox;
        private TextBox SetMajorTagTextBox;
        private TextBox SetMinorTagTextBox;
        private Label MemoContainsLbl;
        private Label IsStoreLbl;
        private Label IsMajorTagLbl;
        private Label LessThanDebitLbl;
        private Label SetStoreLbl;
        private Label SetMajorTagLbl;
        private Label SetMinorTagLbl;
        private Button ConfirmBtn;
        private TextBox EqualToDebitTextBox;
        private TextBox GreaterThanDebitTextBox;
        private TextBox NotEqualToDebitTextBox;
        private Label EqualToDebitLbl;
        private Label GreaterThanDebitLbl;
        private Label NotEqualToDebitLbl;
        private Label GreaterThanAmountLbl;
        private Label EqualToAmountLbl;
        private Label LessThanAmountLbl;
        private Label NotEqualToAmountLbl;

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddOrEditTagRuleForm));
            this.TagNameTextBox = new System.Windows.Forms.TextBox();
            this.TagNameLbl = new System.Windows.Forms.Label();
            this.MemoContainsTextBox = new System.Windows.Forms.TextBox();
            this.IsStoreTextBox = new System.Windows.Forms.TextBox();
            this.IsMajorTagTextBox = new System.Windows.Forms.TextBox();
            this.LessThanDebitTextBox = new System.Windows.Forms.TextBox();
            this.SetStoreTextBox = new System.Windows.Forms.TextBox();
            this.SetMajorTagTextBox = new System.Windows.Forms.TextBox();
            this.SetMinorTagTextBox = new System.Windows.Forms.TextBox();
            this.MemoContainsLbl = new System.Windows.Forms.Label();
            this.IsStoreLbl = new System.Windows.Forms.Label();
            this.IsMajorTagLbl = new System.Windows.Forms.Label();
            this.GreaterThanAmountLbl = new System.Windows.Forms.Label();
            this.SetStoreLbl = new System.Windows.Forms.Label();
            this.SetMajorTagLbl = new System.Windows.Forms.Label();
            this.SetMinorTagLbl = new System.Windows.Forms.Label();
            this.ConfirmBtn = new System.Windows.Forms.Button();
            this.EqualToDebitTextBox = new System.Windows.Forms.TextBox();
            this.GreaterThanDebitTextBox = new System.Windows.Forms.TextBox();
            this.NotEqualToDebitTextBox = new System.Windows.Forms.TextBox();
            this.EqualToAmountLbl = new System.Windows.Forms.Label();
            this.LessThanAmountLbl = new System.Windows.Forms.Label();
            this.NotEqualToAmountLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // TagNameTextBox
            // 
            this.TagNameTextBox.Location = new System.Drawing.Point(12, 12);
            this.TagNameTextBox.Name = "TagNameTextBox";
            this.TagNameTextBox.Size = new System.Drawing.Size(125, 27);
            this.TagNameTextBox.TabIndex = 0;
            // 
            // TagNameLbl
            // 
            this.TagNameLbl.AutoSize = true;
            this.TagNameLbl.Location = new System.Drawing.Point(143, 15);
            this.TagNameLbl.Name = "TagNameLbl";
            this.TagNameLbl.Size = new System.Drawing.Size(76, 20);
            this.TagNameLbl.TabIndex = 1;
            this.TagNameLbl.Text = "Tag Name";
            // 
            // MemoContainsTextBox
            // 
            this.MemoContainsTextBox.Location = new System.Drawing.Point(12, 62);
            this.MemoContainsTextBox.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.MemoContainsTextBox.Name = "MemoContainsTextBox";
            this.MemoContainsTextBox.Size = new System.Drawing.Size(125, 27);
            this.MemoContainsTextBox.TabIndex = 2;
            // 
            // IsStoreTextBox
            // 
            this.IsStoreTextBox.Location = new System.Drawing.Point(12, 96);
            this.IsStoreTextBox.Name = "IsStoreTextBox";
            this.IsStoreTextBox.Size = new System.Drawing.Size(125, 27);
            this.IsStoreTextBox.TabIndex = 3;
            // 
            // IsMajorTagTextBox
            // 
            this.IsMajorTagTextBox.Location = new System.Drawing.Point(12, 129);
            this.IsMajorTagTextBox.Name = "IsMajorTagTextBox";
            this.IsMajorTagTextBox.Size = new System.Drawing.Size(125, 27);
            this.IsMajorTagTextBox.TabIndex = 4;
            // 
            // LessThanDebitTextBox
            // 
            this.LessThanDebitTextBox.Location = new System.Drawing.Point(12, 179);
            this.LessThanDebitTextBox.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.LessThanDebitTextBox.Name = "LessThanDebitTextBox";
            this.LessThanDebitTextBox.Size = new System.Drawing.Size(125, 27);
            this.LessThanDebitTextBox.TabIndex = 5;
            // 
            // SetStoreTextBox
            // 
            this.SetStoreTextBox.Location = new System.Drawing.Point(12, 328);
            this.SetStoreTextBox.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.SetStoreTextBox.Name = "SetStoreTextBox";
            this.SetStoreTextBox.Size = new System.Drawing.Size(125, 27);
            this.SetStoreTextBox.TabIndex = 6;
            // 
            // SetMajorTagTextBox
            // 
            this.SetMajorTagTextBox.Location = new System.Drawing.Point(12, 361);
            this.SetMajorTagTextBox.Name = "SetMajorTagTextBox";
            this.SetMajorTagTextBox.Size = new System.Drawing.Size(125, 27);
            this.SetMajorTagTextBox.TabIndex = 7;
            // 
            // SetMinorTagTextBox
            // 
            this.SetMinorTagTextBox.Location = new System.Drawing.Point(12, 394);
            this.SetMinorTagTextBox.Name = "SetMinorTagTextBox";
            this.SetMinorTagTextBox.Size = new System.Drawing.Size(125, 27);
            this.SetMinorTagTextBox.TabIndex = 8;
            // 
            // MemoContainsLbl
            // 
            this.MemoContainsLbl.AutoSize = true;
            this.MemoContainsLbl.Location = new System.Drawing.Point(143, 65);
            this.MemoContainsLbl.Name = "MemoContainsLbl";
            this.MemoContainsLbl.Size = new System.Drawing.Size(113, 20);
            this.MemoContainsLbl.TabIndex = 9;
            this.MemoContainsLbl.Text = "Memo Contains";
            // 
            // IsStoreLbl
            // 
            this.IsStoreLbl.AutoSize = true;
            this.IsStoreLbl.Location = new System.Drawing.Point(143, 99);
            this.IsStoreLbl.Name = "IsStoreLbl";
            this.IsStoreLbl.Size = new System.Drawing.Size(91, 20);
            this.IsStoreLbl.TabIndex = 10;
            this.IsStoreLbl.Text = "Store Equals";
            // 
            // IsMajorTagLbl
            // 
            this.IsMajorTagLbl.AutoSize = true;
            this.IsMajorTagLbl.Location = new System.Drawing.Point(143, 132);
            this.IsMajorTagLbl.Name = "IsMajorTagLbl";
            this.IsMajorTagLbl.Size = new System.Drawing.Size(122, 20);
            this.IsMajorTagLbl.TabIndex = 11;
            this.IsMajorTagLbl.Text = "Major Tag Equals";
            // 
            // GreaterThanAmountLbl
            // 
            this.GreaterThanAmountLbl.AutoSize = true;
            this.GreaterThanAmountLbl.Location = new System.Drawing.Point(143, 182);
            this.GreaterThanAmountLbl.Name = "GreaterThanAmountLbl";
            this.GreaterThanAmountLbl.Size = new System.Drawing.Size(141, 20);
            this.GreaterThanAmountLbl.TabIndex = 12;
            this.GreaterThanAmountLbl.Text = "> Amount (< Debit)";
            // 
            // SetStoreLbl
            // 
            this.SetStoreLbl.AutoSize = true;
            this.SetStoreLbl.Location = new System.Drawing.Point(143, 331);
            this.SetStoreLbl.Name = "SetStoreLbl";
            this.SetStoreLbl.Size = new System.Drawing.Size(69, 20);
            this.SetStoreLbl.TabIndex = 13;
            this.SetStoreLbl.Text = "Set Store";
            // 
            // SetMajorTagLbl
            // 
            this.SetMajorTagLbl.AutoSize = true;
            this.SetMajorTagLbl.Location = new System.Drawing.Point(147, 364);
            this.SetMajorTagLbl.Name = "SetMajorTagLbl";
            this.SetMajorTagLbl.Size = new System.Drawing.Size(100, 20);
            this.SetMajorTagLbl.TabIndex = 14;
            this.SetMajorTagLbl.Text = "Set Major Tag";
            // 
            // SetMinorTagLbl
            // 
            this.SetMinorTagLbl.AutoSize = true;
            this.SetMinorTagLbl.Location = new System.Drawing.Point(147, 401);
            this.SetMinorTagLbl.Name = "SetMinorTagLbl";
            this.SetMinorTagLbl.Size = new System.Drawing.Size(100, 20);
            this.SetMinorTagLbl.TabIndex = 15;
            this.SetMinorTagLbl.Text = "Set Minor Tag";
            // 
            // ConfirmBtn
            // 
            this.ConfirmBtn.Location = new System.Drawing.Point(95, 532);
            this.ConfirmBtn.Name = "ConfirmBtn";
            this.ConfirmBtn.Size = new System.Drawing.Size(94, 29);
            this.ConfirmBtn.TabIndex = 16;
            this.ConfirmBtn.Text = "Confirm";
            this.ConfirmBtn.UseVisualStyleBackColor = true;
            this.ConfirmBtn.Click += ConfirmBtn_Click;
            // 
            // EqualToDebitTextBox
            // 
            this.EqualToDebitTextBox.Location = new System.Drawing.Point(12, 212);
            this.EqualToDebitTextBox.Name = "EqualToDebitTextBox";
            this.EqualToDebitTextBox.Size = new System.Drawing.Size(125, 27);
            this.EqualToDebitTextBox.TabIndex = 17;
            // 
            // GreaterThanDebitTextBox
            // 
            this.GreaterThanDebitTextBox.Location = new System.Drawing.Point(12, 245);
            this.GreaterThanDebitTextBox.Name = "GreaterThanDebitTextBox";
            this.GreaterThanDebitTextBox.Size = new System.Drawing.Size(125, 27);
            this.GreaterThanDebitTextBox.TabIndex = 18;
            // 
            // NotEqualToDebitTextBox
            // 
            this.NotEqualToDebitTextBox.Location = new System.Drawing.Point(12, 278);
            this.NotEqualToDebitTextBox.Name = "NotEqualToDebitTextBox";
            this.NotEqualToDebitTextBox.Size = new System.Drawing.Size(125, 27);
            this.NotEqualToDebitTextBox.TabIndex = 19;
            // 
            // EqualToAmountLbl
            // 
            this.EqualToAmountLbl.AutoSize = true;
            this.EqualToAmountLbl.Location = new System.Drawing.Point(143, 215);
            this.EqualToAmountLbl.Name = "EqualToAmountLbl";
            this.EqualToAmountLbl.Size = new System.Drawing.Size(86, 20);
            this.EqualToAmountLbl.TabIndex = 20;
            this.EqualToAmountLbl.Text = "== Amount";
            // 
            // LessThanAmountLbl
            // 
            this.LessThanAmountLbl.AutoSize = true;
            this.LessThanAmountLbl.Location = new System.Drawing.Point(143, 248);
            this.LessThanAmountLbl.Name = "LessThanAmountLbl";
            this.LessThanAmountLbl.Size = new System.Drawing.Size(141, 20);
            this.LessThanAmountLbl.TabIndex = 21;
            this.LessThanAmountLbl.Text = "< Amount (> Debit)";
            // 
            // NotEqualToAmountLbl
            // 
            this.NotEqualToAmountLbl.AutoSize = true;
            this.NotEqualToAmountLbl.Location = new System.Drawing.Point(143, 281);
            this.NotEqualToAmountLbl.Name = "NotEqualToAmountLbl";
            this.NotEqualToAmountLbl.Size = new System.Drawing.Size(80, 20);
            this.NotEqualToAmountLbl.TabIndex = 22;
            this.NotEqualToAmountLbl.Text = "!= Amount";
            // 
            // AddOrEditTagRuleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(292, 573);
            this.Controls.Add(this.NotEqualToAmountLbl);
            this.Controls.Add(this.LessThanAmountLbl);
            this.Controls.Add(this.EqualToAmountLbl);
            this.Controls.Add(this.NotEqualToDebitTextBox);
            this.Controls.Add(this.GreaterThanDebitTextBox);
            this.Controls.Add(this.EqualToDebitTextBox);
            this.Controls.Add(this.ConfirmBtn);
            this.Controls.Add(this.SetMinorTagLbl);
            this.Controls.Add(this.SetMajorTagLbl);
            this.Controls.Add(this.SetStoreLbl);
            this.Controls.Add(this.GreaterThanAmountLbl);
            this.Controls.Add(this.IsMajorTagLbl);
            this.Controls.Add(this.IsStoreLbl);
            this.Controls.Add(this.MemoContainsLbl);
            this.Controls.Add(this.SetMinorTagTextBox);
            this.Controls.Add(this.SetMajorTagTextBox);
            this.Controls.Add(this.SetStoreTextBox);
            this.Controls.Add(this.LessThanDebitTextBox);
            this.Controls.Add(this.IsMajorTagTextBox);
            this.Controls.Add(this.IsStoreTextBox);
            this.Controls.Add(this.MemoContainsTextBox);
            this.Controls.Add(this.TagNameLbl);
            this.Controls.Add(this.TagNameTextBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AddOrEditTagRuleForm";
            this.Text = "Add Tag Rule";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
