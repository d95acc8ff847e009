// Stand-in for the BrightIdeasSoftware ObjectListView (a ListView that shows a list of model
// objects through its columns and filters them), which no package registry serves. Only the
// members that the client and ObjectListViewExt/DocTypeMatchFilter use are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>Decides whether a model object is shown in the list.</summary>
    public interface IModelFilter
    {
        bool Filter(object modelObject);
    }

    public class AbstractModelFilter : IModelFilter
    {
        public virtual bool Filter(object modelObject)
        {
            return true;
        }
    }

    /// <summary>A column that shows one aspect (a property) of each model object.</summary>
    public class OLVColumn : ColumnHeader
    {
        public OLVColumn(string title, string aspectName)
        {
            Text = title;
            AspectName = aspectName;
        }

        public string AspectName { get; set; }

        public bool IsVisible { get; set; } = true;

        public bool Searchable { get; set; } = true;

        public object GetValue(object rowObject)
        {
            if (string.IsNullOrEmpty(AspectName) || rowObject == null)
                return null;
            var property = rowObject.GetType().GetProperty(AspectName);
            return property == null ? null : property.GetValue(rowObject, null);
        }

        public string GetStringValue(object rowObject)
        {
            var value = GetValue(rowObject);
            return value == null ? string.Empty : value.ToString();
        }
    }

    /// <summary>A details ListView whose rows stand for model objects (ListViewItem.Tag).</summary>
    public class ObjectListView : ListView
    {
    }

    /// <summary>Shows the objects whose text in a searchable column contains one of the given strings.</summary>
    public class TextMatchFilter : AbstractModelFilter
    {
        protected List<TextMatchingStrategy> MatchingStrategies = new List<TextMatchingStrategy>();

        public TextMatchFilter(ObjectListView olv)
        {
            ListView = olv;
        }

        public TextMatchFilter(ObjectListView olv, string text)
        {
            ListView = olv;
            ContainsStrings = new string[] { text };
        }

        public TextMatchFilter(ObjectListView olv, string text, StringComparison comparison)
        {
            ListView = olv;
            ContainsStrings = new string[] { text };
            StringComparison = comparison;
        }

        public ObjectListView ListView { get; set; }

        /// <summary>When set, only these columns are searched; otherwise every column of the list.</summary>
        public OLVColumn[] Columns { get; set; }

        public StringComparison StringComparison { get; set; } = StringComparison.InvariantCultureIgnoreCase;

        public IEnumerable<string> ContainsStrings
        {
            get { return MatchingStrategies.Select(s => s.Text); }
            set
            {
                MatchingStrategies = new List<TextMatchingStrategy>();
                if (value != null)
                    foreach (var text in value)
                        MatchingStrategies.Add(new TextContainsMatchingStrategy(this, text));
            }
        }

        protected virtual IEnumerable<OLVColumn> IterateColumns()
        {
            return Columns ?? ListView.Columns.OfType<OLVColumn>().ToArray();
        }

        public override bool Filter(object modelObject)
        {
            if (ListView == null || MatchingStrategies.Count == 0)
                return true;
            foreach (var column in IterateColumns().Where(c => c.IsVisible && c.Searchable))
            {
                var cellText = column.GetStringValue(modelObject);
                foreach (var strategy in MatchingStrategies)
                    if (string.IsNullOrEmpty(strategy.Text) || strategy.MatchesText(cellText))
                        return true;
            }
            return false;
        }

        protected abstract class TextMatchingStrategy
        {
            public TextMatchFilter TextFilter { get; set; }

            public string Text { get; set; }

            public abstract bool MatchesText(string cellText);
        }

        protected class TextContainsMatchingStrategy : TextMatchingStrategy
        {
            public TextContainsMatchingStrategy(TextMatchFilter filter, string text)
            {
                TextFilter = filter;
                Text = text;
            }

            public override bool MatchesText(string cellText)
            {
                return cellText.IndexOf(Text, TextFilter.StringComparison) != -1;
            }
        }
    }
}
