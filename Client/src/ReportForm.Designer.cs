namespace Client
{
	partial class ReportForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm));
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cmbSetPeriodType = new System.Windows.Forms.ComboBox();
			this.dtpDateUntil = new System.Windows.Forms.DateTimePicker();
			this.dtpDateSince = new System.Windows.Forms.DateTimePicker();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.chkAllContrParty = new System.Windows.Forms.CheckBox();
			this.cmbChkOrgs = new PresentationControls.CheckBoxComboBox();
			this.grpUsedDocs = new System.Windows.Forms.GroupBox();
			this.chkOther = new System.Windows.Forms.CheckBox();
			this.chkTORG12 = new System.Windows.Forms.CheckBox();
			this.chkIAKT = new System.Windows.Forms.CheckBox();
			this.chkKOR_SFAKT_CHANGE = new System.Windows.Forms.CheckBox();
			this.chkSFAKT = new System.Windows.Forms.CheckBox();
			this.chkKOR_SFAKT = new System.Windows.Forms.CheckBox();
			this.chkSFAKT_CHANGE = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.errorReport = new System.Windows.Forms.ErrorProvider(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.grpDirection = new System.Windows.Forms.GroupBox();
			this.chkInbox = new System.Windows.Forms.CheckBox();
			this.chkOutbox = new System.Windows.Forms.CheckBox();
			this.chkAnnul = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.grpUsedDocs.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorReport)).BeginInit();
			this.grpDirection.SuspendLayout();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(17, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(68, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Контрагент ";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(18, 22);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(83, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Вид документа";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cmbSetPeriodType);
			this.groupBox1.Controls.Add(this.dtpDateUntil);
			this.groupBox1.Controls.Add(this.dtpDateSince);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Location = new System.Drawing.Point(14, 28);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(595, 56);
			this.groupBox1.TabIndex = 8;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Период";
			// 
			// cmbSetPeriodType
			// 
			this.cmbSetPeriodType.FormattingEnabled = true;
			this.cmbSetPeriodType.Items.AddRange(new object[] {
			"создания",
			"отправки",
			"получения"});
			this.cmbSetPeriodType.Location = new System.Drawing.Point(72, 19);
			this.cmbSetPeriodType.Name = "cmbSetPeriodType";
			this.cmbSetPeriodType.Size = new System.Drawing.Size(122, 21);
			this.cmbSetPeriodType.TabIndex = 13;
			// 
			// dtpDateUntil
			// 
			this.dtpDateUntil.Location = new System.Drawing.Point(422, 19);
			this.dtpDateUntil.Name = "dtpDateUntil";
			this.dtpDateUntil.Size = new System.Drawing.Size(164, 20);
			this.dtpDateUntil.TabIndex = 12;
			// 
			// dtpDateSince
			// 
			this.dtpDateSince.Location = new System.Drawing.Point(227, 19);
			this.dtpDateSince.Name = "dtpDateSince";
			this.dtpDateSince.Size = new System.Drawing.Size(164, 20);
			this.dtpDateSince.TabIndex = 11;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(401, 22);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(19, 13);
			this.label7.TabIndex = 10;
			this.label7.Text = "по";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(212, 22);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(13, 13);
			this.label8.TabIndex = 9;
			this.label8.Text = "с";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(18, 22);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(48, 13);
			this.label9.TabIndex = 8;
			this.label9.Text = "Период ";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.chkAllContrParty);
			this.groupBox2.Controls.Add(this.cmbChkOrgs);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Location = new System.Drawing.Point(14, 90);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(595, 56);
			this.groupBox2.TabIndex = 9;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Контрагент";
			// 
			// chkAllContrParty
			// 
			this.chkAllContrParty.AutoSize = true;
			this.chkAllContrParty.Checked = true;
			this.chkAllContrParty.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAllContrParty.Location = new System.Drawing.Point(112, 23);
			this.chkAllContrParty.Name = "chkAllContrParty";
			this.chkAllContrParty.Size = new System.Drawing.Size(113, 17);
			this.chkAllContrParty.TabIndex = 3;
			this.chkAllContrParty.Text = "Все контрагенты";
			this.chkAllContrParty.UseVisualStyleBackColor = true;
			this.chkAllContrParty.CheckedChanged += new System.EventHandler(this.chkAllContrParty_CheckedChanged);
			// 
			// cmbChkOrgs
			// 
			checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmbChkOrgs.CheckBoxProperties = checkBoxProperties1;
			this.cmbChkOrgs.DisplayMemberSingleItem = "";
			this.cmbChkOrgs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbChkOrgs.Enabled = false;
			this.cmbChkOrgs.FormattingEnabled = true;
			this.cmbChkOrgs.Location = new System.Drawing.Point(231, 21);
			this.cmbChkOrgs.Name = "cmbChkOrgs";
			this.cmbChkOrgs.Size = new System.Drawing.Size(342, 21);
			this.cmbChkOrgs.TabIndex = 2;
			this.cmbChkOrgs.CheckBoxCheckedChanged += new System.EventHandler(this.cmbChkOrgs_CheckBoxCheckedChanged);
			this.cmbChkOrgs.TextChanged += new System.EventHandler(this.cmbChkOrgs_TextChanged);
			// 
			// grpUsedDocs
			// 
			this.grpUsedDocs.Controls.Add(this.chkOther);
			this.grpUsedDocs.Controls.Add(this.chkTORG12);
			this.grpUsedDocs.Controls.Add(this.chkIAKT);
			this.grpUsedDocs.Controls.Add(this.chkKOR_SFAKT_CHANGE);
			this.grpUsedDocs.Controls.Add(this.chkSFAKT);
			this.grpUsedDocs.Controls.Add(this.chkKOR_SFAKT);
			this.grpUsedDocs.Controls.Add(this.chkSFAKT_CHANGE);
			this.grpUsedDocs.Controls.Add(this.label3);
			this.grpUsedDocs.Location = new System.Drawing.Point(14, 152);
			this.grpUsedDocs.Name = "grpUsedDocs";
			this.grpUsedDocs.Size = new System.Drawing.Size(595, 118);
			this.grpUsedDocs.TabIndex = 10;
			this.grpUsedDocs.TabStop = false;
			this.grpUsedDocs.Text = "Вид документа";
			// 
			// chkOther
			// 
			this.chkOther.AutoSize = true;
			this.chkOther.Location = new System.Drawing.Point(206, 91);
			this.chkOther.Name = "chkOther";
			this.chkOther.Size = new System.Drawing.Size(122, 17);
			this.chkOther.TabIndex = 18;
			this.chkOther.Text = "Другие документы";
			this.chkOther.UseVisualStyleBackColor = true;
			// 
			// chkTORG12
			// 
			this.chkTORG12.AutoSize = true;
			this.chkTORG12.Location = new System.Drawing.Point(312, 68);
			this.chkTORG12.Name = "chkTORG12";
			this.chkTORG12.Size = new System.Drawing.Size(66, 17);
			this.chkTORG12.TabIndex = 17;
			this.chkTORG12.Text = "ТОРГ12";
			this.chkTORG12.UseVisualStyleBackColor = true;
			// 
			// chkIAKT
			// 
			this.chkIAKT.AutoSize = true;
			this.chkIAKT.Location = new System.Drawing.Point(112, 68);
			this.chkIAKT.Name = "chkIAKT";
			this.chkIAKT.Size = new System.Drawing.Size(52, 17);
			this.chkIAKT.TabIndex = 16;
			this.chkIAKT.Text = "Акты";
			this.chkIAKT.UseVisualStyleBackColor = true;
			// 
			// chkKOR_SFAKT_CHANGE
			// 
			this.chkKOR_SFAKT_CHANGE.AutoSize = true;
			this.chkKOR_SFAKT_CHANGE.Location = new System.Drawing.Point(312, 45);
			this.chkKOR_SFAKT_CHANGE.Name = "chkKOR_SFAKT_CHANGE";
			this.chkKOR_SFAKT_CHANGE.Size = new System.Drawing.Size(274, 17);
			this.chkKOR_SFAKT_CHANGE.TabIndex = 15;
			this.chkKOR_SFAKT_CHANGE.Text = "Исправительно-корректировочный счет-фактура";
			this.chkKOR_SFAKT_CHANGE.UseVisualStyleBackColor = true;
			this.chkKOR_SFAKT_CHANGE.CheckedChanged += new System.EventHandler(this.chkKOR_SFAKT_CHANGE_CheckedChanged);
			// 
			// chkSFAKT
			// 
			this.chkSFAKT.AutoSize = true;
			this.chkSFAKT.Location = new System.Drawing.Point(112, 22);
			this.chkSFAKT.Name = "chkSFAKT";
			this.chkSFAKT.Size = new System.Drawing.Size(94, 17);
			this.chkSFAKT.TabIndex = 12;
			this.chkSFAKT.Text = "Счет-фактура";
			this.chkSFAKT.UseVisualStyleBackColor = true;
			this.chkSFAKT.CheckedChanged += new System.EventHandler(this.chkSFAKT_CheckedChanged);
			// 
			// chkKOR_SFAKT
			// 
			this.chkKOR_SFAKT.AutoSize = true;
			this.chkKOR_SFAKT.Location = new System.Drawing.Point(312, 22);
			this.chkKOR_SFAKT.Name = "chkKOR_SFAKT";
			this.chkKOR_SFAKT.Size = new System.Drawing.Size(193, 17);
			this.chkKOR_SFAKT.TabIndex = 13;
			this.chkKOR_SFAKT.Text = "Корректировочный счет-фактура";
			this.chkKOR_SFAKT.UseVisualStyleBackColor = true;
			this.chkKOR_SFAKT.CheckedChanged += new System.EventHandler(this.chkKOR_SFAKT_CheckedChanged);
			// 
			// chkSFAKT_CHANGE
			// 
			this.chkSFAKT_CHANGE.AutoSize = true;
			this.chkSFAKT_CHANGE.Location = new System.Drawing.Point(112, 45);
			this.chkSFAKT_CHANGE.Name = "chkSFAKT_CHANGE";
			this.chkSFAKT_CHANGE.Size = new System.Drawing.Size(183, 17);
			this.chkSFAKT_CHANGE.TabIndex = 14;
			this.chkSFAKT_CHANGE.Text = "Исправительный счет-фактура";
			this.chkSFAKT_CHANGE.UseVisualStyleBackColor = true;
			this.chkSFAKT_CHANGE.CheckedChanged += new System.EventHandler(this.chkSFAKT_CHANGE_CheckedChanged);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(213, 369);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(205, 23);
			this.btnOK.TabIndex = 11;
			this.btnOK.Text = "Вывести отчет на экран";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// errorReport
			// 
			this.errorReport.ContainerControl = this;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.Red;
			this.label1.Location = new System.Drawing.Point(212, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(207, 13);
			this.label1.TabIndex = 12;
			this.label1.Text = "Все поля обязательны для заполнения";
			// 
			// grpDirection
			// 
			this.grpDirection.Controls.Add(this.chkAnnul);
			this.grpDirection.Controls.Add(this.chkInbox);
			this.grpDirection.Controls.Add(this.chkOutbox);
			this.grpDirection.Location = new System.Drawing.Point(14, 276);
			this.grpDirection.Name = "grpDirection";
			this.grpDirection.Size = new System.Drawing.Size(595, 77);
			this.grpDirection.TabIndex = 13;
			this.grpDirection.TabStop = false;
			this.grpDirection.Text = "Другие параметры";
			// 
			// chkInbox
			// 
			this.chkInbox.AutoSize = true;
			this.chkInbox.Checked = true;
			this.chkInbox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkInbox.Location = new System.Drawing.Point(20, 24);
			this.chkInbox.Name = "chkInbox";
			this.chkInbox.Size = new System.Drawing.Size(157, 17);
			this.chkInbox.TabIndex = 14;
			this.chkInbox.Text = "Входящие от контрагента";
			this.chkInbox.UseVisualStyleBackColor = true;
			// 
			// chkOutbox
			// 
			this.chkOutbox.AutoSize = true;
			this.chkOutbox.Checked = true;
			this.chkOutbox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkOutbox.Location = new System.Drawing.Point(20, 47);
			this.chkOutbox.Name = "chkOutbox";
			this.chkOutbox.Size = new System.Drawing.Size(160, 17);
			this.chkOutbox.TabIndex = 15;
			this.chkOutbox.Text = "Отправленые контрагенту";
			this.chkOutbox.UseVisualStyleBackColor = true;
			// 
			// chkAnnul
			// 
			this.chkAnnul.AutoSize = true;
			this.chkAnnul.Location = new System.Drawing.Point(312, 24);
			this.chkAnnul.Name = "chkAnnul";
			this.chkAnnul.Size = new System.Drawing.Size(235, 17);
			this.chkAnnul.TabIndex = 14;
			this.chkAnnul.Text = "Отображать аннулированные документы";
			this.chkAnnul.UseVisualStyleBackColor = true;
			// 
			// ReportForm
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(631, 408);
			this.Controls.Add(this.grpDirection);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.grpUsedDocs);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "ReportForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Отчет";
			this.Load += new System.EventHandler(this.ReportForm_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.grpUsedDocs.ResumeLayout(false);
			this.grpUsedDocs.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorReport)).EndInit();
			this.grpDirection.ResumeLayout(false);
			this.grpDirection.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DateTimePicker dtpDateUntil;
		private System.Windows.Forms.DateTimePicker dtpDateSince;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox grpUsedDocs;
		private System.Windows.Forms.CheckBox chkKOR_SFAKT_CHANGE;
		private System.Windows.Forms.CheckBox chkSFAKT;
		private System.Windows.Forms.CheckBox chkKOR_SFAKT;
		private System.Windows.Forms.CheckBox chkSFAKT_CHANGE;
		private System.Windows.Forms.Button btnOK;
		private PresentationControls.CheckBoxComboBox cmbChkOrgs;
		private System.Windows.Forms.ErrorProvider errorReport;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox chkAllContrParty;
		private System.Windows.Forms.ComboBox cmbSetPeriodType;
		private System.Windows.Forms.CheckBox chkOther;
		private System.Windows.Forms.CheckBox chkTORG12;
		private System.Windows.Forms.CheckBox chkIAKT;
		private System.Windows.Forms.GroupBox grpDirection;
		private System.Windows.Forms.CheckBox chkAnnul;
		private System.Windows.Forms.CheckBox chkInbox;
		private System.Windows.Forms.CheckBox chkOutbox;
	}
}
