namespace FinanceTrackerApplication
{
    partial class AreYouSureForm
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
            MessagePanel = new Panel();
            MessageLbl = new Label();
            YesBtn = new Button();
            NoBtn = new Button();
            MessagePanel.SuspendLayout();
            SuspendLayout();
            // 
            // MessagePanel
            // 
            MessagePanel.AutoScroll = true;
            MessagePanel.Controls.Add(MessageLbl);
            MessagePanel.Location = new Point(12, 12);
            MessagePanel.Name = "MessagePanel";
            MessagePanel.Size = new Size(376, 380);
            MessagePanel.TabIndex = 0;
            // 
            // MessageLbl
            // 
            MessageLbl.AutoSize = true;
            MessageLbl.Location = new Point(3, 3);
            MessageLbl.Name = "MessageLbl";
            MessageLbl.Size = new Size(0, 20);
            MessageLbl.TabIndex = 0;
            // 
            // YesBtn
            // 
            YesBtn.DialogResult = DialogResult.Yes;
            YesBtn.Location = new Point(200, 404);
            YesBtn.Name = "YesBtn";
            YesBtn.Size = new Size(94, 29);
            YesBtn.TabIndex = 1;
            YesBtn.Text = "Yes";
            YesBtn.UseVisualStyleBackColor = true;
            // 
            // NoBtn
            // 
            NoBtn.DialogResult = DialogResult.No;
            NoBtn.Location = new Point(294, 404);
            NoBtn.Name = "NoBtn";
            NoBtn.Size = new Size(94, 29);
            NoBtn.TabIndex = 2;
            NoBtn.Text = "No";
            NoBtn.UseVisualStyleBackColor = true;
            // 
            // AreYouSureForm
            // 
            AcceptButton = YesBtn;
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = NoBtn;
            ClientSize = new Size(400, 445);
            Controls.Add(MessagePanel);
            Controls.Add(YesBtn);
            Controls.Add(NoBtn);
            Name = "AreYouSureForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Are you sure?";
            MessagePanel.ResumeLayout(false);
            MessagePanel.PerformLayout();
            ResumeLayout(false);
        }

        private Panel MessagePanel;
        private Label MessageLbl;
        private Button YesBtn;
        private Button NoBtn;
    }
}
