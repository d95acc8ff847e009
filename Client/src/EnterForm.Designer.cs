namespace Client
{
    partial class EnterForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterForm));
            this.lnkSettings = new System.Windows.Forms.LinkLabel();
            this.lblEnterError = new System.Windows.Forms.Label();
            this.pctProgressBar = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnEnter = new System.Windows.Forms.Button();
            this.btnRegistration = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtLogin = new System.Windows.Forms.TextBox();
            this.cmbEnterAS = new System.Windows.Forms.ComboBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblLogin = new System.Windows.Forms.Label();
            this.lblEnterAs = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.btnClean = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pctProgressBar)).BeginInit();
            this.SuspendLayout();
            

            // 
            // lnkSettings
            // 
            this.lnkSettings.AutoSize = true;
            this.lnkSettings.BackColor = System.Drawing.Color.White;
            this.lnkSettings.LinkColor = System.Drawing.Color.FromArgb(226, 26, 26);
            this.lnkSettings.Location = new System.Drawing.Point(376, 71);
            this.lnkSettings.Name = "lnkSettings";
            this.lnkSettings.Size = new System.Drawing.Size(62, 13);
            this.lnkSettings.TabIndex = 6;
            this.lnkSettings.TabStop = true;
            this.lnkSettings.Text = "Настройки";
            this.lnkSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSettings_LinkClicked);
            // 
            // lblEnterError
            // 
            this.lblEnterError.AutoSize = true;
            this.lblEnterError.BackColor = System.Drawing.Color.White;
            this.lblEnterError.ForeColor = System.Drawing.Color.Red;
            this.lblEnterError.Location = new System.Drawing.Point(122, 78);
            this.lblEnterError.Name = "lblEnterError";
            this.lblEnterError.Size = new System.Drawing.Size(0, 13);
            this.lblEnterError.TabIndex = 13;
            // 
            // pctProgressBar
            // 
            this.pctProgressBar.BackColor = System.Drawing.Color.White;
            this.pctProgressBar.Image = global::Client.Properties.Resources._486__1_;
            this.pctProgressBar.Location = new System.Drawing.Point(185, 274);
            this.pctProgressBar.Name = "pctProgressBar";
            this.pctProgressBar.Size = new System.Drawing.Size(81, 18);
            this.pctProgressBar.TabIndex = 14;
            this.pctProgressBar.TabStop = false;
            this.pctProgressBar.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(265, 215);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnEnter
            // 
            this.btnEnter.BackColor = System.Drawing.Color.White;
            this.btnEnter.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEnter.Location = new System.Drawing.Point(104, 215);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(86, 23);
            this.btnEnter.TabIndex = 3;
            this.btnEnter.Text = "Вход";
            this.btnEnter.UseVisualStyleBackColor = false;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // btnRegistration
            // 
            this.btnRegistration.BackColor = System.Drawing.Color.White;
            this.btnRegistration.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRegistration.Enabled = false;
            this.btnRegistration.Location = new System.Drawing.Point(74, 244);
            this.btnRegistration.Name = "btnRegistration";
            this.btnRegistration.Size = new System.Drawing.Size(86, 23);
            this.btnRegistration.TabIndex = 4;
            this.btnRegistration.Text = "Регистрация";
            this.btnRegistration.UseVisualStyleBackColor = false;
            this.btnRegistration.Visible = false;
            this.btnRegistration.Click += new System.EventHandler(this.btnRegistration_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.txtPassword.Location = new System.Drawing.Point(89, 180);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '•';
            this.txtPassword.Size = new System.Drawing.Size(321, 20);
            this.txtPassword.TabIndex = 2;
            // 
            // txtLogin
            // 
            this.txtLogin.Location = new System.Drawing.Point(89, 146);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(321, 20);
            this.txtLogin.TabIndex = 1;
            // 
            // cmbEnterAS
            // 
            this.cmbEnterAS.BackColor = System.Drawing.Color.White;
            this.cmbEnterAS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEnterAS.FormattingEnabled = true;
            this.cmbEnterAS.Location = new System.Drawing.Point(89, 109);
            this.cmbEnterAS.Name = "cmbEnterAS";
            this.cmbEnterAS.Size = new System.Drawing.Size(321, 21);
            this.cmbEnterAS.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.BackColor = System.Drawing.Color.White;
            this.lblPassword.Location = new System.Drawing.Point(35, 183);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(48, 13);
            this.lblPassword.TabIndex = 17;
            this.lblPassword.Text = "Пароль:";
            // 
            // lblLogin
            // 
            this.lblLogin.AutoSize = true;
            this.lblLogin.BackColor = System.Drawing.Color.White;
            this.lblLogin.Location = new System.Drawing.Point(35, 149);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(41, 13);
            this.lblLogin.TabIndex = 16;
            this.lblLogin.Text = "Логин:";
            // 
            // lblEnterAs
            // 
            this.lblEnterAs.AutoSize = true;
            this.lblEnterAs.BackColor = System.Drawing.Color.White;
            this.lblEnterAs.Location = new System.Drawing.Point(35, 112);
            this.lblEnterAs.Name = "lblEnterAs";
            this.lblEnterAs.Size = new System.Drawing.Size(34, 13);
            this.lblEnterAs.TabIndex = 15;
            this.lblEnterAs.Text = "Вход:";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.FromArgb(210, 211, 213);
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(226, 26, 26);
            this.lblVersion.Location = new System.Drawing.Point(195, 6);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(8, 12);
            this.lblVersion.TabIndex = 18;
            this.lblVersion.Text = "-";
            // 
            // btnClean
            // 
            this.btnClean.Image = global::Client.Properties.Resources.швабра;
            this.btnClean.Location = new System.Drawing.Point(416, 146);
            this.btnClean.Name = "btnClean";
            this.btnClean.Size = new System.Drawing.Size(22, 23);
            this.btnClean.TabIndex = 19;
            this.btnClean.UseVisualStyleBackColor = true;
            this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
            // 
            // EnterForm
            // 
            this.AcceptButton = this.btnEnter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Client.Properties.Resources.zenrorel_enterform_ed_border_ao;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(450, 307);
            this.Controls.Add(this.btnClean);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.btnRegistration);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtLogin);
            this.Controls.Add(this.cmbEnterAS);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblLogin);
            this.Controls.Add(this.lblEnterAs);
            this.Controls.Add(this.pctProgressBar);
            this.Controls.Add(this.lblEnterError);
            this.Controls.Add(this.lnkSettings);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "EnterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Вход в систему ЭДО - Модуль пользователя";
            this.Load += new System.EventHandler(this.EnterForm_Load);
            this.Shown += new System.EventHandler(this.EnterForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pctProgressBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.LinkLabel lnkSettings;
        private System.Windows.Forms.Label lblEnterError;
        private System.Windows.Forms.PictureBox pctProgressBar;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnEnter;
        private System.Windows.Forms.Button btnRegistration;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtLogin;
        private System.Windows.Forms.ComboBox cmbEnterAS;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblLogin;
        private System.Windows.Forms.Label lblEnterAs;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Button btnClean;



    }
}
