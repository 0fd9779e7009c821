/*
 * Lists the stored tagging rules by TagName. Add opens an empty AddOrEditTagRuleForm and Edit opens
 * one on the selected rule; after a save, that form pushes the refreshed list into TagRulesListBox.
 */
namespace FinanceTrackerApplication
{
    public partial class CalnedorTransactionTaggingRulesForm : Form
    {
        public CalnedorTransactionTaggingRulesForm()
        {
            InitializeComponent();

            using (var context = new FinanceModel())
            {
                TagRulesListBox.DataSource = context.CalnedorTags.OrderBy(e => e.TagName).ToList();
            }
        }

        private void AddRuleBtn_Click(object sender, EventArgs e)
        {
            new AddOrEditTagRuleForm().Show();
        }

        private void EditRuleBtn_Click(object sender, EventArgs e)
        {
            // With no selection, the click does nothing.
            if (TagRulesListBox.SelectedItem is CalnedorTagEntry rule)
            {
                new AddOrEditTagRuleForm(rule).Show();
            }
        }
    }
}
