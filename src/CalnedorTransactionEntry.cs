/*
 * Holds one imported bank transaction row and the logic that labels it with a store, a major tag
 * and minor tags. There are two tagging paths: Rules applies one hard-coded store and tag rule,
 * while SetTags sorts a set of CalnedorTagEntry rules and applies, in order, each one whose memo,
 * store, major tag and amount conditions all pass. Every matcher treats "*" as a wildcard that
 * matches anything. Store and Major_Tag are overwritten by later matches, but minor tags build up
 * as a union.
 */
using System.ComponentModel.DataAnnotations;

namespace FinanceTrackerApplication
{
    internal class CalnedorTransactionEntry
    {
        [Key]
        public int Id { get; set; }
        public DateOnly? Date { get; set; }
        public string Memo { get; set; }
        public decimal Amount { get; set; }
        public decimal? Balance { get; set; }
        public string? Store { get; set; }
        public string? Major_Tag { get; set; }
        public string[]? Minor_Tags { get; set; }
        public DateOnly? FirstPosted { get; set; }

        internal void AddStore(string identifier, string store)
        {
            // Both sides are lowercased, so the match ignores case; each later matching call
            // replaces Store.
            if (Memo.ToLower().Contains(identifier.ToLower()))
            {
                Store = store;
            }
        }
        internal void AddTag(Func<CalnedorTransactionEntry, bool> expression, string tag)
        {
            if (expression.Invoke(this))
            {
                Major_Tag = tag;
            }
        }
        internal void AddTag(Func<CalnedorTransactionEntry, string> expression)
        {
            // When the delegate returns null, Major_Tag is left unchanged, so a rule can decline
            // without clearing an earlier tag.
            string? tag = expression.Invoke(this);

            if (tag == null)
            {
                return;
            }

            Major_Tag = tag;
        }
        internal void Rules()
        {
            AddStore("SHEETZ", "Sheetz");

            // This reads Store, so it depends on the AddStore call above running first. For
            // example, a Sheetz entry of 25 becomes "Miscellaneous" and one of 12.50 becomes
            // "Gas".
            AddTag((e) => {
                if (e.Store == "Sheetz")
                {
                    return e.Amount > 20 ? "Miscellaneous" : "Gas";
                }
                return null;
            });

        }
        internal bool MemoContains(string str)
        {
            if (str == "*")
                return true;

            // Unlike AddStore, this check is case-sensitive.
            return Memo.Contains(str);
        }
        internal bool MemoContains(string[] strings)
        {
            if (strings.Contains("*"))
                return true;

            foreach (string str in strings)
                if (Memo.Contains(str))
                    return true;

            return false;
        }
        internal bool IsStore(string store)
        {
            if (store == "*")
                return true;

            return Store == store;
        }
        internal bool IsStore(string[] stores)
        {
            if (stores.Contains("*"))
                return true;

            return stores.Contains(Store);
        }
        internal bool IsMajorTag(string tag)
        {
            if (tag == "*")
                return true;

            return Major_Tag == tag;
        }
        internal bool IsMajorTag(string[] tags)
        {
            if (tags.Contains("*"))
                return true;

            return tags.Contains(Major_Tag);
        }
        internal bool IsMinorTag(string tag)
        {
            if(tag == "*")
                return true;
            // A null tag means "has no minor tags", so it matches only entries whose Minor_Tags is
            // null.
            if(tag == null)
                return Minor_Tags == null;
            if(Minor_Tags == null)
                return false;

            return Minor_Tags.Contains(tag);
        }
        internal bool IsMinorTag(string[] tags)
        {
            if(tags.Contains("*"))
                return true;

            // A null item matches an entry with no minor tags, and any other item must be one of
            // the entry's tags.
            foreach (string t in tags)
                if (t == null && Minor_Tags == null || t != null && Minor_Tags != null && Minor_Tags.Contains(t))
                    return true;

            return false;
        }
        internal void SetTags(CalnedorTagEntry[] tags)
        {
            // Store rules sort first and major-tag rules next, so a later rule's conditions see the
            // store and major tag that earlier rules set.
            tags = tags.Order().ToArray();

            foreach (CalnedorTagEntry tag in tags)
            {
                if(tag.Memo_Contains == null || MemoContains(tag.Memo_Contains))
                    if(tag.IsStore == null || IsStore(tag.IsStore))
                        if(tag.IsMajorTag == null || IsMajorTag(tag.IsMajorTag))
                            if((tag.Less_Than_Amount == null || (decimal)tag.Less_Than_Amount > Amount) &&
                                (tag.Equal_To_Amount == null || (decimal)tag.Equal_To_Amount == Amount) &&
                                (tag.Greater_Than_Amount == null || (decimal)tag.Greater_Than_Amount < Amount) &&
                                !(tag.Not_Equal_To_Amount != null && (decimal)tag.Not_Equal_To_Amount == Amount))
                            {
                                ApplyTags(tag);
                            }
            }
        }
        private void ApplyTags(CalnedorTagEntry tag)
        {
            if (tag.SetStore != null)
                Store = tag.SetStore!;

            if (tag.SetMajorTag != null)
                Major_Tag = tag.SetMajorTag;

            if (tag.SetMinorTags != null)
            {
                if (Minor_Tags == null)
                {
                    // The entry takes the rule's array reference itself, not a copy.
                    Minor_Tags = tag.SetMinorTags;
                }
                else
                {
                    // The merge keeps the existing order and appends only new tags. For example,
                    // ["a"] plus ["a","b"] gives ["a","b"].
                    var current = Minor_Tags.ToList();
                    foreach (string str in tag.SetMinorTags)
                        if (!current.Contains(str))
                            current.Add(str);

                    Minor_Tags = current.ToArray();
                }
            }
        }
    }
}
