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

    /// <summary>A filter given as a predicate.</summary>
    public class ModelFilter : IModelFilter
    {
        private readonly Predicate<object> predicate;

        public ModelFilter(Predicate<object> predicate)
        {
            this.predicate = predicate;
        }

        public bool Filter(object modelObject)
        {
            return predicate(modelObject);
        }
    }

    public delegate object AspectGetterDelegate(object rowObject);

    /// <summary>A column that shows one aspect (a property, or what AspectGetter gives) of each model object.</summary>
    public class OLVColumn : ColumnHeader
    {
        public OLVColumn()
        {
        }

        public OLVColumn(string title, string aspectName)
        {
            Text = title;
            AspectName = aspectName;
        }

        public string AspectName { get; set; }

        public AspectGetterDelegate AspectGetter { get; set; }

        /// <summary>A composite format such as "{0:dd.MM.yyyy}" for the aspect's text.</summary>
        public string AspectToStringFormat { get; set; }

        public bool IsVisible { get; set; } = true;

        public bool Searchable { get; set; } = true;

        public object GetValue(object rowObject)
        {
            if (AspectGetter != null)
                return AspectGetter(rowObject);
            if (string.IsNullOrEmpty(AspectName) || rowObject == null)
                return null;
            var property = rowObject.GetType().GetProperty(AspectName);
            return property == null ? null : property.GetValue(rowObject, null);
        }

        public string GetStringValue(object rowObject)
        {
            var value = GetValue(rowObject);
            if (value == null)
                return string.Empty;
            return string.IsNullOrEmpty(AspectToStringFormat) ? value.ToString() : string.Format(AspectToStringFormat, value);
        }
    }

    /// <summary>A details ListView whose rows are model objects, shown through its OLVColumns and filtered by ModelFilter.</summary>
    public class ObjectListView : ListView
    {
        private ArrayList objects = new ArrayList();
        private IModelFilter modelFilter;

        public ObjectListView()
        {
            View = View.Details;
            FullRowSelect = true;
            HideSelection = false;
        }

        public IEnumerable Objects
        {
            get { return objects; }
            set { SetObjects(value); }
        }

        /// <summary>The objects that pass ModelFilter, in list order.</summary>
        public IEnumerable FilteredObjects
        {
            get { return objects.Cast<object>().Where(o => modelFilter == null || modelFilter.Filter(o)).ToList(); }
        }

        public IModelFilter ModelFilter
        {
            get { return modelFilter; }
            set
            {
                modelFilter = value;
                BuildList();
            }
        }

        public IList SelectedObjects
        {
            get { return SelectedItems.Cast<ListViewItem>().Select(i => i.Tag).ToList(); }
        }

        public object SelectedObject
        {
            get { return SelectedItems.Count == 1 ? SelectedItems[0].Tag : null; }
        }

        public OLVColumn GetColumn(int index)
        {
            return (OLVColumn)Columns[index];
        }

        public virtual void SetObjects(IEnumerable collection)
        {
            objects = new ArrayList();
            if (collection != null)
                foreach (var o in collection)
                    objects.Add(o);
            BuildList();
        }

        /// <summary>Fills the rows again from the objects that pass the filter.</summary>
        public void BuildList()
        {
            BeginUpdate();
            Items.Clear();
            var columns = Columns.OfType<OLVColumn>().ToList();
            foreach (var model in FilteredObjects)
            {
                var item = new ListViewItem(columns.Count > 0 ? columns[0].GetStringValue(model) : model.ToString()) { Tag = model };
                foreach (var column in columns.Skip(1))
                    item.SubItems.Add(column.GetStringValue(model));
                Items.Add(item);
            }
            EndUpdate();
        }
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

        public static TextMatchFilter Contains(ObjectListView olv, params string[] texts)
        {
            return new TextMatchFilter(olv) { ContainsStrings = texts };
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
