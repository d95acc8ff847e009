namespace Client
{
    partial class UsersAccess
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsersAccess));
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridUsers = new System.Windows.Forms.DataGridView();
            this.Img = new System.Windows.Forms.DataGridViewImageColumn();
            this.FIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SecondName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Login = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rights = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpRights = new System.Windows.Forms.GroupBox();
            this.chkAdmin = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkTorgSign = new System.Windows.Forms.CheckBox();
            this.chkTorgRead = new System.Windows.Forms.CheckBox();
            this.chkTorgSend = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkOtherRead = new System.Windows.Forms.CheckBox();
            this.chkOtherSend = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkAktSign = new System.Windows.Forms.CheckBox();
            this.chkAktRead = new System.Windows.Forms.CheckBox();
            this.chkAktSend = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkSFRead = new System.Windows.Forms.CheckBox();
            this.chkSFSend = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnAddUser = new System.Windows.Forms.Button();
            this.imgUserTypes = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUsers)).BeginInit();
            this.grpRights.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridUsers);
            this.panel1.Location = new System.Drawing.Point(18, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 342);
            this.panel1.TabIndex = 0;
            // 
            // gridUsers
            // 
            this.gridUsers.AllowUserToAddRows = false;
            this.gridUsers.AllowUserToDeleteRows = false;
            this.gridUsers.AllowUserToResizeColumns = false;
            this.gridUsers.AllowUserToResizeRows = false;
            this.gridUsers.BackgroundColor = System.Drawing.Color.White;
            this.gridUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridUsers.ColumnHeadersVisible = false;
            this.gridUsers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Img,
            this.FIO,
            this.LastName,
            this.FirstName,
            this.SecondName,
            this.Login,
            this.Rights});
            this.gridUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUsers.Location = new System.Drawing.Point(0, 0);
            this.gridUsers.MultiSelect = false;
            this.gridUsers.Name = "gridUsers";
            this.gridUsers.RowHeadersVisible = false;
            this.gridUsers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridUsers.Size = new System.Drawing.Size(200, 342);
            this.gridUsers.TabIndex = 3;
            this.gridUsers.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridUsers_CellClick);
            this.gridUsers.DoubleClick += new System.EventHandler(this.gridUsers_DoubleClick);
            // 
            // Img
            // 
            this.Img.HeaderText = "";
            this.Img.MinimumWidth = 20;
            this.Img.Name = "Img";
            this.Img.ReadOnly = true;
            this.Img.Width = 20;
            // 
            // FIO
            // 
            this.FIO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FIO.HeaderText = "ФИО";
            this.FIO.Name = "FIO";
            this.FIO.ReadOnly = true;
            // 
            // LastName
            // 
            this.LastName.HeaderText = "Фамилия";
            this.LastName.Name = "LastName";
            this.LastName.ReadOnly = true;
            this.LastName.Visible = false;
            // 
            // FirstName
            // 
            this.FirstName.HeaderText = "Имя";
            this.FirstName.Name = "FirstName";
            this.FirstName.ReadOnly = true;
            this.FirstName.Visible = false;
            // 
            // SecondName
            // 
            this.SecondName.HeaderText = "Отчество";
            this.SecondName.Name = "SecondName";
            this.SecondName.ReadOnly = true;
            this.SecondName.Visible = false;
            // 
            // Login
            // 
            this.Login.HeaderText = "Логин";
            this.Login.Name = "Login";
            this.Login.ReadOnly = true;
            this.Login.Visible = false;
            // 
            // Rights
            // 
            this.Rights.HeaderText = "Права";
            this.Rights.Name = "Rights";
            this.Rights.ReadOnly = true;
            this.Rights.Visible = false;
            // 
            // grpRights
            // 
            this.grpRights.Controls.Add(this.chkAdmin);
            this.grpRights.Controls.Add(this.btnSave);
            this.grpRights.Controls.Add(this.groupBox3);
            this.grpRights.Controls.Add(this.groupBox4);
            this.grpRights.Controls.Add(this.groupBox2);
            this.grpRights.Controls.Add(this.groupBox1);
            this.grpRights.Location = new System.Drawing.Point(231, 27);
            this.grpRights.Name = "grpRights";
            this.grpRights.Size = new System.Drawing.Size(608, 377);
            this.grpRights.TabIndex = 1;
            this.grpRights.TabStop = false;
            this.grpRights.Text = "Права пользователя";
            // 
            // chkAdmin
            // 
            this.chkAdmin.AutoSize = true;
            this.chkAdmin.ForeColor = System.Drawing.Color.OrangeRed;
            this.chkAdmin.Location = new System.Drawing.Point(225, 24);
            this.chkAdmin.Name = "chkAdmin";
            this.chkAdmin.Size = new System.Drawing.Size(158, 17);
            this.chkAdmin.TabIndex = 6;
            this.chkAdmin.Text = "Администратор компании";
            this.chkAdmin.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(215, 341);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(178, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Сохранить изменения";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkTorgSign);
            this.groupBox3.Controls.Add(this.chkTorgRead);
            this.groupBox3.Controls.Add(this.chkTorgSend);
            this.groupBox3.Location = new System.Drawing.Point(17, 193);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(573, 55);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "ТОРГ12";
            // 
            // chkTorgSign
            // 
            this.chkTorgSign.AutoSize = true;
            this.chkTorgSign.Location = new System.Drawing.Point(370, 23);
            this.chkTorgSign.Name = "chkTorgSign";
            this.chkTorgSign.Size = new System.Drawing.Size(194, 17);
            this.chkTorgSign.TabIndex = 17;
            this.chkTorgSign.Text = "Подпись или отказ от документа";
            this.chkTorgSign.UseVisualStyleBackColor = true;
            this.chkTorgSign.CheckedChanged += new System.EventHandler(this.chkTorgSign_CheckedChanged);
            // 
            // chkTorgRead
            // 
            this.chkTorgRead.AutoSize = true;
            this.chkTorgRead.Location = new System.Drawing.Point(19, 23);
            this.chkTorgRead.Name = "chkTorgRead";
            this.chkTorgRead.Size = new System.Drawing.Size(195, 17);
            this.chkTorgRead.TabIndex = 15;
            this.chkTorgRead.Text = "Получение входящих документов";
            this.chkTorgRead.UseVisualStyleBackColor = true;
            this.chkTorgRead.CheckedChanged += new System.EventHandler(this.chkTorgRead_CheckedChanged);
            // 
            // chkTorgSend
            // 
            this.chkTorgSend.AutoSize = true;
            this.chkTorgSend.Location = new System.Drawing.Point(222, 23);
            this.chkTorgSend.Name = "chkTorgSend";
            this.chkTorgSend.Size = new System.Drawing.Size(138, 17);
            this.chkTorgSend.TabIndex = 16;
            this.chkTorgSend.Text = "Отправка документов";
            this.chkTorgSend.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkOtherRead);
            this.groupBox4.Controls.Add(this.chkOtherSend);
            this.groupBox4.Location = new System.Drawing.Point(17, 265);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(573, 55);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Другие документы";
            // 
            // chkOtherRead
            // 
            this.chkOtherRead.AutoSize = true;
            this.chkOtherRead.Location = new System.Drawing.Point(19, 22);
            this.chkOtherRead.Name = "chkOtherRead";
            this.chkOtherRead.Size = new System.Drawing.Size(195, 17);
            this.chkOtherRead.TabIndex = 12;
            this.chkOtherRead.Text = "Получение входящих документов";
            this.chkOtherRead.UseVisualStyleBackColor = true;
            // 
            // chkOtherSend
            // 
            this.chkOtherSend.AutoSize = true;
            this.chkOtherSend.Location = new System.Drawing.Point(222, 22);
            this.chkOtherSend.Name = "chkOtherSend";
            this.chkOtherSend.Size = new System.Drawing.Size(192, 17);
            this.chkOtherSend.TabIndex = 13;
            this.chkOtherSend.Text = "Подпись и отправка документов";
            this.chkOtherSend.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkAktSign);
            this.groupBox2.Controls.Add(this.chkAktRead);
            this.groupBox2.Controls.Add(this.chkAktSend);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox2.Location = new System.Drawing.Point(17, 120);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(573, 55);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Акты";
            // 
            // chkAktSign
            // 
            this.chkAktSign.AutoSize = true;
            this.chkAktSign.Location = new System.Drawing.Point(370, 23);
            this.chkAktSign.Name = "chkAktSign";
            this.chkAktSign.Size = new System.Drawing.Size(194, 17);
            this.chkAktSign.TabIndex = 14;
            this.chkAktSign.Text = "Подпись или отказ от документа";
            this.chkAktSign.UseVisualStyleBackColor = true;
            this.chkAktSign.CheckedChanged += new System.EventHandler(this.chkAktSign_CheckedChanged);
            // 
            // chkAktRead
            // 
            this.chkAktRead.AutoSize = true;
            this.chkAktRead.Location = new System.Drawing.Point(19, 23);
            this.chkAktRead.Name = "chkAktRead";
            this.chkAktRead.Size = new System.Drawing.Size(195, 17);
            this.chkAktRead.TabIndex = 12;
            this.chkAktRead.Text = "Получение входящих документов";
            this.chkAktRead.UseVisualStyleBackColor = true;
            this.chkAktRead.CheckedChanged += new System.EventHandler(this.chkAktRead_CheckedChanged);
            // 
            // chkAktSend
            // 
            this.chkAktSend.AutoSize = true;
            this.chkAktSend.Location = new System.Drawing.Point(220, 23);
            this.chkAktSend.Name = "chkAktSend";
            this.chkAktSend.Size = new System.Drawing.Size(138, 17);
            this.chkAktSend.TabIndex = 13;
            this.chkAktSend.Text = "Отправка документов";
            this.chkAktSend.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkSFRead);
            this.groupBox1.Controls.Add(this.chkSFSend);
            this.groupBox1.Location = new System.Drawing.Point(17, 47);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(573, 55);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Счета-фактуры";
            // 
            // chkSFRead
            // 
            this.chkSFRead.AutoSize = true;
            this.chkSFRead.Location = new System.Drawing.Point(19, 23);
            this.chkSFRead.Name = "chkSFRead";
            this.chkSFRead.Size = new System.Drawing.Size(195, 17);
            this.chkSFRead.TabIndex = 10;
            this.chkSFRead.Text = "Получение входящих документов";
            this.chkSFRead.UseVisualStyleBackColor = true;
            // 
            // chkSFSend
            // 
            this.chkSFSend.AutoSize = true;
            this.chkSFSend.Location = new System.Drawing.Point(222, 23);
            this.chkSFSend.Name = "chkSFSend";
            this.chkSFSend.Size = new System.Drawing.Size(192, 17);
            this.chkSFSend.TabIndex = 11;
            this.chkSFSend.Text = "Подпись и отправка документов";
            this.chkSFSend.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(54, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Список пользователей";
            // 
            // btnAddUser
            // 
            this.btnAddUser.Location = new System.Drawing.Point(18, 381);
            this.btnAddUser.Name = "btnAddUser";
            this.btnAddUser.Size = new System.Drawing.Size(200, 23);
            this.btnAddUser.TabIndex = 3;
            this.btnAddUser.Text = "Добавить пользователя";
            this.btnAddUser.UseVisualStyleBackColor = true;
            this.btnAddUser.Click += new System.EventHandler(this.btnAddUser_Click);
            // 
            // imgUserTypes
            // 
            this.imgUserTypes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgUserTypes.ImageStream")));
            this.imgUserTypes.TransparentColor = System.Drawing.Color.Transparent;
            this.imgUserTypes.Images.SetKeyName(0, "user.png");
            this.imgUserTypes.Images.SetKeyName(1, "user_delete.png");
            // 
            // UsersAccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnAddUser);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grpRights);
            this.Controls.Add(this.panel1);
            this.Name = "UsersAccess";
            this.Size = new System.Drawing.Size(854, 431);
            this.Load += new System.EventHandler(this.UsersAccess_Load);
            this.VisibleChanged += new System.EventHandler(this.UsersAccess_VisibleChanged);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridUsers)).EndInit();
            this.grpRights.ResumeLayout(false);
            this.grpRights.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grpRights;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkTorgSign;
        private System.Windows.Forms.CheckBox chkTorgRead;
        private System.Windows.Forms.CheckBox chkTorgSend;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chkOtherRead;
        private System.Windows.Forms.CheckBox chkOtherSend;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkAktSign;
        private System.Windows.Forms.CheckBox chkAktRead;
        private System.Windows.Forms.CheckBox chkAktSend;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkSFRead;
        private System.Windows.Forms.CheckBox chkSFSend;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView gridUsers;
        private System.Windows.Forms.CheckBox chkAdmin;
        private System.Windows.Forms.Button btnAddUser;
        private System.Windows.Forms.DataGridViewImageColumn Img;
        private System.Windows.Forms.DataGridViewTextBoxColumn FIO;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SecondName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Login;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rights;
        private System.Windows.Forms.ImageList imgUserTypes;

    }
}
