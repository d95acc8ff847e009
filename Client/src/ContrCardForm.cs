/*
 * Shows a read-only card with one organization's identifiers and legal address, taken from the
 * OrgModel passed to the constructor. The constructor builds the controls, the Load handler copies
 * model fields into value labels, and Escape or the OK button closes the form. The address block
 * has two layouts, foreign or domestic, which share the first two value labels and differ only in
 * which captions are visible.
 */
#region

using System;
using System.Windows.Forms;
using Client.Models;

#endregion

namespace Client
{
	public class ContrCardForm : Form
	{
		private readonly IClientProfile clientProfile = null;
		private readonly OrgModel orgModel = null;
		private readonly IWorkResultsReceiver worker = null;
		private System.ComponentModel.IContainer components = null;
		private GroupBox grpGeneralInfo;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private GroupBox grpAddress;
		private Label lblKPP;
		private Label lblINN;
		private Label lblCompanyName;
		private Label lblCompanyId;
		private Label lblOffice;
		private Label lblTextOffice;
		private Label lblCorps;
		private Label lblTextCorps;
		private Label lblHouse;
		private Label lblTextHouse;
		private Label lblStreet;
		private Label lblTextStreet;
		private Label lblSettlement;
		private Label lblTextSettlement;
		private Label lblTown;
		private Label lblTextTown;
		private Label lblRegion;
		private Label lblTextRegion;
		private Label lblCodeRegionOrState;
		private Label lblTextCodeRegion;
		private Label lblIndexOrAddress;
		private Label lblTextIndex;
		private Button btnOK;
		private Label lblCodeState;
		private Label lblFAddress;

