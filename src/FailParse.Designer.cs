namespace FinanceTrackerApplication
{
    partial class FailParse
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FailParse));
            plsFixEntry = new Label();
            okButton = new Button();
            SuspendLayout();
            // 
            // plsFixEntry
            // 
            plsFixEntry.AutoSize = true;
            plsFixEntry.Location = new Point(12, 49);
            plsFixEntry.Name = "plsFixEntry";
            plsFixEntry.Size = new Size(397, 20);
            plsFixEntry.TabIndex = 0;
            plsFixEntry.Text = "Your entries could not be parsed. Please enter valid entries.";
            plsFixEntry.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // okButton
            // 
            okButton.Location = new Point(145, 114);
            okButton.Margin = new Padding(3, 4, 3, 4);
            okButton.Name = "okButton";
            okButton.Size = new Size(75, 29);
            okButton.TabIndex = 1;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += okButton_Click;
            // 
            // FailParse
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(379, 175);
            Controls.Add(okButton);
            Controls.Add(plsFixEntry);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(3, 4, 3, 4);
            Name = "FailParse";
            Text = "FailParse";
            Load += FailParse_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private Label plsFixEntry;
        private Button okButton;
    }
}
