/*
 * Lets the user pick an MCHD content file and its signature file, reading each fully into memory
 * as it is chosen. The add button passes the content's path, content bytes and signature bytes to
 * the profile's operator. A non-empty returned id is stored in the supplied Set, the Set is saved,
 * and the dialog closes with OK. Until both pickers have run, content and sign stay null when they
 * are passed on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Client.Forms {
    public class MchdAddForm : Form {
        private readonly IClientProfile clientProfile;
        private Set @set;
        private byte[] content;
        private byte[] sign;
        private string fileName;
        private Button btnContent;
        private Button btnSignature;
        private Button btnAdd;
        private TextBox txtMchd;
        private TextBox txtSign;
        private IContainer components = null;

        public MchdAddForm(IClientProfile clientProfile, Set @set) {
            InitializeComponent();
            this.clientProfile = clientProfile;
            this.@set = @set;
        }

        private void btnContent_Click(object sender, System.EventArgs e) {
            using (OpenFileDialog d = new OpenFileDialog()) {
                // Cancelling keeps any earlier selection, both path and bytes.
                if (d.ShowDialog() != DialogResult.OK) return;
                fileName = d.FileName;
                txtMchd.Text = fileName;
                content = File.ReadAllBytes(fileName);
            }
        }

        private void btnSignature_Click(object sender, System.EventArgs e) {
            using (OpenFileDialog d = new OpenFileDialog()) {
                if (d.ShowDialog() != DialogResult.OK) return;
                string file = d.FileName;
                txtSign.Text = file;
                sign = File.ReadAllBytes(file);
            }
        }

        private void btnAdd_Click(object sender, System.EventArgs e) {
        try {
            string idFile = clientProfile.Operator.AddNewMCHD(fileName, content, sign);
            // A null or empty id leaves the Set untouched and keeps the form open without a
            // message.
            if (string.IsNullOrEmpty(idFile)) return;
            @set.Mchd = idFile;
            @set.Save();
            DialogResult = DialogResult.OK;
            Close();
        }
        catch (OperatorException ex) {
            MessageBox.Show(ex.Message);
        }
    }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MchdAddForm));
            btnContent = new Button();
            btnSignature = new Button();
            btnAdd = new Button();
            txtMchd = new TextBox();
            txtSign = new TextBox();
            SuspendLayout();
            btnContent.Location = new Point(342, 17);
            btnContent.Name = "btnContent";
            btnContent.Size = new Size(75, 23);
            btnContent.TabIndex = 0;
            btnContent.Text = "Файл МЧД";
            btnContent.UseVisualStyleBackColor = true;
            btnContent.Click += new EventHandler(btnContent_Click);
            btnSignature.Location = new Point(342, 46);
            btnSignature.Name = "btnSignature";
            btnSignature.Size = new Size(75, 23);
            btnSignature.TabIndex = 1;
            btnSignature.Text = "Подпись МЧД";
            btnSignature.UseVisualStyleBackColor = true;
            btnSignature.Click += new EventHandler(btnSignature_Click);
            btnAdd.Location = new Point(124, 91);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(193, 42);
            btnAdd.TabIndex = 2;
            btnAdd.Text = "Загрузить и сохранить";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new EventHandler(btnAdd_Click);
            txtMchd.Location = new Point(12, 17);
            txtMchd.Name = "txtMchd";
            txtMchd.ReadOnly = true;
            txtMchd.Size = new Size(324, 20);
            txtMchd.TabIndex = 3;
            txtSign.Location = new Point(12, 48);
            txtSign.Name = "txtSign";
            txtSign.ReadOnly = true;
            txtSign.Size = new Size(324, 20);
            txtSign.TabIndex = 4;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(435, 154);
            Controls.Add(txtSign);
            Controls.Add(txtMchd);
            Controls.Add(btnAdd);
            Controls.Add(btnSignature);
            Controls.Add(btnContent);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "MchdAddForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Добавление МЧД";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
