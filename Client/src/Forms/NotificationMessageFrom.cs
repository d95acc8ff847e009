/*
 * Shows one user notification as HTML and lets the user mark it as read. Marking happens first
 * through the profile's operator and then in local data, and the form closes afterwards. The
 * window has no control box, so this button is the on-screen way to close it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Client.Classes;
using Client.Models;
using Client.Properties;

namespace Client.Forms {
    public class NotificationMessageFrom : Form {
        private readonly Client.Models.UserPostMessage message = null;
        private readonly IClientProfile clientProfile;
        private WebBrowser webBrowser;
        private Button btnPickAsRead;
        private IContainer components = null;

        public NotificationMessageFrom(UserPostMessage message, IClientProfile clientProfile) {
            InitializeComponent();
            this.message = message;
            this.clientProfile = clientProfile;
        }

        private void NotificationMessageFrom_Load(object sender, EventArgs e) {
            // Every square bracket becomes an angle bracket, so "[b]hi[/b]" renders as
            // "<b>hi</b>", including brackets that were meant as literal text.
            webBrowser.DocumentText = message.Message.Replace("[", "<").Replace("]", ">");
        }

        private void btnPickAsRead_Click(object sender, EventArgs e) {
            try {
                // If the operator call throws, the local mark and Close are skipped, the error is
                // shown, and the form stays open.
                clientProfile.Operator._SetNotifRead(message.id);
                clientProfile.IData.SetNotifReaded(message.id);
                Close();
            }
            catch (Exception ex) {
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
            webBrowser = new WebBrowser();
            btnPickAsRead = new Button();
            SuspendLayout();
            webBrowser.Location = new Point(12, 12);
            webBrowser.MinimumSize = new Size(20, 20);
            webBrowser.Name = "webBrowser";
            webBrowser.Size = new Size(626, 270);
            webBrowser.TabIndex = 0;
            btnPickAsRead.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            btnPickAsRead.Image = Resources.tick;
            btnPickAsRead.ImageAlign = ContentAlignment.MiddleLeft;
            btnPickAsRead.Location = new Point(109, 299);
            btnPickAsRead.Name = "btnPickAsRead";
            btnPickAsRead.Size = new Size(430, 38);
            btnPickAsRead.TabIndex = 1;
            btnPickAsRead.Text = "Пометить уведомление как прочитанное и более не показывать";
            btnPickAsRead.TextAlign = ContentAlignment.MiddleRight;
            btnPickAsRead.UseVisualStyleBackColor = true;
            btnPickAsRead.Click += new EventHandler(btnPickAsRead_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(650, 353);
            ControlBox = false;
            Controls.Add(btnPickAsRead);
            Controls.Add(webBrowser);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            Name = "NotificationMessageFrom";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Уведомление";
            Load += new EventHandler(NotificationMessageFrom_Load);
            ResumeLayout(false);
        }
    }
}
