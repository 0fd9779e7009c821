/*
 * Tests for the finance tracker: importing a bank CSV file, adding and editing tagging rules
 * through the rules window, filtering the transaction view, and how SetTags and the match helpers
 * evaluate rules. Each test instance gets its own migrated database from DatabaseTest. Form tests
 * drive private controls through Ui's reflection helpers, and Dialogs answers any modal prompt so
 * a click does not block. Rule tests build entries in memory with Row and call SetTags directly,
 * so they never touch the database.
 */
using FinanceTrackerApplication;

namespace FinanceTrackerApplication.Tests
{
    public class TransactionTests : DatabaseTest
    {
        /// <summary>
        /// Read once when the class loads, then compared with FirstPosted, the date the import
        /// stamps on each new row.
        /// </summary>
        private static readonly DateOnly Today = DateOnly.FromDateTime(DateTime.Now);

        /// <summary>
        /// Every row falls in July 2023, so that day picks the date within the month and sets the
        /// order the view filters see.
        /// </summary>
        private static CalnedorTransactionEntry Row(string memo, decimal amount, string store = null, string tag = null, int day = 1) =>
            new CalnedorTransactionEntry { Date = new DateOnly(2023, 7, day), Memo = memo, Amount = amount, Store = store, Major_Tag = tag };

        [Fact]
        public void ImportStoresNewRowsOnceAndTheTransactionsButtonTagsAndShowsThem()
        {
            string csv = Path.Combine(DataHome, "export.csv");
            // The second line's memo holds a comma inside quotes and must stay one field. The
            // third line has no date or balance, and the test expects both to come back null.
            File.WriteAllText(csv, "Date,Description,Amount,Balance\n" +
                "07/20/2023,SHEETZ 0423,-12.50,980.00\n" +
                "07/21/2023,\"ACME, INC PAYROLL\",500.00,1480.00\n" +
                ",PENDING COFFEE,-4.25,\n");
            using (var db = Db())
            {
                // Only this rule is added here, yet the first row's store and tag are also
                // checked, so those come from rules the migrated database already holds.
                db.CalnedorTags.Add(new CalnedorTagEntry { TagName = "Pay", Memo_Contains = new[] { "PAYROLL" }, Greater_Than_Amount = 0m, SetStore = "Acme", SetMajorTag = "Income" });
                db.SaveChanges();
            }

            StartForm.ImportTransactions(csv);
            // The second import of the same file must add nothing; the count of three below
            // depends on this.
            StartForm.ImportTransactions(csv);

            var start = new StartForm();
            // The button may open a modal dialog; Dialogs answers Yes and closes any other prompt,
            // so the click returns.
            using (new Dialogs())
                Ui.Click(start, "TransactionsBtn");

            // Single works because Dispose closes every form after each test and parallel test
            // runs are disabled.
            ExcelForm view = Application.OpenForms.OfType<ExcelForm>().Single();
            Assert.Equal(3, view.ReferenceSheet.Length);
            using (var db = Db())
            {
                var rows = db.CalnedorTransactions.OrderBy(t => t.Id).ToList();
                Assert.Equal(3, rows.Count);
                Assert.All(rows, r => Assert.Equal(Today, r.FirstPosted));
                Assert.Equal(new DateOnly(2023, 7, 20), rows[0].Date);
                Assert.Equal(980m, rows[0].Balance);
                Assert.Equal(("Sheetz", "Gas"), (rows[0].Store, rows[0].Major_Tag));
                Assert.Equal("ACME, INC PAYROLL", rows[1].Memo);
                Assert.Equal(("Acme", "Income"), (rows[1].Store, rows[1].Major_Tag));
                Assert.Null(rows[2].Date);
                Assert.Null(rows[2].Balance);
                Assert.Null(rows[2].Store);
            }
        }

