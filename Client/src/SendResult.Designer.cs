namespace Client
{
    partial class SendResult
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendResult));
            this.btnOK = new System.Windows.Forms.Button();
            this.gridSendFiles = new System.Windows.Forms.DataGridView();
            this.DocType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DocName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ErrorDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridSendFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(530, 468);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "ОК";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gridSendFiles
            // 
            this.gridSendFiles.AllowUserToAddRows = false;
            this.gridSendFiles.AllowUserToDeleteRows = false;
            this.gridSendFiles.AllowUserToResizeRows = false;
            this.gridSendFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSendFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DocType,
            this.DocName,
            this.ErrorDesc});
            this.gridSendFiles.Location = new System.Drawing.Point(12, 12);
            this.gridSendFiles.Name = "gridSendFiles";
            this.gridSendFiles.RowHeadersVisible = false;
            this.gridSendFiles.Size = new System.Drawing.Size(593, 446);
            this.gridSendFiles.TabIndex = 1;
            // 
            // DocType
            // 
            this.DocType.HeaderText = "Тип документа";
            this.DocType.Name = "DocType";
            this.DocType.ReadOnly = true;
            this.DocType.Width = 150;
            // 
            // DocName
            // 
            this.DocName.HeaderText = "Имя документа";
            this.DocName.Name = "DocName";
            this.DocName.ReadOnly = true;
            this.DocName.Width = 230;
            // 
            // ErrorDesc
            // 
            this.ErrorDesc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ErrorDesc.HeaderText = "Результат отправки";
            this.ErrorDesc.Name = "ErrorDesc";
            this.ErrorDesc.ReadOnly = true;
            // 
            // SendResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 499);
            this.Controls.Add(this.gridSendFiles);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SendResult";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Результат отправки";
            this.Load += new System.EventHandler(this.SendResult_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridSendFiles)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.DataGridView gridSendFiles;
        private System.Windows.Forms.DataGridViewTextBoxColumn DocType;
        private System.Windows.Forms.DataGridViewTextBoxColumn DocName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ErrorDesc;
    }
}
