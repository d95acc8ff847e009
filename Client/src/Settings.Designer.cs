namespace Client
{
    partial class Settings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblDBPath = new System.Windows.Forms.Label();
            this.txtDBPath = new System.Windows.Forms.TextBox();
            this.btnDBPath = new System.Windows.Forms.Button();
            this.lblLoadPeriod = new System.Windows.Forms.Label();
            this.cmbLoadPeriod = new System.Windows.Forms.ComboBox();
            this.chkLoadFromDate = new System.Windows.Forms.CheckBox();
            this.dtpLoadFrom = new System.Windows.Forms.DateTimePicker();
            this.chkSlowConnect = new System.Windows.Forms.CheckBox();
            this.chkArchiv = new System.Windows.Forms.CheckBox();
            this.cmbArchivType = new System.Windows.Forms.ComboBox();
            this.chkAutoSendIzvPol = new System.Windows.Forms.CheckBox();
            this.chkUseProxy = new System.Windows.Forms.CheckBox();
            this.lblProxyUrl = new System.Windows.Forms.Label();
            this.txtProxyUrl = new System.Windows.Forms.TextBox();
            this.numProxyPort = new System.Windows.Forms.NumericUpDown();
            this.chkProxyLogin = new System.Windows.Forms.CheckBox();
            this.lblProxyLogin = new System.Windows.Forms.Label();
            this.txtProxyLogin = new System.Windows.Forms.TextBox();
            this.lblProxyDomain = new System.Windows.Forms.Label();
            this.txtProxyDomain = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDBPath
            // 
            this.lblDBPath.Text = "Папка почтовых ящиков:";
            this.lblDBPath.AutoSize = true;
            this.lblDBPath.Location = new System.Drawing.Point(12, 12);
            this.lblDBPath.Name = "lblDBPath";
            this.lblDBPath.Size = new System.Drawing.Size(140, 21);
            this.lblDBPath.TabIndex = 1;
            // 
            // txtDBPath
            // 
            this.txtDBPath.Location = new System.Drawing.Point(12, 30);
            this.txtDBPath.Name = "txtDBPath";
            this.txtDBPath.Size = new System.Drawing.Size(330, 21);
            this.txtDBPath.TabIndex = 2;
            // 
            // btnDBPath
            // 
            this.btnDBPath.Text = "...";
            this.btnDBPath.Click += new System.EventHandler(this.btnDBPath_Click);
            this.btnDBPath.Location = new System.Drawing.Point(348, 30);
            this.btnDBPath.Name = "btnDBPath";
            this.btnDBPath.Size = new System.Drawing.Size(30, 21);
            this.btnDBPath.TabIndex = 3;
            // 
            // lblLoadPeriod
            // 
            this.lblLoadPeriod.Text = "Загружать документы за:";
            this.lblLoadPeriod.AutoSize = true;
            this.lblLoadPeriod.Location = new System.Drawing.Point(12, 62);
            this.lblLoadPeriod.Name = "lblLoadPeriod";
            this.lblLoadPeriod.Size = new System.Drawing.Size(150, 21);
            this.lblLoadPeriod.TabIndex = 4;
            // 
            // cmbLoadPeriod
            // 
            this.cmbLoadPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoadPeriod.Items.AddRange(new object[] { "неделю", "месяц", "4 месяца", "год" });
            this.cmbLoadPeriod.Location = new System.Drawing.Point(200, 62);
            this.cmbLoadPeriod.Name = "cmbLoadPeriod";
            this.cmbLoadPeriod.Size = new System.Drawing.Size(178, 21);
            this.cmbLoadPeriod.TabIndex = 5;
            // 
            // chkLoadFromDate
            // 
            this.chkLoadFromDate.Text = "Загружать с даты:";
            this.chkLoadFromDate.CheckedChanged += new System.EventHandler(this.EnableControls);
            this.chkLoadFromDate.Location = new System.Drawing.Point(12, 89);
            this.chkLoadFromDate.Name = "chkLoadFromDate";
            this.chkLoadFromDate.Size = new System.Drawing.Size(180, 21);
            this.chkLoadFromDate.TabIndex = 6;
            // 
            // dtpLoadFrom
            // 
            this.dtpLoadFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpLoadFrom.Location = new System.Drawing.Point(200, 89);
            this.dtpLoadFrom.Name = "dtpLoadFrom";
            this.dtpLoadFrom.Size = new System.Drawing.Size(178, 21);
            this.dtpLoadFrom.TabIndex = 7;
            // 
            // chkSlowConnect
            // 
            this.chkSlowConnect.Text = "Медленное соединение";
            this.chkSlowConnect.Location = new System.Drawing.Point(12, 121);
            this.chkSlowConnect.Name = "chkSlowConnect";
            this.chkSlowConnect.Size = new System.Drawing.Size(366, 21);
            this.chkSlowConnect.TabIndex = 8;
            // 
            // chkArchiv
            // 
            this.chkArchiv.Text = "Переносить в архив проведенные документы старше:";
            this.chkArchiv.CheckedChanged += new System.EventHandler(this.EnableControls);
            this.chkArchiv.Location = new System.Drawing.Point(12, 148);
            this.chkArchiv.Name = "chkArchiv";
            this.chkArchiv.Size = new System.Drawing.Size(366, 21);
            this.chkArchiv.TabIndex = 9;
            // 
            // cmbArchivType
            // 
            this.cmbArchivType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArchivType.Items.AddRange(new object[] { "часа", "дня", "недели", "месяца", "4 месяцев", "года", "минуты" });
            this.cmbArchivType.Location = new System.Drawing.Point(200, 175);
            this.cmbArchivType.Name = "cmbArchivType";
            this.cmbArchivType.Size = new System.Drawing.Size(178, 21);
            this.cmbArchivType.TabIndex = 10;
            // 
            // chkAutoSendIzvPol
            // 
            this.chkAutoSendIzvPol.Text = "Автоматически отправлять квитанции";
            this.chkAutoSendIzvPol.Location = new System.Drawing.Point(12, 207);
            this.chkAutoSendIzvPol.Name = "chkAutoSendIzvPol";
            this.chkAutoSendIzvPol.Size = new System.Drawing.Size(366, 21);
            this.chkAutoSendIzvPol.TabIndex = 11;
            // 
            // chkUseProxy
            // 
            this.chkUseProxy.Text = "Использовать прокси-сервер";
            this.chkUseProxy.CheckedChanged += new System.EventHandler(this.EnableControls);
            this.chkUseProxy.Location = new System.Drawing.Point(12, 239);
            this.chkUseProxy.Name = "chkUseProxy";
            this.chkUseProxy.Size = new System.Drawing.Size(366, 21);
            this.chkUseProxy.TabIndex = 12;
            // 
            // lblProxyUrl
            // 
            this.lblProxyUrl.Text = "Адрес:";
            this.lblProxyUrl.AutoSize = true;
            this.lblProxyUrl.Location = new System.Drawing.Point(30, 266);
            this.lblProxyUrl.Name = "lblProxyUrl";
            this.lblProxyUrl.Size = new System.Drawing.Size(60, 21);
            this.lblProxyUrl.TabIndex = 13;
            // 
            // txtProxyUrl
            // 
            this.txtProxyUrl.Location = new System.Drawing.Point(100, 266);
            this.txtProxyUrl.Name = "txtProxyUrl";
            this.txtProxyUrl.Size = new System.Drawing.Size(180, 21);
            this.txtProxyUrl.TabIndex = 14;
            // 
            // numProxyPort
            // 
            this.numProxyPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numProxyPort.Location = new System.Drawing.Point(290, 266);
            this.numProxyPort.Name = "numProxyPort";
            this.numProxyPort.Size = new System.Drawing.Size(88, 21);
            this.numProxyPort.TabIndex = 15;
            // 
            // chkProxyLogin
            // 
            this.chkProxyLogin.Text = "Прокси-сервер требует вход";
            this.chkProxyLogin.CheckedChanged += new System.EventHandler(this.EnableControls);
            this.chkProxyLogin.Location = new System.Drawing.Point(30, 293);
            this.chkProxyLogin.Name = "chkProxyLogin";
            this.chkProxyLogin.Size = new System.Drawing.Size(348, 21);
            this.chkProxyLogin.TabIndex = 16;
            // 
            // lblProxyLogin
            // 
            this.lblProxyLogin.Text = "Логин:";
            this.lblProxyLogin.AutoSize = true;
            this.lblProxyLogin.Location = new System.Drawing.Point(30, 320);
            this.lblProxyLogin.Name = "lblProxyLogin";
            this.lblProxyLogin.Size = new System.Drawing.Size(60, 21);
            this.lblProxyLogin.TabIndex = 17;
            // 
            // txtProxyLogin
            // 
            this.txtProxyLogin.Location = new System.Drawing.Point(100, 320);
            this.txtProxyLogin.Name = "txtProxyLogin";
            this.txtProxyLogin.Size = new System.Drawing.Size(278, 21);
            this.txtProxyLogin.TabIndex = 18;
            // 
            // lblProxyDomain
            // 
            this.lblProxyDomain.Text = "Домен:";
            this.lblProxyDomain.AutoSize = true;
            this.lblProxyDomain.Location = new System.Drawing.Point(30, 347);
            this.lblProxyDomain.Name = "lblProxyDomain";
            this.lblProxyDomain.Size = new System.Drawing.Size(60, 21);
            this.lblProxyDomain.TabIndex = 19;
            // 
            // txtProxyDomain
            // 
            this.txtProxyDomain.Location = new System.Drawing.Point(100, 347);
            this.txtProxyDomain.Name = "txtProxyDomain";
            this.txtProxyDomain.Size = new System.Drawing.Size(278, 21);
            this.txtProxyDomain.TabIndex = 20;
            // 
            // btnOK
            // 
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Location = new System.Drawing.Point(222, 383);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 21;
            // 
            // btnCancel
            // 
            this.btnCancel.Text = "Отмена";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(303, 383);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 22;
            // 
            // Settings
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(390, 418);
            this.Controls.Add(this.lblDBPath);
            this.Controls.Add(this.txtDBPath);
            this.Controls.Add(this.btnDBPath);
            this.Controls.Add(this.lblLoadPeriod);
            this.Controls.Add(this.cmbLoadPeriod);
            this.Controls.Add(this.chkLoadFromDate);
            this.Controls.Add(this.dtpLoadFrom);
            this.Controls.Add(this.chkSlowConnect);
            this.Controls.Add(this.chkArchiv);
            this.Controls.Add(this.cmbArchivType);
            this.Controls.Add(this.chkAutoSendIzvPol);
            this.Controls.Add(this.chkUseProxy);
            this.Controls.Add(this.lblProxyUrl);
            this.Controls.Add(this.txtProxyUrl);
            this.Controls.Add(this.numProxyPort);
            this.Controls.Add(this.chkProxyLogin);
            this.Controls.Add(this.lblProxyLogin);
            this.Controls.Add(this.txtProxyLogin);
            this.Controls.Add(this.lblProxyDomain);
            this.Controls.Add(this.txtProxyDomain);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Настройки";
            this.Load += new System.EventHandler(this.Settings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDBPath;
        private System.Windows.Forms.TextBox txtDBPath;
        private System.Windows.Forms.Button btnDBPath;
        private System.Windows.Forms.Label lblLoadPeriod;
        private System.Windows.Forms.ComboBox cmbLoadPeriod;
        private System.Windows.Forms.CheckBox chkLoadFromDate;
        private System.Windows.Forms.DateTimePicker dtpLoadFrom;
        private System.Windows.Forms.CheckBox chkSlowConnect;
        private System.Windows.Forms.CheckBox chkArchiv;
        private System.Windows.Forms.ComboBox cmbArchivType;
        private System.Windows.Forms.CheckBox chkAutoSendIzvPol;
        private System.Windows.Forms.CheckBox chkUseProxy;
        private System.Windows.Forms.Label lblProxyUrl;
        private System.Windows.Forms.TextBox txtProxyUrl;
        private System.Windows.Forms.NumericUpDown numProxyPort;
        private System.Windows.Forms.CheckBox chkProxyLogin;
        private System.Windows.Forms.Label lblProxyLogin;
        private System.Windows.Forms.TextBox txtProxyLogin;
        private System.Windows.Forms.Label lblProxyDomain;
        private System.Windows.Forms.TextBox txtProxyDomain;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