        [Fact]
        public void ARuleIsAddedAndEditedThroughTheRulesWindow()
        {
            var rules = new CalnedorTransactionTaggingRulesForm();
            rules.Show();
            Ui.Click(rules, "AddRuleBtn");
            AddOrEditTagRuleForm add = Application.OpenForms.OfType<AddOrEditTagRuleForm>().Single();
            Ui.Type(add, "TagNameTextBox", "Groceries");
            Ui.Type(add, "MemoContainsTextBox", "GIANT,WEIS");
            // The test expects the number typed into LessThanDebitTextBox to end up in
            // Greater_Than_Amount, with Less_Than_Amount left null.
            Ui.Type(add, "LessThanDebitTextBox", "-5");
            Ui.Type(add, "SetMajorTagTextBox", "Food");
            Ui.Type(add, "SetMinorTagTextBox", "weekly");
            Ui.Click(add, "ConfirmBtn");

            ListBox list = Ui.Get<ListBox>(rules, "TagRulesListBox");
            CalnedorTagEntry added = list.Items.Cast<CalnedorTagEntry>().Single();
            // The comma-separated text is expected to split into two entries, with no trimming
            // needed.
            Assert.Equal(new[] { "GIANT", "WEIS" }, added.Memo_Contains);
            Assert.Equal(-5m, added.Greater_Than_Amount);
            Assert.Null(added.Less_Than_Amount);
            Assert.Null(added.SetStore);

            list.SelectedItem = added;
            Ui.Click(rules, "EditRuleBtn");
            // Picks the one window that has not been disposed, so the add window from before
            // cannot make Single fail.
            AddOrEditTagRuleForm edit = Application.OpenForms.OfType<AddOrEditTagRuleForm>().Single(f => !f.IsDisposed);
            Assert.False(Ui.Get<TextBox>(edit, "TagNameTextBox").Enabled);
            Assert.Equal("GIANT,WEIS", Ui.Get<TextBox>(edit, "MemoContainsTextBox").Text);
            Ui.Type(edit, "SetMajorTagTextBox", "Groceries");
            // Clearing the box must count as "no amount" rather than stop the confirm.
            Ui.Type(edit, "EqualToDebitTextBox", "");
            Ui.Click(edit, "ConfirmBtn");

            using (var db = Db())
                Assert.Equal("Groceries", db.CalnedorTags.Single().SetMajorTag);
            // The change must reach both the database and the list that is already shown.
            Assert.Equal("Groceries", list.Items.Cast<CalnedorTagEntry>().Single().SetMajorTag);
        }

        [Fact]
        public void TheTransactionViewFiltersByDatesStoresAndTags()
        {
            var view = new ExcelForm(new[]
            {
                Row("a", -1m, "Sheetz", "Gas", 1), Row("b", -2m, "Giant", "Food", 2), Row("c", -3m, null, null, 3), Row("d", -4m, "Sheetz", "Misc", 4)
            });
            // With both filter boxes empty, nothing matches; "*" below lets every row through.
            Assert.Empty(view.CurrentSheet);

            Ui.Type(view, "StoreTextBox", "*");
            Ui.Type(view, "TagsTextBox", "*");
            Assert.Equal("abcd", string.Concat(view.CurrentSheet.Select(t => t.Memo)));
            Assert.Equal(4, Ui.Get<DataGridView>(view, "dataGridView").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));

            // "null" matches rows with no store, so a and d match as the named store and c has
            // none, which gives acd.
            Ui.Type(view, "StoreTextBox", "Sheetz,null");
            Assert.Equal("acd", string.Concat(view.CurrentSheet.Select(t => t.Memo)));
            // The space after the comma must be ignored. Row d's tag "Misc" drops out, which
            // leaves ac.
            Ui.Type(view, "TagsTextBox", "Gas, null");
            Assert.Equal("ac", string.Concat(view.CurrentSheet.Select(t => t.Memo)));

            Ui.Get<DateTimePicker>(view, "startDateTimePicker").Value = new DateTime(2023, 7, 3);
            // Moving the picker alone does not filter again; only Refresh or an edit to a text box
            // does.
            Assert.Equal("ac", string.Concat(view.CurrentSheet.Select(t => t.Memo)));
            Ui.Click(view, "RefreshBtn");
            // The start date is inclusive: day 3 stays and day 1 goes.
            Assert.Equal("c", string.Concat(view.CurrentSheet.Select(t => t.Memo)));
            Ui.Type(view, "TagsTextBox", "*");
            // The store filter still allows the named store and null, so b stays out while d comes
            // back.
            Assert.Equal("cd", string.Concat(view.CurrentSheet.Select(t => t.Memo)));
            Ui.Get<DateTimePicker>(view, "endDateTimePicker").Value = new DateTime(2023, 7, 3);
            Ui.Type(view, "StoreTextBox", "*");
            // Typing in the box filters again with the end date already set, and day 3 is kept, so
            // the end date is inclusive too.
            Assert.Equal("c", string.Concat(view.CurrentSheet.Select(t => t.Memo)));
        }