		/// <summary>
		/// The model is only stored here and read at Load, so it must be non-null by the time the
		/// form is shown.
		/// </summary>
		public ContrCardForm(OrgModel orgModel, IClientProfile clientProfile, IWorkResultsReceiver worker)
		{
			this.orgModel = orgModel;
			this.clientProfile = clientProfile;
			this.worker = worker;
			InitializeComponent();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Returning true marks Escape as handled, so it is not passed on to any other control.
			if (keyData == Keys.Escape)
			{
				Close();
				return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void ContrCardForm_Load(object sender, EventArgs e)
		{
			lblCompanyId.Text = this.orgModel.CompanyId;
			// For a personal entry, last, first and second name are joined with single spaces; a
			// null part concatenates as empty, leaving a doubled or trailing space.
			lblCompanyName.Text = this.orgModel.IsPersonal
				? (this.orgModel.LastName + " " + this.orgModel.FirstName + " " + this.orgModel.SecondName)
				: this.orgModel.CompanyName;
			lblINN.Text = this.orgModel.INN;
			lblKPP.Text = this.orgModel.KPP;

			// Both country code and foreign address must be non-empty for the foreign layout; in
			// that branch the region-to-apartment labels keep their designer text "-".
			if (!string.IsNullOrEmpty(this.orgModel.CountryCode) && !String.IsNullOrEmpty(this.orgModel.ForeignAddress))
			{
				//foreign
				this.SetVisibleLBLs(true);
				lblIndexOrAddress.Text = this.orgModel.ForeignAddress;
				lblCodeRegionOrState.Text = this.orgModel.CountryCode;
			}
			else
			{
				this.SetVisibleLBLs(false);
				lblIndexOrAddress.Text = this.orgModel.PostIndex;
				lblCodeRegionOrState.Text = this.orgModel.CodeRegion;
				lblRegion.Text = this.orgModel.Area;
				lblTown.Text = this.orgModel.City;
				lblSettlement.Text = this.orgModel.Settlement;
				lblStreet.Text = this.orgModel.Street;
				lblHouse.Text = this.orgModel.House;
				lblCorps.Text = this.orgModel.Building;
				lblOffice.Text = this.orgModel.Apartment;
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// The foreign captions sit at the same positions as the index and region-code captions, so
		/// exactly one set shows; value labels stay visible either way.
		/// </summary>
		private void SetVisibleLBLs(bool isForegnVisible)
		{
			lblFAddress.Visible = isForegnVisible;
			lblCodeState.Visible = isForegnVisible;
			lblTextCodeRegion.Visible = !isForegnVisible;
			lblTextTown.Visible = !isForegnVisible;
			lblTextSettlement.Visible = !isForegnVisible;
			lblTextStreet.Visible = !isForegnVisible;
			lblTextHouse.Visible = !isForegnVisible;
			lblTextCorps.Visible = !isForegnVisible;
			lblTextOffice.Visible = !isForegnVisible;
			lblTextIndex.Visible = !isForegnVisible;
			lblTextRegion.Visible = !isForegnVisible;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The two foreign captions start hidden, matching the domestic layout until Load runs.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof(ContrCardForm));
			this.grpGeneralInfo = new System.Windows.Forms.GroupBox();
			this.lblKPP = new System.Windows.Forms.Label();
			this.lblINN = new System.Windows.Forms.Label();
			this.lblCompanyName = new System.Windows.Forms.Label();
			this.lblCompanyId = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.grpAddress = new System.Windows.Forms.GroupBox();
			this.lblCodeState = new System.Windows.Forms.Label();
			this.lblFAddress = new System.Windows.Forms.Label();
			this.lblOffice = new System.Windows.Forms.Label();
			this.lblTextOffice = new System.Windows.Forms.Label();
			this.lblCorps = new System.Windows.Forms.Label();
			this.lblTextCorps = new System.Windows.Forms.Label();
			this.lblHouse = new System.Windows.Forms.Label();
			this.lblTextHouse = new System.Windows.Forms.Label();
			this.lblStreet = new System.Windows.Forms.Label();
			this.lblTextStreet = new System.Windows.Forms.Label();
			this.lblSettlement = new System.Windows.Forms.Label();
			this.lblTextSettlement = new System.Windows.Forms.Label();
			this.lblTown = new System.Windows.Forms.Label();
			this.lblTextTown = new System.Windows.Forms.Label();
			this.lblRegion = new System.Windows.Forms.Label();
			this.lblTextRegion = new System.Windows.Forms.Label();
			this.lblCodeRegionOrState = new System.Windows.Forms.Label();
			this.lblTextCodeRegion = new System.Windows.Forms.Label();
			this.lblIndexOrAddress = new System.Windows.Forms.Label();
			this.lblTextIndex = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.grpGeneralInfo.SuspendLayout();
			this.grpAddress.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpGeneralInfo
			// 
			this.grpGeneralInfo.Controls.Add(this.lblKPP);
			this.grpGeneralInfo.Controls.Add(this.lblINN);
			this.grpGeneralInfo.Controls.Add(this.lblCompanyName);
			this.grpGeneralInfo.Controls.Add(this.lblCompanyId);
			this.grpGeneralInfo.Controls.Add(this.label1);
			this.grpGeneralInfo.Controls.Add(this.label2);
			this.grpGeneralInfo.Controls.Add(this.label3);
			this.grpGeneralInfo.Controls.Add(this.label4);
			this.grpGeneralInfo.Location = new System.Drawing.Point(12, 12);
			this.grpGeneralInfo.Name = "grpGeneralInfo";
			this.grpGeneralInfo.Size = new System.Drawing.Size(495, 128);
			this.grpGeneralInfo.TabIndex = 0;
			this.grpGeneralInfo.TabStop = false;
			this.grpGeneralInfo.Text = "Общие сведения";
			// 
			// lblKPP
			// 
			this.lblKPP.AutoSize = true;
			this.lblKPP.Location = new System.Drawing.Point(133, 96);
			this.lblKPP.Name = "lblKPP";
			this.lblKPP.Size = new System.Drawing.Size(10, 13);
			this.lblKPP.TabIndex = 55;
			this.lblKPP.Text = "-";
			// 
			// lblINN
			// 
			this.lblINN.AutoSize = true;
			this.lblINN.Location = new System.Drawing.Point(133, 73);
			this.lblINN.Name = "lblINN";
			this.lblINN.Size = new System.Drawing.Size(10, 13);
			this.lblINN.TabIndex = 54;
			this.lblINN.Text = "-";
			// 
			// lblCompanyName
			// 
			this.lblCompanyName.AutoSize = true;
			this.lblCompanyName.Location = new System.Drawing.Point(133, 50);
			this.lblCompanyName.Name = "lblCompanyName";
			this.lblCompanyName.Size = new System.Drawing.Size(10, 13);
			this.lblCompanyName.TabIndex = 53;
			this.lblCompanyName.Text = "-";
			// 
			// lblCompanyId
			// 
			this.lblCompanyId.AutoSize = true;
			this.lblCompanyId.Location = new System.Drawing.Point(133, 29);
			this.lblCompanyId.Name = "lblCompanyId";
			this.lblCompanyId.Size = new System.Drawing.Size(10, 13);
			this.lblCompanyId.TabIndex = 52;
			this.lblCompanyId.Text = "-";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(22, 29);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(86, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "ID организации";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(22, 50);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(83, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Наименование";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(22, 73);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(34, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "ИНН:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(22, 96);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(33, 13);
			this.label4.TabIndex = 4;
			this.label4.Text = "КПП:";
			// 
			// grpAddress
			// 
			this.grpAddress.Controls.Add(this.lblCodeState);
			this.grpAddress.Controls.Add(this.lblFAddress);
			this.grpAddress.Controls.Add(this.lblOffice);
			this.grpAddress.Controls.Add(this.lblTextOffice);
			this.grpAddress.Controls.Add(this.lblCorps);
			this.grpAddress.Controls.Add(this.lblTextCorps);
			this.grpAddress.Controls.Add(this.lblHouse);
			this.grpAddress.Controls.Add(this.lblTextHouse);
			this.grpAddress.Controls.Add(this.lblStreet);
			this.grpAddress.Controls.Add(this.lblTextStreet);
			this.grpAddress.Controls.Add(this.lblSettlement);
			this.grpAddress.Controls.Add(this.lblTextSettlement);
			this.grpAddress.Controls.Add(this.lblTown);
			this.grpAddress.Controls.Add(this.lblTextTown);
			this.grpAddress.Controls.Add(this.lblRegion);
			this.grpAddress.Controls.Add(this.lblTextRegion);
			this.grpAddress.Controls.Add(this.lblCodeRegionOrState);
			this.grpAddress.Controls.Add(this.lblTextCodeRegion);
			this.grpAddress.Controls.Add(this.lblIndexOrAddress);
			this.grpAddress.Controls.Add(this.lblTextIndex);
			this.grpAddress.Location = new System.Drawing.Point(12, 146);
			this.grpAddress.Name = "grpAddress";
			this.grpAddress.Size = new System.Drawing.Size(495, 240);
			this.grpAddress.TabIndex = 1;
			this.grpAddress.TabStop = false;
			this.grpAddress.Text = "Юридический адрес";
			// 
			// lblCodeState
			// 
			this.lblCodeState.AutoSize = true;
			this.lblCodeState.Location = new System.Drawing.Point(22, 46);
			this.lblCodeState.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblCodeState.Name = "lblCodeState";
			this.lblCodeState.Size = new System.Drawing.Size(69, 13);
			this.lblCodeState.TabIndex = 60;
			this.lblCodeState.Text = "Код страны:";
			this.lblCodeState.Visible = false;
			// 
			// lblFAddress
			// 
			this.lblFAddress.AutoSize = true;
			this.lblFAddress.Location = new System.Drawing.Point(22, 25);
			this.lblFAddress.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblFAddress.Name = "lblFAddress";
			this.lblFAddress.Size = new System.Drawing.Size(41, 13);
			this.lblFAddress.TabIndex = 56;
			this.lblFAddress.Text = "Адрес:";
			this.lblFAddress.Visible = false;
			// 
			// lblOffice
			// 
			this.lblOffice.AutoSize = true;
			this.lblOffice.Location = new System.Drawing.Point(133, 204);
			this.lblOffice.Name = "lblOffice";
			this.lblOffice.Size = new System.Drawing.Size(10, 13);
			this.lblOffice.TabIndex = 59;
			this.lblOffice.Text = "-";
			// 
			// lblTextOffice
			// 
			this.lblTextOffice.AutoSize = true;
			this.lblTextOffice.Location = new System.Drawing.Point(22, 204);
			this.lblTextOffice.Name = "lblTextOffice";
			this.lblTextOffice.Size = new System.Drawing.Size(90, 13);
			this.lblTextOffice.TabIndex = 58;
			this.lblTextOffice.Text = "Офис/квартира:";
			// 
			// lblCorps
			// 
			this.lblCorps.AutoSize = true;
			this.lblCorps.Location = new System.Drawing.Point(133, 181);
			this.lblCorps.Name = "lblCorps";
			this.lblCorps.Size = new System.Drawing.Size(10, 13);
			this.lblCorps.TabIndex = 57;
			this.lblCorps.Text = "-";
			// 
			// lblTextCorps
			// 
			this.lblTextCorps.AutoSize = true;
			this.lblTextCorps.Location = new System.Drawing.Point(22, 181);
			this.lblTextCorps.Name = "lblTextCorps";
			this.lblTextCorps.Size = new System.Drawing.Size(46, 13);
			this.lblTextCorps.TabIndex = 56;
			this.lblTextCorps.Text = "Корпус:";
			// 
			// lblHouse
			// 
			this.lblHouse.AutoSize = true;
			this.lblHouse.Location = new System.Drawing.Point(133, 158);
			this.lblHouse.Name = "lblHouse";
			this.lblHouse.Size = new System.Drawing.Size(10, 13);
			this.lblHouse.TabIndex = 55;
			this.lblHouse.Text = "-";
			// 
			// lblTextHouse
			// 
			this.lblTextHouse.AutoSize = true;
			this.lblTextHouse.Location = new System.Drawing.Point(22, 158);
			this.lblTextHouse.Name = "lblTextHouse";
			this.lblTextHouse.Size = new System.Drawing.Size(33, 13);
			this.lblTextHouse.TabIndex = 54;
			this.lblTextHouse.Text = "Дом:";
			// 
			// lblStreet
			// 
			this.lblStreet.AutoSize = true;
			this.lblStreet.Location = new System.Drawing.Point(133, 137);
			this.lblStreet.Name = "lblStreet";
			this.lblStreet.Size = new System.Drawing.Size(10, 13);
			this.lblStreet.TabIndex = 53;
			this.lblStreet.Text = "-";
			// 
			// lblTextStreet
			// 
			this.lblTextStreet.AutoSize = true;
			this.lblTextStreet.Location = new System.Drawing.Point(22, 137);
			this.lblTextStreet.Name = "lblTextStreet";
			this.lblTextStreet.Size = new System.Drawing.Size(42, 13);
			this.lblTextStreet.TabIndex = 52;
			this.lblTextStreet.Text = "Улица:";
			// 
			// lblSettlement
			// 
			this.lblSettlement.AutoSize = true;
			this.lblSettlement.Location = new System.Drawing.Point(133, 115);
			this.lblSettlement.Name = "lblSettlement";
			this.lblSettlement.Size = new System.Drawing.Size(10, 13);
			this.lblSettlement.TabIndex = 51;
			this.lblSettlement.Text = "-";
			// 
			// lblTextSettlement
			// 
			this.lblTextSettlement.AutoSize = true;
			this.lblTextSettlement.Location = new System.Drawing.Point(22, 115);
			this.lblTextSettlement.Name = "lblTextSettlement";
			this.lblTextSettlement.Size = new System.Drawing.Size(105, 13);
			this.lblTextSettlement.TabIndex = 50;
			this.lblTextSettlement.Text = "Населенный пункт:";
			// 
			// lblTown
			// 
			this.lblTown.AutoSize = true;
			this.lblTown.Location = new System.Drawing.Point(133, 92);
			this.lblTown.Name = "lblTown";
			this.lblTown.Size = new System.Drawing.Size(10, 13);
			this.lblTown.TabIndex = 49;
			this.lblTown.Text = "-";
			// 
			// lblTextTown
			// 
			this.lblTextTown.AutoSize = true;
			this.lblTextTown.Location = new System.Drawing.Point(22, 92);
			this.lblTextTown.Name = "lblTextTown";
			this.lblTextTown.Size = new System.Drawing.Size(40, 13);
			this.lblTextTown.TabIndex = 48;
			this.lblTextTown.Text = "Город:";
			// 
			// lblRegion
			// 
			this.lblRegion.AutoSize = true;
			this.lblRegion.Location = new System.Drawing.Point(133, 69);
			this.lblRegion.Name = "lblRegion";
			this.lblRegion.Size = new System.Drawing.Size(10, 13);
			this.lblRegion.TabIndex = 47;
			this.lblRegion.Text = "-";
			// 
			// lblTextRegion
			// 
			this.lblTextRegion.AutoSize = true;
			this.lblTextRegion.Location = new System.Drawing.Point(22, 69);
			this.lblTextRegion.Name = "lblTextRegion";
			this.lblTextRegion.Size = new System.Drawing.Size(41, 13);
			this.lblTextRegion.TabIndex = 46;
			this.lblTextRegion.Text = "Район:";
			// 
			// lblCodeRegionOrState
			// 
			this.lblCodeRegionOrState.AutoSize = true;
			this.lblCodeRegionOrState.Location = new System.Drawing.Point(133, 46);
			this.lblCodeRegionOrState.Name = "lblCodeRegionOrState";
			this.lblCodeRegionOrState.Size = new System.Drawing.Size(10, 13);
			this.lblCodeRegionOrState.TabIndex = 45;
			this.lblCodeRegionOrState.Text = "-";
			// 
			// lblTextCodeRegion
			// 
			this.lblTextCodeRegion.AutoSize = true;
			this.lblTextCodeRegion.Location = new System.Drawing.Point(22, 46);
			this.lblTextCodeRegion.Name = "lblTextCodeRegion";
			this.lblTextCodeRegion.Size = new System.Drawing.Size(73, 13);
			this.lblTextCodeRegion.TabIndex = 44;
			this.lblTextCodeRegion.Text = "Код региона:";
			// 
			// lblIndexOrAddress
			// 
			this.lblIndexOrAddress.AutoSize = true;
			this.lblIndexOrAddress.Location = new System.Drawing.Point(133, 25);
			this.lblIndexOrAddress.Name = "lblIndexOrAddress";
			this.lblIndexOrAddress.Size = new System.Drawing.Size(10, 13);
			this.lblIndexOrAddress.TabIndex = 43;
			this.lblIndexOrAddress.Text = "-";
			// 
			// lblTextIndex
			// 
			this.lblTextIndex.AutoSize = true;
			this.lblTextIndex.Location = new System.Drawing.Point(22, 25);
			this.lblTextIndex.Name = "lblTextIndex";
			this.lblTextIndex.Size = new System.Drawing.Size(48, 13);
			this.lblTextIndex.TabIndex = 42;
			this.lblTextIndex.Text = "Индекс:";
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(222, 401);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "ОК";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// ContrCardForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(519, 436);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.grpAddress);
			this.Controls.Add(this.grpGeneralInfo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "ContrCardForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Карточка контрагента";
			this.Load += new System.EventHandler(this.ContrCardForm_Load);
			this.grpGeneralInfo.ResumeLayout(false);
			this.grpGeneralInfo.PerformLayout();
			this.grpAddress.ResumeLayout(false);
			this.grpAddress.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
