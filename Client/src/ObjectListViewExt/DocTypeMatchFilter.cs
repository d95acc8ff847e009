using System;
using System.Collections.Generic;
using System.Drawing;

namespace Client.ObjectListViewExt
{
    /// <summary>
    /// Keeps its own list of exact-match terms next to the base text filter's terms. A term matches
    /// only when the whole cell equals it, ignoring case, not when the cell merely contains it.
    /// </summary>
    public class DocTypeMatchFilter : BrightIdeasSoftware.TextMatchFilter
    {
        /// <summary>
        /// Each set of EqualsStrings replaces this list as a whole and never appends to it.
        /// </summary>
        List<TextMatchingStrategy> MatchingStrategies = new List<TextMatchingStrategy>();
        public DocTypeMatchFilter(BrightIdeasSoftware.ObjectListView olv)
            : base(olv)
        {
            // ListView is set again after the base constructor has run, so every constructor
            // leaves the filter bound to olv.
            ListView = olv;
        }

        public DocTypeMatchFilter(BrightIdeasSoftware.ObjectListView olv, string text)
            : base(olv, text)
        {
            ListView = olv;
            // The single search text is wrapped as a one-element ContainsStrings array.
            ContainsStrings = new string[] { text };
        }

        public DocTypeMatchFilter(BrightIdeasSoftware.ObjectListView olv, string text, StringComparison comparison)
            : base(olv, text, comparison)
        {
            ListView = olv;
            ContainsStrings = new string[] { text };
            StringComparison = comparison;
        }

        /// <summary>
        /// Builds a filter with no contains text and only equality terms. No arguments gives an
        /// empty term list. A null array gives no terms.
        /// </summary>
        public static DocTypeMatchFilter EqualsStr(BrightIdeasSoftware.ObjectListView olv, params string[] texts)
        {
            var filter = new DocTypeMatchFilter(olv);
            filter.EqualsStrings = texts;
            return filter;
        }
        /// <summary>
        /// The getter yields the Text of each term in the order added. It reads the list at
        /// enumeration time, so a later set is reflected.
        /// </summary>
        public IEnumerable<string> EqualsStrings
        {
            get
            {
                foreach (TextMatchingStrategy tms in this.MatchingStrategies) yield return tms.Text;
            }
            set
            {
                // A null value leaves the filter with no equality terms. Duplicate strings become
                // separate terms.
                this.MatchingStrategies = new List<TextMatchingStrategy>();
                if (value != null)
                {
                    foreach (string containsE in value) MatchingStrategies.Add(new TextEqualsMatchingStrategy(this, containsE));
                }
            }
        }

        /// <summary>
        /// The equality terms live in this class's own list, which the base filter does not read:
        /// with any of them set, an object is shown when one searchable column's whole text equals
        /// a term; with none, the base text filter decides.
        /// </summary>
        public override bool Filter(object modelObject)
        {
            if (ListView == null || MatchingStrategies.Count == 0) return base.Filter(modelObject);
            foreach (BrightIdeasSoftware.OLVColumn column in IterateColumns())
            {
                if (!column.IsVisible || !column.Searchable) continue;
                string cellText = column.GetStringValue(modelObject);
                foreach (TextMatchingStrategy strategy in MatchingStrategies) if (strategy.MatchesText(cellText)) return true;
            }
            return false;
        }

        #region Nested Classes

        /// <summary>
        /// This class encapsulates the rules for how a filter should match a single value
        /// against its text.
        /// </summary>
        protected class TextEqualsMatchingStrategy : TextMatchingStrategy
        {
            public TextEqualsMatchingStrategy(BrightIdeasSoftware.TextMatchFilter filter, string text)
            {
                this.TextFilter = filter;
                this.Text = text;
            }

            /// <summary>
            /// Does the given string match this strategy?
            /// </summary>
            /// <param name="cellText">The string to be considered</param>
            /// <returns>Will this strategy consider the given string a match?</returns>
            public override bool MatchesText(String cellText)
            {
                // Compares the whole string ordinally, ignoring case, and ignores the filter's
                // StringComparison. For example, "upd" matches "UPD" but not "UPD-2". A null
                // cellText throws.
                return cellText.Equals(this.Text, StringComparison.OrdinalIgnoreCase);
            }

            /// <summary>
            /// If this strategy matches the given string, what are the character ranges that matched?
            /// </summary>
            /// <param name="cellText">The string to be tested</param>
            /// <returns>A collection of ranges that matched the strategy</returns>
            public override IEnumerable<CharacterRange> FindAllMatchedRanges(String cellText)
            {
                List<CharacterRange> ranges = new List<CharacterRange>();
                // A match always covers the whole cell, so the range starts at 0 and spans
                // Text.Length, e.g. "UPD" gives (0, 3). No match returns an empty list.
                if (cellText.Equals(Text, StringComparison.OrdinalIgnoreCase)) ranges.Add(new CharacterRange(0, Text.Length));
                return ranges;
            }
        }

        /// <summary>
        /// This abstract base class encapsulates the rule about how an individual filtering term should
        /// be used to see if a string should be considered a match.
        /// </summary>
        protected abstract class TextMatchingStrategy
        {
            /// <summary>
            /// Does the given string match this strategy?
            /// </summary>
            /// <param name="cellText">The string to be considered</param>
            /// <returns>Will this strategy consider the given string a match?</returns>
            public abstract bool MatchesText(String cellText);

            /// <summary>
            /// If this strategy matches the given string, what are the character ranges that matched?
            /// </summary>
            /// <remarks>A precondition of this method is that the given strategy should match the 
            /// given text <paramref name="cellText"/>.  In other words, MatchesText should already have been called</remarks>
            /// <param name="cellText">The string to be tested</param>
            /// <returns>A collection of ranges that matched the strategy</returns>
            public abstract IEnumerable<CharacterRange> FindAllMatchedRanges(String cellText);

            /// <summary>
            /// Get the filter for which this strategy is being used
            /// </summary>
            public StringComparison StringComparison
            {
                // Reads through TextFilter, so TextFilter must be assigned first or this throws.
                get { return this.TextFilter.StringComparison; }
            }

            /// <summary>
            /// Get or set the filter for which this strategy is being used
            /// </summary>
            public BrightIdeasSoftware.TextMatchFilter TextFilter
            {
                get { return textFilter; }
                set { textFilter = value; }
            }
            private BrightIdeasSoftware.TextMatchFilter textFilter;

            /// <summary>
            /// Get or set the string value that is being searched
            /// </summary>
            public string Text
            {
                get { return text; }
                set { text = value; }
            }
            private string text;
        }
        #endregion
    }
}
