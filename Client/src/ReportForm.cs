/*
 * Collects report parameters into one Report instance and opens ReportResultForm as a modal dialog
 * to show the result. On load, the form sets its default choices and fills the counterparty combo
 * from the client profile's organisation list. Check and text change handlers call
 * SetBtnOKEnabled, which enables the button only when a document type, a counterparty choice and
 * both dates are present. On click, dates, direction flags, counterparties and document types are
 * copied into reportData, and the same object is reused on every click.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Client.Models;
using Client.Classes;
using PresentationControls;

namespace Client
{
	/// <summary>
	/// Форма для формирования и отображения отчета
	/// </summary>
	public partial class ReportForm : Form
	{
		#region Поля

		/// <summary>
		/// Структура отчета
		/// </summary>
		private Report reportData = new Report();

		/// <summary>
		/// Профиль клиента
		/// </summary>
		private readonly IClientProfile clientProfile = null;

		/// <summary>
		/// Получатель результатов работы
		/// </summary>
		private readonly IWorkResultsReceiver worker = null;

		/// <summary>
		/// Replaced by LoadOrgNames with the profile's result, which may be null or empty. Read by
		/// btnOK_Click when every counterparty is selected.
		/// </summary>
		private List<OrgModel> orgsTable = new List<OrgModel>();

		#endregion

		#region Конструкторы

		/// <summary>
		/// Конструктор формы для формирования и отображения отчета
		/// </summary>
		public ReportForm(IClientProfile clientProfile, IWorkResultsReceiver worker)
		{
			this.clientProfile = clientProfile;
			this.worker = worker;
			// The constructor stores the profile and receiver before InitializeComponent wires the
			// handlers, so the Load handler can already use clientProfile.
			this.InitializeComponent();
		}

		#endregion

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Returning true marks Escape as handled, so the form closes and the key goes no
			// further.
			if(keyData == Keys.Escape) { this.Close(); return true; }
			else return base.ProcessCmdKey(ref msg, keyData);
		}
		/// <summary>
		/// Обработчик нажатия на кнопку Вывести отчет на экран
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			this.reportData.SinceDate = this.dtpDateSince.Value.Date;
			// Extends the end date to 23:59:59 of the chosen day, so that whole day is included.
			// For example, picking the 5th gives the 5th at 23:59:59, while the start date stays
			// at midnight.
			this.reportData.UntilDate = this.dtpDateUntil.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59);

			this.reportData.NeedInbox = this.chkInbox.Checked;
			this.reportData.NeedOutbox = this.chkOutbox.Checked;
			this.reportData.NeedAnnulir = this.chkAnnul.Checked;

			// Throws ClientException for any index outside 0 to 2, for example -1 when no item is
			// selected.
			this.reportData.ReportDateType = this.GetReportDateType(this.cmbSetPeriodType.SelectedIndex);
			int retDate = DateTime.Compare(this.reportData.SinceDate, this.reportData.UntilDate);

			// A start date later than the end date only shows a message and does not open the
			// report. Equal days pass, because the end time is the end of that day.
			if(retDate > 0)
			{
				MessageBox.Show(@"Дата начала периода не может быть наступать позже даты конца периода", @"Переданы неверные параметры", MessageBoxButtons.OK,
				                MessageBoxIcon.Stop);
			}
			else
			{
				var selCheckedItem = new Dictionary<string, string>();

				if(this.chkAllContrParty.Checked)
				{
					// With "all counterparties" checked but no organisations loaded, the click
					// returns silently and opens no report.
					if(orgsTable == null || orgsTable.Count == 0)
					{
						return;
					}
					foreach(var orgModel in orgsTable)
					{						
						// The dictionary key is CompanyId, so a repeated id makes Add throw.
						selCheckedItem.Add(orgModel.CompanyId, orgModel.CompanyName);	
					}
				}
				else
				{
					foreach(CheckBoxComboBoxItem checkedItem in this.cmbChkOrgs.CheckBoxItems)
					{
						if(checkedItem.Checked)
						{
							// Tag holds the CompanyId set in LoadOrgNames. Text is the shown name,
							// or the id when the name was blank.
							selCheckedItem.Add(checkedItem.Tag.ToString(), checkedItem.Text);
						}
					}
				}
				this.reportData.OrgName = selCheckedItem;

				// Must run before the result form opens, because it rebuilds DocType from the
				// current checkboxes.
				this.ChooseDocs();

				using(var repResForm = new ReportResultForm(this.reportData, this.clientProfile, this.worker))
				{
					repResForm.ShowDialog(this);
				}
			}
		}

		private ReportDateType GetReportDateType(int selectedIndex)
		{
			switch(selectedIndex)
			{
				case 0:
					return ReportDateType.CreateDate;
				case 1:
					return ReportDateType.SendDate;
				case 2:
					return ReportDateType.ReceiveDate;
				default:
					throw new ClientException("Передан несуществующий тип даты");
			}
		}

		/// <summary>
		/// Выбор видов документов, которые нужно искать
		/// </summary>
		private void ChooseDocs()
		{
			this.reportData.DocType = new List<DocType>();

			if(this.chkSFAKT.Checked)
				this.reportData.DocType.Add(DocType.ON_SFAKT);

			if(this.chkSFAKT_CHANGE.Checked)
				this.reportData.DocType.Add(DocType.ON_SFAKT_CHANGE);

			// A single checkbox adds two document types here, and again for the corrective-change
			// box below.
			if(this.chkKOR_SFAKT.Checked)
			{
				this.reportData.DocType.Add(DocType.ON_KORSFAKT);
				this.reportData.DocType.Add(DocType.ON_KORSFAKT_WITH_SF_CH);
			}

			if(this.chkKOR_SFAKT_CHANGE.Checked)
			{
				this.reportData.DocType.Add(DocType.ON_KORSFAKT_CHANGE);
				this.reportData.DocType.Add(DocType.ON_KORSFAKT_CHANGE_WITH_SF_CH);
			}

			if(this.chkIAKT.Checked)
			{
				this.reportData.DocType.Add(DocType.DP_IAKTPRM);
			}

			if(this.chkTORG12.Checked)
			{
				this.reportData.DocType.Add(DocType.DP_OTORG12);
			}
			if(this.chkOther.Checked)
			{
				this.reportData.DocType.Add(DocType.RAW);
			}
			this.reportData.NeedShowOtherDocs = this.chkOther.Checked;
		}

		private void ReportForm_Load(object sender, EventArgs e)
		{
			// Setting Checked raises CheckedChanged for the four invoice boxes, whose handlers
			// recompute the button state.
			this.chkSFAKT.Checked = true;
			this.chkSFAKT_CHANGE.Checked = true;
			this.chkKOR_SFAKT.Checked = true;
			this.chkKOR_SFAKT_CHANGE.Checked = true;
			this.chkIAKT.Checked = true;
			this.chkTORG12.Checked = true;
			this.chkOther.Checked = true;
			this.cmbSetPeriodType.SelectedIndex = 0;
			LoadOrgNames();
		}

		private void LoadOrgNames()
		{
			this.orgsTable = this.clientProfile.IData.GetOrgsInfo();
			if(this.orgsTable == null || this.orgsTable.Count == 0)
			{
				return;
			}
			foreach(var orgModel in this.orgsTable)
			{				
				var name = InfoGetter.GetOrgName(orgModel);
				// A name that is empty or only whitespace falls back to the CompanyId.
				if(String.IsNullOrEmpty(name)||String.IsNullOrEmpty(name.Trim()))
					name = orgModel.CompanyId;
				// The index returned by Add matches the CheckBoxItems entry, which is how each
				// item gets its CompanyId tag.
				int index = this.cmbChkOrgs.Items.Add(name);
				this.cmbChkOrgs.CheckBoxItems[index].Tag = orgModel.CompanyId;
			}
		}

		private void cmbChkOrgs_CheckBoxCheckedChanged(object sender, EventArgs e)
		{
			this.SetBtnOKEnabled();
		}

		private bool IsAnyChkListChecked()
		{
			foreach(CheckBoxComboBoxItem chkOrgsItem in this.cmbChkOrgs.CheckBoxItems)
			{
				if(chkOrgsItem.Checked == true)
				{
					return true;
				}
			}
			return false;
		}

		private bool IsGrpUsedDocsCheckChange()
		{
			var docsCheckedList = new List<bool>();

			foreach(Control control in this.grpUsedDocs.Controls)
			{
				// The group also holds label3, so the type test keeps only checkboxes.
				if(control is CheckBox && ((CheckBox)control).Checked)
				{
					docsCheckedList.Add(((CheckBox)control).Checked);
				}
			}

			return docsCheckedList.Count > 0 ? true : false;
		}

		private bool IsContrPartyChecked()
		{			
			if(this.cmbChkOrgs.Enabled)
			{
				// When the list is enabled, it needs both non-empty text and at least one checked
				// item.
				return !String.IsNullOrEmpty(this.cmbChkOrgs.Text)
					 && this.IsAnyChkListChecked();
			}
			else
			{
				return this.chkAllContrParty.Checked;
			}
		}

		private bool IsDateTimePickersNotEmpty()
		{
			return !String.IsNullOrEmpty(this.dtpDateSince.Text) && !String.IsNullOrEmpty(this.dtpDateUntil.Text);
		}
		/// <summary>
		/// Проверка на активность кнопки OK.
		/// CheckBox-ы, DatePicker и CheckBoxComboBox не должны быть пустыми 
		/// </summary>
		private void SetBtnOKEnabled()
		{
			// The button is enabled only when all three checks pass.
			this.btnOK.Enabled = this.IsGrpUsedDocsCheckChange() && this.IsContrPartyChecked() && this.IsDateTimePickersNotEmpty();
		}

		private void chkSFAKT_CheckedChanged(object sender, EventArgs e)
		{
			this.SetBtnOKEnabled();
		}

		private void chkSFAKT_CHANGE_CheckedChanged(object sender, EventArgs e)
		{
			this.SetBtnOKEnabled();
		}

		private void chkKOR_SFAKT_CheckedChanged(object sender, EventArgs e)
		{
			this.SetBtnOKEnabled();
		}

		private void chkKOR_SFAKT_CHANGE_CheckedChanged(object sender, EventArgs e)
		{
			this.SetBtnOKEnabled();
		}

		private void cmbChkOrgs_TextChanged(object sender, EventArgs e)
		{
			this.SetBtnOKEnabled();
		}

		private void chkAllContrParty_CheckedChanged(object sender, EventArgs e)
		{
			// Checking "all" disables the list, so IsContrPartyChecked then returns this
			// checkbox's state.
			this.cmbChkOrgs.Enabled = !this.chkAllContrParty.Checked;
			this.SetBtnOKEnabled();
		}
	}
}
