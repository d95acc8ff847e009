/*
 * A WinForms user control that shows an organization's details, its legal address and its
 * responsible person as pairs of caption and value labels. On Load, values from the static
 * ClientInfo members are copied into the value labels. Labels that the load handler does not fill,
 * such as phone, email and status, keep the designer's "-" text. Every value label uses one
 * right-click handler, which opens a shared context menu. The menu's copy item finds the label
 * that opened it and puts that label's trimmed text on the clipboard.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NLog;

namespace Client
{
    public class InfoAboutCompany : UserControl
    {
        private Button btnEditRekvizits;
        private GroupBox grpInfoAboutClient;
        private GroupBox grpLegalAddress;
        private GroupBox grpFIOMainPerson;
        private Label lblDateConnectEDO;
        private Label lblTextDateConnectEDO;
        private Label lblPartOfEDO;
        private Label lblTextPartOfEDO;
        private Label lblPhone;
        private Label lblTextPhone;
        private Label lblEmail;
        private Label lblTextEmail;
        private Label lblDateLastModify;
        private Label lblTextDateLastModify;
        private Label lblStatus;
        private Label lblTextStatus;
        private Label lblOGRN;
        private Label lblTextOGRN;
        private Label lblKPP;
        private Label lblTextKPP;
        private Label lblINN;
        private Label lblTextINN;
        private Label lblShortName;
        private Label lblTextShortOrgName;
        private Label lblOrgName;
        private Label lblTextOrgName;
        private Label lblIDClient;
        private Label lblTextIDClient;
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
        private Label lblCodeRegion;
        private Label lblTextCodeRegion;
        private Label lblIndex;
        private Label lblTextIndex;
        private Label lblPosition;
        private Label lblTextPosition;
        private Label lblFirstName;
        private Label lblTextFirstName;
        private Label lblMiddleName;
        private Label lblTextMiddleName;
        private Label lblLastName;
        private Label lblTextLastName;
        
        private IOperator oper = null;

        public InfoAboutCompany()
        {
            InitializeComponent();
        }

        private void btnEditRekvizits_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on the control's Load event, so ClientInfo is read once; values that change in
        /// ClientInfo afterwards are not shown until the control is recreated.
        /// </summary>
        private void InfoAboutCompany_Load(object sender, EventArgs e)
        {
            lblIDClient.Text = ClientInfo.CompanyId;
            lblOrgName.Text = ClientInfo.CompanyName;
            lblINN.Text = ClientInfo.INN;
            lblKPP.Text = ClientInfo.KPP;
            lblOGRN.Text = ClientInfo.OGRN;
            lblIndex.Text = ClientInfo.PostIndex;
            lblCodeRegion.Text = ClientInfo.CodeRegion;
            lblRegion.Text = ClientInfo.Area;
            lblTown.Text = ClientInfo.City;
            lblSettlement.Text = ClientInfo.Settlement;
            lblStreet.Text = ClientInfo.Street;
            lblHouse.Text = ClientInfo.House;
            lblCorps.Text = ClientInfo.Building;
            lblOffice.Text = ClientInfo.Apartment;
            lblLastName.Text = ClientInfo.LastName;
            lblFirstName.Text = ClientInfo.FirstName;
            lblMiddleName.Text = ClientInfo.SecondName;
        }

        /// <summary>
        /// All value labels share this handler, whatever its name. It acts only on a right click
        /// whose sender is a Label. e.X and e.Y are relative to the clicked label, which matches
        /// the control-relative Show overload, so the menu opens at the cursor.
        /// </summary>
        private void lblEmail_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            if (!(sender is Label))
                return;
            contextCopy.Show((Label)sender, new Point() { X = e.X, Y = e.Y });
        }

        private void копироватьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SourceControl is the label passed to contextCopy.Show above. The cast chain assumes
            // the sender is this menu item and that contextCopy owns it.
            Label lbl = (Label)((ContextMenuStrip)((ToolStripMenuItem)sender).Owner).SourceControl;
            // Clipboard.SetText rejects an empty string, so a label whose text trims to nothing
            // is not copied.
            string text = lbl.Text.Trim();
            if (text.Length > 0)
                Clipboard.SetText(text);
        }

        private ContextMenuStrip contextCopy;
        private ToolStripMenuItem копироватьToolStripMenuItem;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// contextCopy was created with the components container, so disposing that container also
        /// releases the menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Layout is suspended on the three groups, the menu and the control while children are
        /// added, then resumed. Each value label starts as "-" and subscribes to the shared
        /// right-click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnEditRekvizits = new System.Windows.Forms.Button();
            this.grpInfoAboutClient = new System.Windows.Forms.GroupBox();
            this.lblDateConnectEDO = new System.Windows.Forms.Label();
            this.lblTextDateConnectEDO = new System.Windows.Forms.Label();
            this.lblPartOfEDO = new System.Windows.Forms.Label();
            this.lblTextPartOfEDO = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblTextPhone = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblTextEmail = new System.Windows.Forms.Label();
            this.lblDateLastModify = new System.Windows.Forms.Label();
            this.lblTextDateLastModify = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblTextStatus = new System.Windows.Forms.Label();
            this.lblOGRN = new System.Windows.Forms.Label();
            this.lblTextOGRN = new System.Windows.Forms.Label();
            this.lblKPP = new System.Windows.Forms.Label();
            this.lblTextKPP = new System.Windows.Forms.Label();
            this.lblINN = new System.Windows.Forms.Label();
            this.lblTextINN = new System.Windows.Forms.Label();
            this.lblShortName = new System.Windows.Forms.Label();
            this.lblTextShortOrgName = new System.Windows.Forms.Label();
            this.lblOrgName = new System.Windows.Forms.Label();
            this.lblTextOrgName = new System.Windows.Forms.Label();
            this.lblIDClient = new System.Windows.Forms.Label();
            this.lblTextIDClient = new System.Windows.Forms.Label();
            this.grpLegalAddress = new System.Windows.Forms.GroupBox();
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
            this.lblCodeRegion = new System.Windows.Forms.Label();
            this.lblTextCodeRegion = new System.Windows.Forms.Label();
            this.lblIndex = new System.Windows.Forms.Label();
            this.lblTextIndex = new System.Windows.Forms.Label();
            this.grpFIOMainPerson = new System.Windows.Forms.GroupBox();
            this.lblPosition = new System.Windows.Forms.Label();
            this.lblTextPosition = new System.Windows.Forms.Label();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.lblTextFirstName = new System.Windows.Forms.Label();
            this.lblMiddleName = new System.Windows.Forms.Label();
            this.lblTextMiddleName = new System.Windows.Forms.Label();
            this.lblLastName = new System.Windows.Forms.Label();
            this.lblTextLastName = new System.Windows.Forms.Label();
            this.contextCopy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.копироватьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grpInfoAboutClient.SuspendLayout();
            this.grpLegalAddress.SuspendLayout();
            this.grpFIOMainPerson.SuspendLayout();
            this.contextCopy.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnEditRekvizits
            // 
            this.btnEditRekvizits.Enabled = false;
            this.btnEditRekvizits.Location = new System.Drawing.Point(13, 25);
            this.btnEditRekvizits.Name = "btnEditRekvizits";
            this.btnEditRekvizits.Size = new System.Drawing.Size(152, 23);
            this.btnEditRekvizits.TabIndex = 0;
            this.btnEditRekvizits.Text = "Редактировать реквизиты";
            this.btnEditRekvizits.UseVisualStyleBackColor = true;
            this.btnEditRekvizits.Click += new System.EventHandler(this.btnEditRekvizits_Click);
            // 
            // grpInfoAboutClient
            // 
            this.grpInfoAboutClient.Controls.Add(this.lblDateConnectEDO);
            this.grpInfoAboutClient.Controls.Add(this.lblTextDateConnectEDO);
            this.grpInfoAboutClient.Controls.Add(this.lblPartOfEDO);
            this.grpInfoAboutClient.Controls.Add(this.lblTextPartOfEDO);
            this.grpInfoAboutClient.Controls.Add(this.lblPhone);
            this.grpInfoAboutClient.Controls.Add(this.lblTextPhone);
            this.grpInfoAboutClient.Controls.Add(this.lblEmail);
            this.grpInfoAboutClient.Controls.Add(this.lblTextEmail);
            this.grpInfoAboutClient.Controls.Add(this.lblDateLastModify);
            this.grpInfoAboutClient.Controls.Add(this.lblTextDateLastModify);
            this.grpInfoAboutClient.Controls.Add(this.lblStatus);
            this.grpInfoAboutClient.Controls.Add(this.lblTextStatus);
            this.grpInfoAboutClient.Controls.Add(this.lblOGRN);
            this.grpInfoAboutClient.Controls.Add(this.lblTextOGRN);
            this.grpInfoAboutClient.Controls.Add(this.lblKPP);
            this.grpInfoAboutClient.Controls.Add(this.lblTextKPP);
            this.grpInfoAboutClient.Controls.Add(this.lblINN);
            this.grpInfoAboutClient.Controls.Add(this.lblTextINN);
            this.grpInfoAboutClient.Controls.Add(this.lblShortName);
            this.grpInfoAboutClient.Controls.Add(this.lblTextShortOrgName);
            this.grpInfoAboutClient.Controls.Add(this.lblOrgName);
            this.grpInfoAboutClient.Controls.Add(this.lblTextOrgName);
            this.grpInfoAboutClient.Controls.Add(this.lblIDClient);
            this.grpInfoAboutClient.Controls.Add(this.lblTextIDClient);
            this.grpInfoAboutClient.Location = new System.Drawing.Point(13, 54);
            this.grpInfoAboutClient.Name = "grpInfoAboutClient";
            this.grpInfoAboutClient.Size = new System.Drawing.Size(719, 209);
            this.grpInfoAboutClient.TabIndex = 1;
            this.grpInfoAboutClient.TabStop = false;
            this.grpInfoAboutClient.Text = "Общие сведения о клиенте";
            // 
            // lblDateConnectEDO
            // 
            this.lblDateConnectEDO.AutoSize = true;
            this.lblDateConnectEDO.Location = new System.Drawing.Point(601, 87);
            this.lblDateConnectEDO.Name = "lblDateConnectEDO";
            this.lblDateConnectEDO.Size = new System.Drawing.Size(10, 13);
            this.lblDateConnectEDO.TabIndex = 23;
            this.lblDateConnectEDO.Text = "-";
            this.lblDateConnectEDO.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextDateConnectEDO
            // 
            this.lblTextDateConnectEDO.AutoSize = true;
            this.lblTextDateConnectEDO.Location = new System.Drawing.Point(455, 87);
            this.lblTextDateConnectEDO.Name = "lblTextDateConnectEDO";
            this.lblTextDateConnectEDO.Size = new System.Drawing.Size(142, 13);
            this.lblTextDateConnectEDO.TabIndex = 22;
            this.lblTextDateConnectEDO.Text = "Дата подключения к ЭДО:";
            // 
            // lblPartOfEDO
            // 
            this.lblPartOfEDO.AutoSize = true;
            this.lblPartOfEDO.Location = new System.Drawing.Point(601, 64);
            this.lblPartOfEDO.Name = "lblPartOfEDO";
            this.lblPartOfEDO.Size = new System.Drawing.Size(10, 13);
            this.lblPartOfEDO.TabIndex = 21;
            this.lblPartOfEDO.Text = "-";
            this.lblPartOfEDO.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextPartOfEDO
            // 
            this.lblTextPartOfEDO.AutoSize = true;
            this.lblTextPartOfEDO.Location = new System.Drawing.Point(455, 64);
            this.lblTextPartOfEDO.Name = "lblTextPartOfEDO";
            this.lblTextPartOfEDO.Size = new System.Drawing.Size(85, 13);
            this.lblTextPartOfEDO.TabIndex = 20;
            this.lblTextPartOfEDO.Text = "Участник ЭДО:";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(601, 41);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(10, 13);
            this.lblPhone.TabIndex = 19;
            this.lblPhone.Text = "-";
            this.lblPhone.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextPhone
            // 
            this.lblTextPhone.AutoSize = true;
            this.lblTextPhone.Location = new System.Drawing.Point(455, 41);
            this.lblTextPhone.Name = "lblTextPhone";
            this.lblTextPhone.Size = new System.Drawing.Size(143, 13);
            this.lblTextPhone.TabIndex = 18;
            this.lblTextPhone.Text = "Телефон (с кодом города):";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(601, 20);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(10, 13);
            this.lblEmail.TabIndex = 17;
            this.lblEmail.Text = "-";
            this.lblEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextEmail
            // 
            this.lblTextEmail.AutoSize = true;
            this.lblTextEmail.Location = new System.Drawing.Point(455, 20);
            this.lblTextEmail.Name = "lblTextEmail";
            this.lblTextEmail.Size = new System.Drawing.Size(107, 13);
            this.lblTextEmail.TabIndex = 16;
            this.lblTextEmail.Text = "Электронная почта:";
            // 
            // lblDateLastModify
            // 
            this.lblDateLastModify.AutoSize = true;
            this.lblDateLastModify.Location = new System.Drawing.Point(212, 179);
            this.lblDateLastModify.Name = "lblDateLastModify";
            this.lblDateLastModify.Size = new System.Drawing.Size(10, 13);
            this.lblDateLastModify.TabIndex = 15;
            this.lblDateLastModify.Text = "-";
            this.lblDateLastModify.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextDateLastModify
            // 
            this.lblTextDateLastModify.AutoSize = true;
            this.lblTextDateLastModify.Location = new System.Drawing.Point(14, 179);
            this.lblTextDateLastModify.Name = "lblTextDateLastModify";
            this.lblTextDateLastModify.Size = new System.Drawing.Size(194, 13);
            this.lblTextDateLastModify.TabIndex = 14;
            this.lblTextDateLastModify.Text = "Дата последнего изменения данных";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(212, 155);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(10, 13);
            this.lblStatus.TabIndex = 13;
            this.lblStatus.Text = "-";
            this.lblStatus.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextStatus
            // 
            this.lblTextStatus.AutoSize = true;
            this.lblTextStatus.Location = new System.Drawing.Point(14, 155);
            this.lblTextStatus.Name = "lblTextStatus";
            this.lblTextStatus.Size = new System.Drawing.Size(44, 13);
            this.lblTextStatus.TabIndex = 12;
            this.lblTextStatus.Text = "Статус:";
            // 
            // lblOGRN
            // 
            this.lblOGRN.AutoSize = true;
            this.lblOGRN.Location = new System.Drawing.Point(212, 133);
            this.lblOGRN.Name = "lblOGRN";
            this.lblOGRN.Size = new System.Drawing.Size(10, 13);
            this.lblOGRN.TabIndex = 11;
            this.lblOGRN.Text = "-";
            this.lblOGRN.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextOGRN
            // 
            this.lblTextOGRN.AutoSize = true;
            this.lblTextOGRN.Location = new System.Drawing.Point(13, 133);
            this.lblTextOGRN.Name = "lblTextOGRN";
            this.lblTextOGRN.Size = new System.Drawing.Size(39, 13);
            this.lblTextOGRN.TabIndex = 10;
            this.lblTextOGRN.Text = "ОГРН:";
            // 
            // lblKPP
            // 
            this.lblKPP.AutoSize = true;
            this.lblKPP.Location = new System.Drawing.Point(212, 110);
            this.lblKPP.Name = "lblKPP";
            this.lblKPP.Size = new System.Drawing.Size(10, 13);
            this.lblKPP.TabIndex = 9;
            this.lblKPP.Text = "-";
            this.lblKPP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextKPP
            // 
            this.lblTextKPP.AutoSize = true;
            this.lblTextKPP.Location = new System.Drawing.Point(13, 110);
            this.lblTextKPP.Name = "lblTextKPP";
            this.lblTextKPP.Size = new System.Drawing.Size(33, 13);
            this.lblTextKPP.TabIndex = 8;
            this.lblTextKPP.Text = "КПП:";
            // 
            // lblINN
            // 
            this.lblINN.AutoSize = true;
            this.lblINN.Location = new System.Drawing.Point(212, 87);
            this.lblINN.Name = "lblINN";
            this.lblINN.Size = new System.Drawing.Size(10, 13);
            this.lblINN.TabIndex = 7;
            this.lblINN.Text = "-";
            this.lblINN.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextINN
            // 
            this.lblTextINN.AutoSize = true;
            this.lblTextINN.Location = new System.Drawing.Point(13, 87);
            this.lblTextINN.Name = "lblTextINN";
            this.lblTextINN.Size = new System.Drawing.Size(34, 13);
            this.lblTextINN.TabIndex = 6;
            this.lblTextINN.Text = "ИНН:";
            // 
            // lblShortName
            // 
            this.lblShortName.AutoSize = true;
            this.lblShortName.Location = new System.Drawing.Point(212, 64);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Size = new System.Drawing.Size(10, 13);
            this.lblShortName.TabIndex = 5;
            this.lblShortName.Text = "-";
            this.lblShortName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextShortOrgName
            // 
            this.lblTextShortOrgName.AutoSize = true;
            this.lblTextShortOrgName.Location = new System.Drawing.Point(13, 64);
            this.lblTextShortOrgName.Name = "lblTextShortOrgName";
            this.lblTextShortOrgName.Size = new System.Drawing.Size(129, 13);
            this.lblTextShortOrgName.TabIndex = 4;
            this.lblTextShortOrgName.Text = "Краткое наименование:";
            // 
            // lblOrgName
            // 
            this.lblOrgName.AutoSize = true;
            this.lblOrgName.Location = new System.Drawing.Point(212, 41);
            this.lblOrgName.Name = "lblOrgName";
            this.lblOrgName.Size = new System.Drawing.Size(10, 13);
            this.lblOrgName.TabIndex = 3;
            this.lblOrgName.Text = "-";
            this.lblOrgName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextOrgName
            // 
            this.lblTextOrgName.AutoSize = true;
            this.lblTextOrgName.Location = new System.Drawing.Point(13, 41);
            this.lblTextOrgName.Name = "lblTextOrgName";
            this.lblTextOrgName.Size = new System.Drawing.Size(86, 13);
            this.lblTextOrgName.TabIndex = 2;
            this.lblTextOrgName.Text = "Наименование:";
            // 
            // lblIDClient
            // 
            this.lblIDClient.AutoSize = true;
            this.lblIDClient.Location = new System.Drawing.Point(212, 20);
            this.lblIDClient.Name = "lblIDClient";
            this.lblIDClient.Size = new System.Drawing.Size(10, 13);
            this.lblIDClient.TabIndex = 1;
            this.lblIDClient.Text = "-";
            this.lblIDClient.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextIDClient
            // 
            this.lblTextIDClient.AutoSize = true;
            this.lblTextIDClient.Location = new System.Drawing.Point(13, 20);
            this.lblTextIDClient.Name = "lblTextIDClient";
            this.lblTextIDClient.Size = new System.Drawing.Size(134, 13);
            this.lblTextIDClient.TabIndex = 0;
            this.lblTextIDClient.Text = "Идентификатор клиента:";
            // 
            // grpLegalAddress
            // 
            this.grpLegalAddress.Controls.Add(this.lblOffice);
            this.grpLegalAddress.Controls.Add(this.lblTextOffice);
            this.grpLegalAddress.Controls.Add(this.lblCorps);
            this.grpLegalAddress.Controls.Add(this.lblTextCorps);
            this.grpLegalAddress.Controls.Add(this.lblHouse);
            this.grpLegalAddress.Controls.Add(this.lblTextHouse);
            this.grpLegalAddress.Controls.Add(this.lblStreet);
            this.grpLegalAddress.Controls.Add(this.lblTextStreet);
            this.grpLegalAddress.Controls.Add(this.lblSettlement);
            this.grpLegalAddress.Controls.Add(this.lblTextSettlement);
            this.grpLegalAddress.Controls.Add(this.lblTown);
            this.grpLegalAddress.Controls.Add(this.lblTextTown);
            this.grpLegalAddress.Controls.Add(this.lblRegion);
            this.grpLegalAddress.Controls.Add(this.lblTextRegion);
            this.grpLegalAddress.Controls.Add(this.lblCodeRegion);
            this.grpLegalAddress.Controls.Add(this.lblTextCodeRegion);
            this.grpLegalAddress.Controls.Add(this.lblIndex);
            this.grpLegalAddress.Controls.Add(this.lblTextIndex);
            this.grpLegalAddress.Location = new System.Drawing.Point(13, 269);
            this.grpLegalAddress.Name = "grpLegalAddress";
            this.grpLegalAddress.Size = new System.Drawing.Size(719, 139);
            this.grpLegalAddress.TabIndex = 2;
            this.grpLegalAddress.TabStop = false;
            this.grpLegalAddress.Text = "Юридический адрес";
            // 
            // lblOffice
            // 
            this.lblOffice.AutoSize = true;
            this.lblOffice.Location = new System.Drawing.Point(434, 89);
            this.lblOffice.Name = "lblOffice";
            this.lblOffice.Size = new System.Drawing.Size(10, 13);
            this.lblOffice.TabIndex = 41;
            this.lblOffice.Text = "-";
            this.lblOffice.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextOffice
            // 
            this.lblTextOffice.AutoSize = true;
            this.lblTextOffice.Location = new System.Drawing.Point(336, 89);
            this.lblTextOffice.Name = "lblTextOffice";
            this.lblTextOffice.Size = new System.Drawing.Size(90, 13);
            this.lblTextOffice.TabIndex = 40;
            this.lblTextOffice.Text = "Офис/квартира:";
            // 
            // lblCorps
            // 
            this.lblCorps.AutoSize = true;
            this.lblCorps.Location = new System.Drawing.Point(434, 66);
            this.lblCorps.Name = "lblCorps";
            this.lblCorps.Size = new System.Drawing.Size(10, 13);
            this.lblCorps.TabIndex = 39;
            this.lblCorps.Text = "-";
            this.lblCorps.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextCorps
            // 
            this.lblTextCorps.AutoSize = true;
            this.lblTextCorps.Location = new System.Drawing.Point(336, 66);
            this.lblTextCorps.Name = "lblTextCorps";
            this.lblTextCorps.Size = new System.Drawing.Size(46, 13);
            this.lblTextCorps.TabIndex = 38;
            this.lblTextCorps.Text = "Корпус:";
            // 
            // lblHouse
            // 
            this.lblHouse.AutoSize = true;
            this.lblHouse.Location = new System.Drawing.Point(434, 43);
            this.lblHouse.Name = "lblHouse";
            this.lblHouse.Size = new System.Drawing.Size(10, 13);
            this.lblHouse.TabIndex = 37;
            this.lblHouse.Text = "-";
            this.lblHouse.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextHouse
            // 
            this.lblTextHouse.AutoSize = true;
            this.lblTextHouse.Location = new System.Drawing.Point(336, 43);
            this.lblTextHouse.Name = "lblTextHouse";
            this.lblTextHouse.Size = new System.Drawing.Size(33, 13);
            this.lblTextHouse.TabIndex = 36;
            this.lblTextHouse.Text = "Дом:";
            // 
            // lblStreet
            // 
            this.lblStreet.AutoSize = true;
            this.lblStreet.Location = new System.Drawing.Point(434, 22);
            this.lblStreet.Name = "lblStreet";
            this.lblStreet.Size = new System.Drawing.Size(10, 13);
            this.lblStreet.TabIndex = 35;
            this.lblStreet.Text = "-";
            this.lblStreet.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextStreet
            // 
            this.lblTextStreet.AutoSize = true;
            this.lblTextStreet.Location = new System.Drawing.Point(336, 22);
            this.lblTextStreet.Name = "lblTextStreet";
            this.lblTextStreet.Size = new System.Drawing.Size(42, 13);
            this.lblTextStreet.TabIndex = 34;
            this.lblTextStreet.Text = "Улица:";
            // 
            // lblSettlement
            // 
            this.lblSettlement.AutoSize = true;
            this.lblSettlement.Location = new System.Drawing.Point(125, 112);
            this.lblSettlement.Name = "lblSettlement";
            this.lblSettlement.Size = new System.Drawing.Size(10, 13);
            this.lblSettlement.TabIndex = 33;
            this.lblSettlement.Text = "-";
            this.lblSettlement.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextSettlement
            // 
            this.lblTextSettlement.AutoSize = true;
            this.lblTextSettlement.Location = new System.Drawing.Point(14, 112);
            this.lblTextSettlement.Name = "lblTextSettlement";
            this.lblTextSettlement.Size = new System.Drawing.Size(105, 13);
            this.lblTextSettlement.TabIndex = 32;
            this.lblTextSettlement.Text = "Населенный пункт:";
            // 
            // lblTown
            // 
            this.lblTown.AutoSize = true;
            this.lblTown.Location = new System.Drawing.Point(125, 89);
            this.lblTown.Name = "lblTown";
            this.lblTown.Size = new System.Drawing.Size(10, 13);
            this.lblTown.TabIndex = 31;
            this.lblTown.Text = "-";
            this.lblTown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextTown
            // 
            this.lblTextTown.AutoSize = true;
            this.lblTextTown.Location = new System.Drawing.Point(14, 89);
            this.lblTextTown.Name = "lblTextTown";
            this.lblTextTown.Size = new System.Drawing.Size(40, 13);
            this.lblTextTown.TabIndex = 30;
            this.lblTextTown.Text = "Город:";
            // 
            // lblRegion
            // 
            this.lblRegion.AutoSize = true;
            this.lblRegion.Location = new System.Drawing.Point(125, 66);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new System.Drawing.Size(10, 13);
            this.lblRegion.TabIndex = 29;
            this.lblRegion.Text = "-";
            this.lblRegion.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextRegion
            // 
            this.lblTextRegion.AutoSize = true;
            this.lblTextRegion.Location = new System.Drawing.Point(14, 66);
            this.lblTextRegion.Name = "lblTextRegion";
            this.lblTextRegion.Size = new System.Drawing.Size(41, 13);
            this.lblTextRegion.TabIndex = 28;
            this.lblTextRegion.Text = "Район:";
            // 
            // lblCodeRegion
            // 
            this.lblCodeRegion.AutoSize = true;
            this.lblCodeRegion.Location = new System.Drawing.Point(125, 43);
            this.lblCodeRegion.Name = "lblCodeRegion";
            this.lblCodeRegion.Size = new System.Drawing.Size(10, 13);
            this.lblCodeRegion.TabIndex = 27;
            this.lblCodeRegion.Text = "-";
            this.lblCodeRegion.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextCodeRegion
            // 
            this.lblTextCodeRegion.AutoSize = true;
            this.lblTextCodeRegion.Location = new System.Drawing.Point(14, 43);
            this.lblTextCodeRegion.Name = "lblTextCodeRegion";
            this.lblTextCodeRegion.Size = new System.Drawing.Size(73, 13);
            this.lblTextCodeRegion.TabIndex = 26;
            this.lblTextCodeRegion.Text = "Код региона:";
            // 
            // lblIndex
            // 
            this.lblIndex.AutoSize = true;
            this.lblIndex.Location = new System.Drawing.Point(125, 22);
            this.lblIndex.Name = "lblIndex";
            this.lblIndex.Size = new System.Drawing.Size(10, 13);
            this.lblIndex.TabIndex = 25;
            this.lblIndex.Text = "-";
            this.lblIndex.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextIndex
            // 
            this.lblTextIndex.AutoSize = true;
            this.lblTextIndex.Location = new System.Drawing.Point(14, 22);
            this.lblTextIndex.Name = "lblTextIndex";
            this.lblTextIndex.Size = new System.Drawing.Size(48, 13);
            this.lblTextIndex.TabIndex = 24;
            this.lblTextIndex.Text = "Индекс:";
            // 
            // grpFIOMainPerson
            // 
            this.grpFIOMainPerson.Controls.Add(this.lblPosition);
            this.grpFIOMainPerson.Controls.Add(this.lblTextPosition);
            this.grpFIOMainPerson.Controls.Add(this.lblFirstName);
            this.grpFIOMainPerson.Controls.Add(this.lblTextFirstName);
            this.grpFIOMainPerson.Controls.Add(this.lblMiddleName);
            this.grpFIOMainPerson.Controls.Add(this.lblTextMiddleName);
            this.grpFIOMainPerson.Controls.Add(this.lblLastName);
            this.grpFIOMainPerson.Controls.Add(this.lblTextLastName);
            this.grpFIOMainPerson.Location = new System.Drawing.Point(13, 414);
            this.grpFIOMainPerson.Name = "grpFIOMainPerson";
            this.grpFIOMainPerson.Size = new System.Drawing.Size(719, 73);
            this.grpFIOMainPerson.TabIndex = 3;
            this.grpFIOMainPerson.TabStop = false;
            this.grpFIOMainPerson.Text = "Фамилия, имя, отчество ответственного лица организации";
            // 
            // lblPosition
            // 
            this.lblPosition.AutoSize = true;
            this.lblPosition.Location = new System.Drawing.Point(434, 47);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(10, 13);
            this.lblPosition.TabIndex = 45;
            this.lblPosition.Text = "-";
            this.lblPosition.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextPosition
            // 
            this.lblTextPosition.AutoSize = true;
            this.lblTextPosition.Location = new System.Drawing.Point(336, 47);
            this.lblTextPosition.Name = "lblTextPosition";
            this.lblTextPosition.Size = new System.Drawing.Size(68, 13);
            this.lblTextPosition.TabIndex = 44;
            this.lblTextPosition.Text = "Должность:";
            // 
            // lblFirstName
            // 
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Location = new System.Drawing.Point(434, 26);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(10, 13);
            this.lblFirstName.TabIndex = 43;
            this.lblFirstName.Text = "-";
            this.lblFirstName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextFirstName
            // 
            this.lblTextFirstName.AutoSize = true;
            this.lblTextFirstName.Location = new System.Drawing.Point(336, 26);
            this.lblTextFirstName.Name = "lblTextFirstName";
            this.lblTextFirstName.Size = new System.Drawing.Size(32, 13);
            this.lblTextFirstName.TabIndex = 42;
            this.lblTextFirstName.Text = "Имя:";
            // 
            // lblMiddleName
            // 
            this.lblMiddleName.AutoSize = true;
            this.lblMiddleName.Location = new System.Drawing.Point(124, 47);
            this.lblMiddleName.Name = "lblMiddleName";
            this.lblMiddleName.Size = new System.Drawing.Size(10, 13);
            this.lblMiddleName.TabIndex = 41;
            this.lblMiddleName.Text = "-";
            this.lblMiddleName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextMiddleName
            // 
            this.lblTextMiddleName.AutoSize = true;
            this.lblTextMiddleName.Location = new System.Drawing.Point(13, 47);
            this.lblTextMiddleName.Name = "lblTextMiddleName";
            this.lblTextMiddleName.Size = new System.Drawing.Size(57, 13);
            this.lblTextMiddleName.TabIndex = 40;
            this.lblTextMiddleName.Text = "Отчество:";
            // 
            // lblLastName
            // 
            this.lblLastName.AutoSize = true;
            this.lblLastName.Location = new System.Drawing.Point(124, 26);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(10, 13);
            this.lblLastName.TabIndex = 39;
            this.lblLastName.Text = "-";
            this.lblLastName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEmail_MouseClick);
            // 
            // lblTextLastName
            // 
            this.lblTextLastName.AutoSize = true;
            this.lblTextLastName.Location = new System.Drawing.Point(13, 26);
            this.lblTextLastName.Name = "lblTextLastName";
            this.lblTextLastName.Size = new System.Drawing.Size(59, 13);
            this.lblTextLastName.TabIndex = 38;
            this.lblTextLastName.Text = "Фамилия:";
            // 
            // contextCopy
            // 
            this.contextCopy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.копироватьToolStripMenuItem});
            this.contextCopy.Name = "contextCopy";
            this.contextCopy.Size = new System.Drawing.Size(153, 48);
            // 
            // копироватьToolStripMenuItem
            // 
            this.копироватьToolStripMenuItem.Name = "копироватьToolStripMenuItem";
            this.копироватьToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.копироватьToolStripMenuItem.Text = "Копировать";
            this.копироватьToolStripMenuItem.Click += new System.EventHandler(this.копироватьToolStripMenuItem_Click);
            // 
            // InfoAboutCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grpFIOMainPerson);
            this.Controls.Add(this.grpLegalAddress);
            this.Controls.Add(this.grpInfoAboutClient);
            this.Controls.Add(this.btnEditRekvizits);
            this.Name = "InfoAboutCompany";
            this.Size = new System.Drawing.Size(749, 500);
            this.Load += new System.EventHandler(this.InfoAboutCompany_Load);
            this.grpInfoAboutClient.ResumeLayout(false);
            this.grpInfoAboutClient.PerformLayout();
            this.grpLegalAddress.ResumeLayout(false);
            this.grpLegalAddress.PerformLayout();
            this.grpFIOMainPerson.ResumeLayout(false);
            this.grpFIOMainPerson.PerformLayout();
            this.contextCopy.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
