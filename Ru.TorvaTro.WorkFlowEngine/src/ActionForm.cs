/*
 * Modal picker that lists ActionItem names and hands back the Id of the one the user chooses. The
 * public constructor fills the list and keeps each Id in its row's Tag. The Select button and a
 * double-click both run SelectAction, which sets SelectedStepId and closes with OK, while the
 * close button returns Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ru.TorvaTro.WorkFlowEngine
{
	public partial class ActionForm : Form
	{
		public int SelectedStepId { get; private set; }
		List<ActionItem> actions;

		private ActionForm()
		{
			InitializeComponent();
		}

		public ActionForm(List<ActionItem> actions)
			: this()
		{
			this.actions = actions;
			ShowActionList();
		}

		public class ActionItem
		{
			public int Id { get; set; }
			public string Name { get; set; }
			public ActionItem() { }
			public ActionItem(int id, string name) { Id = id; Name = name; }

		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void ShowActionList()
		{
			// Clear also drops the columns, so the single column has to be added again every time.
			lvActions.Clear();
			lvActions.Columns.Add("Действие").Width = 450;
			foreach (ActionItem item in actions)
			{
				ListViewItem aItem = new ListViewItem() { Text = item.Name, Tag = item.Id };
				lvActions.Items.Add(aItem);
			}
		}

		private void ActionForm_Load(object sender, EventArgs e)
		{
			lvActions.View = View.List;
			lvActions.FullRowSelect = true;
			lvActions.MultiSelect = false;
		}

		private void btnSelect_Click(object sender, EventArgs e)
		{
			SelectAction();
		}

		void SelectAction()
		{
			// MultiSelect is off, so the count is 0 or 1; with nothing selected a message is shown
			// and the form stays open.
			if (lvActions.SelectedIndices.Count != 1)
			{
				MessageBox.Show("Не выбрано действие");
			}
			else
			{
				// Tag holds the boxed Id stored in ShowActionList, so the cast back to int gives
				// that Id exactly.
				SelectedStepId = (int)lvActions.SelectedItems[0].Tag;
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void lvActions_DoubleClick(object sender, EventArgs e)
		{
			SelectAction();
		}

	}
}
