/*
 * Builds or updates one tagging rule from the window's text boxes and writes it through a
 * FinanceModel context. The constructor sets the mode: the parameterless one opens an empty Add
 * form, and the other fills the boxes from an existing entry and locks the name. ConfirmBtn_Click
 * sends the click to Add or Edit. Both convert the text to fields the same way, save, push a
 * freshly sorted rule list into every open CalnedorTransactionTaggingRulesForm, and close. Any
 * exception is shown in a SaveResult window, and this form stays open.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Data;
using System.Linq;
using static FinanceTrackerApplication.CalnedorTransactionTaggingRulesForm;

namespace FinanceTrackerApplication
{
    public partial class AddOrEditTagRuleForm : Form
    {
        private enum AddOrEdit 
        { 
            Add, 
            Edit 
        }

        /// <summary>
        /// Set once by the constructor and read by ConfirmBtn_Click to pick the save path.
        /// </summary>
        private AddOrEdit addOrEdit;

        /// <summary>
        /// In Edit mode this holds the passed entry only long enough to fill the boxes, because
        /// Edit reloads the entry by name from a fresh context before changing it.
        /// </summary>
        CalnedorTagEntry TagEntry;

        public AddOrEditTagRuleForm()
        {
            addOrEdit = AddOrEdit.Add;
            InitializeComponent();
            this.Text = "Add Tag Rule";
            ConfirmBtn.Text = "Add";
        }

        public AddOrEditTagRuleForm(CalnedorTagEntry tagEntry)
        {
            addOrEdit = AddOrEdit.Edit;
            TagEntry = tagEntry;
            InitializeComponent();
            this.Text = "Edit Tag Rule";
            ConfirmBtn.Text = "Edit";
            // The name is the key Edit looks up by, so it is locked to keep the edit on the same
            // row.
            TagNameTextBox.Enabled = false;
            TagNameTextBox.Text = tagEntry.TagName;
            // A null list shows as an empty box, and joining with commas matches the Split(",")
            // used on save, so "a,b" round-trips.
            MemoContainsTextBox.Text = String.Join(",",tagEntry.Memo_Contains ?? new string[] { "" });
            IsStoreTextBox.Text = String.Join(",",tagEntry.IsStore ?? new string[] { "" });
            IsMajorTagTextBox.Text = String.Join(",", tagEntry.IsMajorTag ?? new string[] { "" });
            // The box named LessThanDebit holds the greater-than-amount value (its label reads ">
            // Amount (< Debit)"), and GreaterThanDebit holds the less-than value. Add and Edit
            // read them back in the same crossed way. A null amount prints as an empty string.
            LessThanDebitTextBox.Text = tagEntry.Greater_Than_Amount.ToString();
            GreaterThanDebitTextBox.Text = tagEntry.Less_Than_Amount.ToString();
            EqualToDebitTextBox.Text = tagEntry.Equal_To_Amount.ToString();
            NotEqualToDebitTextBox.Text = tagEntry.Not_Equal_To_Amount.ToString();
            SetStoreTextBox.Text = tagEntry.SetStore;
            SetMajorTagTextBox.Text = tagEntry.SetMajorTag;
            SetMinorTagTextBox.Text = String.Join(",", tagEntry.SetMinorTags ?? new string[] { "" });
        }

        private void ConfirmBtn_Click(object sender, EventArgs e)
        {
            if (addOrEdit == AddOrEdit.Add)
            {
                Add();
            }
            else if (addOrEdit == AddOrEdit.Edit)
            {
                Edit();
            }
        }
        private void Add()
        {
            try
            {
                // Empty boxes become null rather than [""] or zero. Split does not trim, so "a, b"
                // stores " b" with its space. decimal.Parse uses the current culture and throws on
                // text like "12x", which the catch reports.
                TagEntry = new CalnedorTagEntry
                {
                    TagName = TagNameTextBox.Text,
                    Memo_Contains = MemoContainsTextBox.Text == "" ? null : MemoContainsTextBox.Text.Split(","),
                    IsStore = IsStoreTextBox.Text == "" ? null : IsStoreTextBox.Text.Split(","),
                    IsMajorTag = IsMajorTagTextBox.Text == "" ? null : IsMajorTagTextBox.Text.Split(","),
                    Equal_To_Amount = EqualToDebitTextBox.Text == "" ? null : decimal.Parse(EqualToDebitTextBox.Text),
                    Not_Equal_To_Amount = NotEqualToDebitTextBox.Text == "" ? null : decimal.Parse(NotEqualToDebitTextBox.Text),
                    Less_Than_Amount = GreaterThanDebitTextBox.Text == "" ? null : decimal.Parse(GreaterThanDebitTextBox.Text),
                    Greater_Than_Amount = LessThanDebitTextBox.Text == "" ? null : decimal.Parse(LessThanDebitTextBox.Text),
                    SetStore = SetStoreTextBox.Text == "" ? null : SetStoreTextBox.Text,
                    SetMajorTag = SetMajorTagTextBox.Text == "" ? null : SetMajorTagTextBox.Text,
                    SetMinorTags = SetMinorTagTextBox.Text == "" ? null : SetMinorTagTextBox.Text.Split(",")
                };

                using (var context = new FinanceModel())
                {
                    context.CalnedorTags.Add(TagEntry);
                    context.SaveChanges();
                    // The list is re-queried after saving so it includes the new rule, sorted by
                    // TagName.
                    foreach(Form f in Application.OpenForms)
                    {
                        if(f is CalnedorTransactionTaggingRulesForm rulesForm)
                        {
                            rulesForm.TagRulesListBox.DataSource = context.CalnedorTags.OrderBy(e => e.TagName).ToList();
                        }
                    }
                }

                // Closing only on success keeps the typed values when the save fails.
                this.Close();
            }
            catch (Exception ex)
            {
                SaveResult result = new SaveResult
                {
                    Message = ex.Message,
                    Title = "Failed Save"
                };
                result.Show();
            }
        }

        private void Edit()
        {
            try
            {
                using(var context = new FinanceModel())
                {
                    // ToArray()[0] throws when no rule has this name, and the catch reports it. If
                    // several rules match, only the first is changed.
                    TagEntry = context.CalnedorTags.Where(e => e.TagName == TagNameTextBox.Text).ToArray()[0];
                    TagEntry.Memo_Contains = MemoContainsTextBox.Text == "" ? null : MemoContainsTextBox.Text.Split(",");
                    TagEntry.IsStore = IsStoreTextBox.Text == "" ? null : IsStoreTextBox.Text.Split(",");
                    TagEntry.IsMajorTag = IsMajorTagTextBox.Text == "" ? null : IsMajorTagTextBox.Text.Split(",");
                    TagEntry.Equal_To_Amount = EqualToDebitTextBox.Text == "" ? null : decimal.Parse(EqualToDebitTextBox.Text);
                    TagEntry.Not_Equal_To_Amount = NotEqualToDebitTextBox.Text == "" ? null : decimal.Parse(NotEqualToDebitTextBox.Text);
                    TagEntry.Less_Than_Amount = GreaterThanDebitTextBox.Text == "" ? null : decimal.Parse(GreaterThanDebitTextBox.Text);
                    TagEntry.Greater_Than_Amount = LessThanDebitTextBox.Text == "" ? null : decimal.Parse(LessThanDebitTextBox.Text);
                    TagEntry.SetStore = SetStoreTextBox.Text == "" ? null : SetStoreTextBox.Text;
                    TagEntry.SetMajorTag = SetMajorTagTextBox.Text == "" ? null : SetMajorTagTextBox.Text;
                    TagEntry.SetMinorTags = SetMinorTagTextBox.Text == "" ? null : SetMinorTagTextBox.Text.Split(",");

                    // This context loaded the entity, so change tracking saves the assignments
                    // above without an Update call.
                    context.SaveChanges();
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f is CalnedorTransactionTaggingRulesForm rulesForm)
                        {
                            rulesForm.TagRulesListBox.DataSource = context.CalnedorTags.OrderBy(e => e.TagName).ToList();
                        }
                    }
                }
                this.Close();
            }
            catch (Exception ex)
            {
                SaveResult result = new SaveResult
                {
                    Message = ex.Message,
                    Title = "Failed Save"
                };
                result.Show();
            }
        }
        /// <summary>
        /// components comes from the designer, and it is released before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
