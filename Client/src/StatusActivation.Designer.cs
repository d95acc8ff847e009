namespace Client
{
    public class StatusActivation : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public StatusActivation()
        {
            InitializeComponent();
        }
        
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpStatusActivation = new System.Windows.Forms.GroupBox();
            this.picClientActivate = new System.Windows.Forms.PictureBox();
            this.picUseECP = new System.Windows.Forms.PictureBox();
            this.picUseDocs = new System.Windows.Forms.PictureBox();
            this.picDataClient = new System.Windows.Forms.PictureBox();
            this.picReg = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDataClient = new System.Windows.Forms.Label();
            this.pi = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.grpStatusActivation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClientActivate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUseECP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUseDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDataClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReg)).BeginInit();
            this.SuspendLayout();
            // 
            // grpStatusActivation
            // 
            this.grpStatusActivation.Controls.Add(this.label5);
            this.grpStatusActivation.Controls.Add(this.label4);
            this.grpStatusActivation.Controls.Add(this.pi);
            this.grpStatusActivation.Controls.Add(this.lblDataClient);
            this.grpStatusActivation.Controls.Add(this.label1);
            this.grpStatusActivation.Controls.Add(this.picClientActivate);
            this.grpStatusActivation.Controls.Add(this.picUseECP);
            this.grpStatusActivation.Controls.Add(this.picUseDocs);
            this.grpStatusActivation.Controls.Add(this.picDataClient);
            this.grpStatusActivation.Controls.Add(this.picReg);
            this.grpStatusActivation.Location = new System.Drawing.Point(14, 14);
            this.grpStatusActivation.Name = "grpStatusActivation";
            this.grpStatusActivation.Size = new System.Drawing.Size(718, 463);
            this.grpStatusActivation.TabIndex = 5;
            this.grpStatusActivation.TabStop = false;
            this.grpStatusActivation.Text = "Статус пользователя";
            // 
            // picClientActivate
            // 
            this.picClientActivate.Image = global::Client.Properties.Resources.accept;
            this.picClientActivate.Location = new System.Drawing.Point(22, 190);
            this.picClientActivate.Name = "picClientActivate";
            this.picClientActivate.Size = new System.Drawing.Size(17, 20);
            this.picClientActivate.TabIndex = 9;
            this.picClientActivate.TabStop = false;
            // 
            // picUseECP
            // 
            this.picUseECP.Image = global::Client.Properties.Resources.accept;
            this.picUseECP.Location = new System.Drawing.Point(22, 149);
            this.picUseECP.Name = "picUseECP";
            this.picUseECP.Size = new System.Drawing.Size(17, 20);
            this.picUseECP.TabIndex = 8;
            this.picUseECP.TabStop = false;
            // 
            // picUseDocs
            // 
            this.picUseDocs.Image = global::Client.Properties.Resources.accept;
            this.picUseDocs.Location = new System.Drawing.Point(22, 110);
            this.picUseDocs.Name = "picUseDocs";
            this.picUseDocs.Size = new System.Drawing.Size(17, 20);
            this.picUseDocs.TabIndex = 7;
            this.picUseDocs.TabStop = false;
            // 
            // picDataClient
            // 
            this.picDataClient.Image = global::Client.Properties.Resources.accept;
            this.picDataClient.Location = new System.Drawing.Point(22, 72);
            this.picDataClient.Name = "picDataClient";
            this.picDataClient.Size = new System.Drawing.Size(17, 20);
            this.picDataClient.TabIndex = 6;
            this.picDataClient.TabStop = false;
            // 
            // picReg
            // 
            this.picReg.Image = global::Client.Properties.Resources.accept;
            this.picReg.Location = new System.Drawing.Point(22, 33);
            this.picReg.Name = "picReg";
            this.picReg.Size = new System.Drawing.Size(17, 20);
            this.picReg.TabIndex = 5;
            this.picReg.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(63, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Регистрация в системе";
            // 
            // lblDataClient
            // 
            this.lblDataClient.AutoSize = true;
            this.lblDataClient.Location = new System.Drawing.Point(63, 72);
            this.lblDataClient.Name = "lblDataClient";
            this.lblDataClient.Size = new System.Drawing.Size(229, 13);
            this.lblDataClient.TabIndex = 11;
            this.lblDataClient.Text = "Данные компании-участника ЭДО введены";
            // 
            // pi
            // 
            this.pi.AutoSize = true;
            this.pi.Location = new System.Drawing.Point(63, 110);
            this.pi.Name = "pi";
            this.pi.Size = new System.Drawing.Size(250, 13);
            this.pi.TabIndex = 12;
            this.pi.Text = "Пользователи с правом работы с документами";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(63, 149);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(156, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Пользователи с правом ЭЦП";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(63, 190);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(142, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Активация участника ЭДО";
            // 
            // StatusActivation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpStatusActivation);
            this.Name = "StatusActivation";
            this.Size = new System.Drawing.Size(749, 495);
            this.grpStatusActivation.ResumeLayout(false);
            this.grpStatusActivation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClientActivate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUseECP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUseDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDataClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpStatusActivation;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label pi;
        private System.Windows.Forms.Label lblDataClient;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox picClientActivate;
        private System.Windows.Forms.PictureBox picUseECP;
        private System.Windows.Forms.PictureBox picUseDocs;
        private System.Windows.Forms.PictureBox picDataClient;
        private System.Windows.Forms.PictureBox picReg;
    }
}
