/*
 * Shows a given HTML string in a window titled with a file name and lets the user save that same
 * string to disk or print it. The constructor only stores the name and markup, and the Load
 * handler pushes them into the title and browser. The buttons and the Escape, P and S keys all go
 * to the same save and print methods.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Client.Controls;
using Client.Properties;

namespace Client.Forms {
    public class HtmlDocuments : Form {
        private PrintableWebBrowser webBrowser;
        private Button btnSaveAs;
        private Button btnPrint;
        private string fileName = null;
        /// <summary>
        /// SavePage writes this stored string, not the document the browser currently holds.
        /// </summary>
        private string html = null;
        private IContainer components = null;

        public HtmlDocuments(string fileName, string html) {
            InitializeComponent();
            this.fileName = fileName;
            this.html = html;
        }

        private void HtmlDocuments_Load(object sender, EventArgs e) {
            this.Text = fileName;
            webBrowser.DocumentText = html;
            webBrowser.Show();
        }

        private void btnSaveAs_Click(object sender, EventArgs e) {
            SavePage();
        }

        private void btnPrint_Click(object sender, EventArgs e) {
            PrintPage();
        }

        private void SavePage() {
            using (SaveFileDialog d = new SaveFileDialog()) {
                d.Filter = "Файлы HTML (.html)|.html";
                if (d.ShowDialog() == DialogResult.OK) {
                    string s = d.FileName;
                    // A failed write is reported in a message box, and the form stays open so the
                    // user can pick another path.
                    try {
                        File.WriteAllText(s, html);
                    }
                    catch (Exception ex) {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        private void PrintPage() {
            webBrowser.ShowPageSetupDialog();
            webBrowser.ShowPrintDialog();
        }


        /// <summary>
        /// Runs before the focused control sees the key, and returning true marks it as handled.
        /// keyData is compared as a whole, so plain P matches but Shift+P or Ctrl+P falls through
        /// to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (keyData == Keys.Escape) {
                Close();
                return true;
            }
            if (keyData == Keys.P) {
                PrintPage();
                return true;
            }
            if (keyData == Keys.S) {
                SavePage();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The browser's own keyboard shortcuts are turned off here, and it is anchored on all
        /// sides so it stretches with the form while both buttons stay bottom-left.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HtmlDocuments));
            webBrowser = new PrintableWebBrowser();
            btnSaveAs = new Button();
            btnPrint = new Button();
            SuspendLayout();
            webBrowser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            webBrowser.Location = new Point(0, 6);
            webBrowser.MinimumSize = new Size(20, 20);
            webBrowser.Name = "webBrowser";
            webBrowser.Size = new Size(800, 398);
            webBrowser.TabIndex = 0;
            webBrowser.WebBrowserShortcutsEnabled = false;
            btnSaveAs.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnSaveAs.Location = new Point(12, 416);
            btnSaveAs.Name = "btnSaveAs";
            btnSaveAs.Size = new Size(164, 23);
            btnSaveAs.TabIndex = 1;
            btnSaveAs.Text = "Сохранить как... (S)";
            btnSaveAs.UseVisualStyleBackColor = true;
            btnSaveAs.Click += new EventHandler(btnSaveAs_Click);
            btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnPrint.Location = new Point(191, 416);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(186, 23);
            btnPrint.TabIndex = 2;
            btnPrint.Text = "Отправить на печать (P)";
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += new EventHandler(btnPrint_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(btnPrint);
            Controls.Add(btnSaveAs);
            Controls.Add(webBrowser);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "HtmlDocuments";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Документ";
            Load += new EventHandler(HtmlDocuments_Load);
            ResumeLayout(false);
        }
    }
}
