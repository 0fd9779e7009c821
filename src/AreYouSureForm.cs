/*
 * Confirmation dialog for LoadSQL's change list: shows the message and answers Yes or No from its
 * two buttons. It opens over the form that asks.
 */
namespace FinanceTrackerApplication
{
    public partial class AreYouSureForm : Form
    {
        public string Message { get { return MessageLbl.Text; } set { MessageLbl.Text = value; } }

        public AreYouSureForm(Form parent)
        {
            InitializeComponent();
            Owner = parent;
        }
    }
}
