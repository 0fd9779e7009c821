/*
 * Shows a filtered, sorted view of a fixed transaction array in a grid. UpdateExcel rebuilds
 * CurrentSheet and the grid from ReferenceSheet, using the date fields and the store and tag
 * arrays. The date pickers only update those fields, so a date change appears after the next
 * refresh or text edit, while text edits re-split their arrays and refresh at once.
 */
namespace FinanceTrackerApplication
{
    public partial class ExcelForm : Form
    {
        internal CalnedorTransactionEntry[] ReferenceSheet { get; set; }
        internal CalnedorTransactionEntry[] CurrentSheet { get; set; }
        private DateOnly startDate;
        private DateOnly endDate;

        private string[] stores = Array.Empty<string>();
        private string[] tags = Array.Empty<string>();
        internal ExcelForm(CalnedorTransactionEntry[] sheet)
        {
            InitializeComponent();
            startDate = sheet.Min(e => e.Date).Value;
            endDate = sheet.Max(e => e.Date).Value;
            
            // Setting the pickers raises their ValueChanged handlers, which write the same dates
            // back to the fields.
            startDateTimePicker.Value = startDate.ToDateTime(TimeOnly.MinValue);
            endDateTimePicker.Value = endDate.ToDateTime(TimeOnly.MinValue);
            UpdateStores();
            DayIntervalPicker.Value = 1;
            // Must be set before UpdateExcel, which reads it.
            ReferenceSheet = sheet;
            UpdateExcel();
        }
        private void ExcelForm_ResizeEnd(object sender, EventArgs e)
        {
            // Keeps the grid a fixed 101 pixels shorter and 42 pixels narrower than the form.
            dataGridView.Height = this.Height-101;
            dataGridView.Width = this.Width-42;
        }
        internal void UpdateExcel()
        {
            // Both date bounds are inclusive. The second OrderBy makes Memo the sort key, and
            // because LINQ ordering is stable, entries with the same memo stay in Store order.
            CurrentSheet = ReferenceSheet.Where(e => e.Date >= startDate && e.Date <= endDate)
                .Where(e => e.IsStore(stores))
                .Where(e => e.IsMajorTag(tags))
                .OrderBy(e => e.Store)
                .OrderBy(e => e.Memo).ToArray() ;
            // The grid is cleared and refilled in full each time, with values in column order
            // Date, Memo, Amount, Store, Tag, and a null store or tag shown as empty.
            dataGridView.Rows.Clear();
            for (int i = 0; i < CurrentSheet.Length; i++)
            {

                dataGridView.Rows.Add(CurrentSheet[i].Date.GetValueOrDefault().ToString(),
                    CurrentSheet[i].Memo.ToString(),
                    CurrentSheet[i].Amount.ToString(),
                    CurrentSheet[i].Store ?? "",
                    CurrentSheet[i].Major_Tag ?? "");
            }
        }
        private async void UpdateExcelAsync()
        {
            await Task.Run(UpdateExcel);
        }

        private void StoreTextBox_TextChanged(object sender, EventArgs e)
        {
            UpdateStores();
            UpdateExcel();
        }

        private void RefreshBtn_Click(object sender, EventArgs e)
        {
            UpdateExcel();
        }

        private void startDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            startDate = DateOnly.FromDateTime(startDateTimePicker.Value);
        }

        private void endDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            endDate = DateOnly.FromDateTime(endDateTimePicker.Value);
        }

        private void TagsTextBox_TextChanged(object sender, EventArgs e)
        {
            UpdateTags();
            UpdateExcel();
        }

        private void EditTagRulesBtn_Click(object sender, EventArgs e)
        {
            new CalnedorTransactionTaggingRulesForm().Show();
        }
        private void UpdateStores()
        {
            // Splits on commas without trimming, and an entry that is exactly "null" becomes a
            // null entry, so "Acme,null" gives ["Acme", null].
            stores = StoreTextBox.Text.Split(',');
            for (int i = 0; i < stores.Length; i++)
            {
                if (stores[i] == "null")
                {
                    stores[i] = null;
                }
            }
        }
        private void UpdateTags()
        {
            // Each piece is trimmed before the "null" check, so "Food, null" gives ["Food", null].
            tags = TagsTextBox.Text.Split(',');
            for (int i = 0; i < tags.Length; i++)
            {
                if (tags[i] != null)
                {
                    tags[i] = tags[i].Trim();
                }
                if (tags[i] == "null")
                {
                    tags[i] = null;
                }
            }
        }

        private void dataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
