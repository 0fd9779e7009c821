/*
 * A dialog that shows a settable message and title and closes when Okay is clicked. On load it
 * sizes itself around the message label and centres the button below it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FinanceTrackerApplication
{
    public class SaveResult : Form
    {
        private IContainer? components = null;
        private Button OkayButton;
        private Label MessageLbl;

        /// <summary>
        /// The label is AutoSize, so setting Message before showing the dialog lets the load
        /// handler size the form to that text.
        /// </summary>
        public string Message { get { return MessageLbl.Text; } set { MessageLbl.Text = value; } }
        public string Title { get { return Text; } set { Text = value; } }
        public SaveResult()
        {
            InitializeComponent();
        }

        private void OkayButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SaveResult_Load(object sender, EventArgs e)
        {
            // For example, a 300x20 label gives a 380x170 form, and the button sits 100 below the
            // top edge minus that offset, at y=70.
            Size = MessageLbl.Size + new Size(80, 150);

            OkayButton.Location = new Point((Width-OkayButton.Width)/2, Height-100);
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SaveResult));
            OkayButton = new Button();
            MessageLbl = new Label();
            SuspendLayout();
            // 
            // OkayButton
            // 
            OkayButton.Location = new Point(391, 326);
            OkayButton.Name = "OkayButton";
            OkayButton.Size = new Size(94, 29);
            OkayButton.TabIndex = 0;
            OkayButton.Text = "Okay";
            OkayButton.UseVisualStyleBackColor = true;
            OkayButton.Click += OkayButton_Click;
            // 
            // MessageLbl
            // 
            MessageLbl.AutoSize = true;
            MessageLbl.Location = new Point(40, 40);
            MessageLbl.Name = "MessageLbl";
            MessageLbl.Size = new Size(140, 20);
            MessageLbl.TabIndex = 1;
            MessageLbl.Text = "Message Goes Here";
            // 
            // SaveResult
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(874, 367);
            Controls.Add(MessageLbl);
            Controls.Add(OkayButton);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "SaveResult";
            Text = "Failed Save";
            Load += SaveResult_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