        [Fact]
        public void EveryMatchingRuleAppliesInRuleOrder()
        {
            // Store rules run first and major-tag rules next, so each rule sees what the one before set.
            var rest = new CalnedorTagEntry { TagName = "rest", IsMajorTag = new[] { "Food" }, SetMinorTags = new[] { "x" } };
            var major = new CalnedorTagEntry { TagName = "major", IsStore = new[] { "Giant" }, SetMajorTag = "Food" };
            var store = new CalnedorTagEntry { TagName = "store", Memo_Contains = new[] { "GIANT" }, SetStore = "Giant" };
            CalnedorTransactionEntry row = Row("GIANT 12", -20m);
            // The rules are passed in the reverse of the order they run in, so the result shows
            // that SetTags orders them itself.
            row.SetTags(new[] { rest, major, store });
            Assert.Equal(("Giant", "Food"), (row.Store, row.Major_Tag));
            Assert.Equal(new[] { "x" }, row.Minor_Tags);

            // A rule whose conditions fail is passed over, and so are the rules that rest on it.
            row = Row("WEIS 12", -20m);
            // The memo fails the store rule, so the store stays null, the major rule's store
            // condition fails, and that in turn blocks the rest rule.
            row.SetTags(new[] { rest, major, store });
            Assert.Null(row.Store);
            Assert.Null(row.Major_Tag);
            Assert.Null(row.Minor_Tags);
        }

        [Fact]
        public void AmountConditionsMustAllHold()
        {
            // Gives each rule a major tag to set, so a match can be read off the row after
            // SetTags.
            bool Matches(CalnedorTagEntry rule, decimal amount)
            {
                CalnedorTransactionEntry row = Row("m", amount);
                rule.SetMajorTag = "hit";
                row.SetTags(new[] { rule });
                return row.Major_Tag == "hit";
            }

            Assert.True(Matches(new CalnedorTagEntry { Less_Than_Amount = 0m, Greater_Than_Amount = -50m }, -20m));
            // The bounds are strict: -50 is not greater than -50.
            Assert.False(Matches(new CalnedorTagEntry { Less_Than_Amount = 0m, Greater_Than_Amount = -50m }, -50m));
            Assert.False(Matches(new CalnedorTagEntry { Less_Than_Amount = -20m }, -20m));
            Assert.True(Matches(new CalnedorTagEntry { Equal_To_Amount = 9.99m }, 9.99m));
            Assert.False(Matches(new CalnedorTagEntry { Equal_To_Amount = 9.99m }, 10m));
            Assert.False(Matches(new CalnedorTagEntry { Not_Equal_To_Amount = 5m }, 5m));
            Assert.True(Matches(new CalnedorTagEntry { Not_Equal_To_Amount = 5m }, 6m));
        }

        [Fact]
        public void WildcardsAndNullsMatchAsTheRulesSay()
        {
            // This row has no store, major tag or minor tags.
            CalnedorTransactionEntry untagged = Row("Coffee shop", -3m);
            Assert.True(untagged.MemoContains(new[] { "*" }));
            // The memo starts with "Coffee", so this lowercase miss shows that matching respects
            // case.
            Assert.False(untagged.MemoContains(new[] { "coffee" }));
            Assert.True(untagged.IsStore(new string[] { "Giant", null }));
            Assert.False(untagged.IsStore(new[] { "Giant" }));
            Assert.True(untagged.IsMajorTag(new[] { "*" }));
            // A null minor tag, alone or in an array, matches a row whose Minor_Tags is null.
            Assert.True(untagged.IsMinorTag((string)null));
            Assert.True(untagged.IsMinorTag(new string[] { null }));

            CalnedorTransactionEntry tagged = Row("Coffee shop", -3m, "Cafe", "Food");
            tagged.Minor_Tags = new[] { "treat" };
            Assert.False(tagged.IsStore(new string[] { null }));
            Assert.False(tagged.IsMinorTag((string)null));
            Assert.True(tagged.IsMinorTag(new[] { "other", "treat" }));
            Assert.True(tagged.IsStore("*"));

            // A rule that asks for the store and tag "*" matches, and its minor tags join the row's.
            tagged.SetTags(new[] { new CalnedorTagEntry { IsStore = new[] { "*" }, IsMajorTag = new[] { "Food" }, SetMinorTags = new[] { "treat", "morning" } } });
            Assert.Equal(new[] { "treat", "morning" }, tagged.Minor_Tags);
            Assert.Equal("Cafe", tagged.Store);
        }
    }
}
