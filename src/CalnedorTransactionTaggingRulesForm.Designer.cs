namespace FinanceTrackerApplication
{
    partial class CalnedorTransactionTaggingRulesForm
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
            TagRulesListBox = new ListBox();
            AddRuleBtn = new Button();
            EditRuleBtn = new Button();
            SuspendLayout();
            // 
            // TagRulesListBox
            // 
            TagRulesListBox.DisplayMember = "TagName";
            TagRulesListBox.FormattingEnabled = true;
            TagRulesListBox.ItemHeight = 20;
            TagRulesListBox.Location = new Point(12, 12);
            TagRulesListBox.Name = "TagRulesListBox";
            TagRulesListBox.Size = new Size(300, 404);
            TagRulesListBox.TabIndex = 0;
            // 
            // AddRuleBtn
            // 
            AddRuleBtn.Location = new Point(330, 352);
            AddRuleBtn.Name = "AddRuleBtn";
            AddRuleBtn.Size = new Size(105, 29);
            AddRuleBtn.TabIndex = 1;
            AddRuleBtn.Text = "Add Rule";
            AddRuleBtn.UseVisualStyleBackColor = true;
            AddRuleBtn.Click += AddRuleBtn_Click;
            // 
            // EditRuleBtn
            // 
            EditRuleBtn.Location = new Point(330, 387);
            EditRuleBtn.Name = "EditRuleBtn";
            EditRuleBtn.Size = new Size(105, 29);
            EditRuleBtn.TabIndex = 2;
            EditRuleBtn.Text = "Edit Rule";
            EditRuleBtn.UseVisualStyleBackColor = true;
            EditRuleBtn.Click += EditRuleBtn_Click;
            // 
            // CalnedorTransactionTaggingRulesForm
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(447, 430);
            Controls.Add(TagRulesListBox);
            Controls.Add(AddRuleBtn);
            Controls.Add(EditRuleBtn);
            Name = "CalnedorTransactionTaggingRulesForm";
            Text = "Tag Rules";
            ResumeLayout(false);
        }

        internal ListBox TagRulesListBox;
        private Button AddRuleBtn;
        private Button EditRuleBtn;
    }
}
