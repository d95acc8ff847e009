// Stand-in for the PresentationControls CheckBoxComboBox (a combo box whose drop-down is a list of
// check boxes), which no package registry serves. Only the members that ReportForm uses are here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PresentationControls
{
    /// <summary>
    /// A combo box whose items are check boxes, shown in a pop-up when the box drops down; its
    /// Text is the checked items' texts separated by ", ".
    /// </summary>
    public class CheckBoxComboBox : ComboBox
    {
        private readonly ToolStripDropDown popup = new ToolStripDropDown { AutoClose = true };
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        private readonly CheckBoxComboBoxItemList checkBoxItems = new CheckBoxComboBoxItemList();

        public CheckBoxComboBox()
        {
            base.DropDownHeight = 1;
            popup.Items.Add(new ToolStripControlHost(panel) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty });
        }

        public CheckBoxProperties CheckBoxProperties { get; set; } = new CheckBoxProperties();

        public string DisplayMemberSingleItem { get; set; }

        /// <summary>The check boxes, one per item of Items, in the same order.</summary>
        public CheckBoxComboBoxItemList CheckBoxItems
        {
            get
            {
                if (checkBoxItems.Count != Items.Count)
                    Synchronise();
                return checkBoxItems;
            }
        }

        public event EventHandler CheckBoxCheckedChanged;

        /// <summary>The box keeps its own text (the checked items), so it is never a drop-down list.</summary>
        public new ComboBoxStyle DropDownStyle
        {
            get { return ComboBoxStyle.DropDownList; }
            set { }
        }

        private void Synchronise()
        {
            var old = checkBoxItems.ToList();
            checkBoxItems.Clear();
            panel.Controls.Clear();
            foreach (var item in Items)
            {
                var text = GetItemText(item);
                var box = old.FirstOrDefault(b => b.ComboBoxItem == item) ?? new CheckBoxComboBoxItem(this, item) { Text = text };
                box.ForeColor = CheckBoxProperties.ForeColor;
                checkBoxItems.Add(box);
                panel.Controls.Add(box);
            }
        }

        internal void OnItemCheckedChanged(CheckBoxComboBoxItem item)
        {
            base.Text = string.Join(", ", checkBoxItems.Where(b => b.Checked).Select(b => b.Text));
            CheckBoxCheckedChanged?.Invoke(item, EventArgs.Empty);
        }

        public override string Text
        {
            get { return string.Join(", ", CheckBoxItems.Where(b => b.Checked).Select(b => b.Text)); }
            set { }
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            BeginInvoke(new MethodInvoker(() =>
            {
                DroppedDown = false;
                var items = CheckBoxItems;
                var height = Math.Min(300, Math.Max(1, items.Count) * 28 + 4);
                panel.Size = new Size(Width, height);
                popup.Items[0].Size = panel.Size;
                popup.Show(this, new Point(0, Height));
            }));
        }

        /// <summary>The text is made from the checked items only, never typed.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = true;
        }
    }

    /// <summary>One check box of a CheckBoxComboBox; Tag is free for the caller.</summary>
    public class CheckBoxComboBoxItem : CheckBox
    {
        private readonly CheckBoxComboBox owner;

        public CheckBoxComboBoxItem(CheckBoxComboBox owner, object comboBoxItem)
        {
            this.owner = owner;
            ComboBoxItem = comboBoxItem;
            AutoSize = true;
        }

        /// <summary>The item of the combo box's Items that this check box stands for.</summary>
        public object ComboBoxItem { get; private set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            owner.OnItemCheckedChanged(this);
        }
    }

    /// <summary>The check boxes of a CheckBoxComboBox, also found by their text.</summary>
    public class CheckBoxComboBoxItemList : List<CheckBoxComboBoxItem>
    {
        public CheckBoxComboBoxItem this[string displayName]
        {
            get { return this.First(b => b.Text == displayName); }
        }
    }

    /// <summary>How the check boxes of a CheckBoxComboBox look.</summary>
    public class CheckBoxProperties
    {
        public Color ForeColor { get; set; } = SystemColors.ControlText;
    }
}
