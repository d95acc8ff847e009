/*
 * A small window where the user types a message and sends it as a request for a paper copy of a
 * related document. On click, the text goes through the profile's operator to the receiver
 * organization, and the document's paper status is then set to AskPaperInvoice. After that, a
 * confirmation appears, MessageSendEvent fires and the form closes. Four exception types are
 * reported through the worker's error window, and the form stays open.
 */
namespace Client
{
    using Client.Models;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data.SQLite;
    using System.Net;
    using System.Windows.Forms;

    public class SendPostMessage : Form
    {
        private GroupBox grpMessage;
        private Button btnAddMessage;
        private TextBox txtMessage;
        private Label label1;

        /// <summary>
        /// The constructor replaces this initial instance with the caller's object.
        /// </summary>
        private UserPostMessage userPostMessage = new UserPostMessage();
        private readonly IClientProfile clientProfile = null;
        private readonly IWorkResultsReceiver worker = null;
        private IContainer components = null;
        
        public SendPostMessage(UserPostMessage userPostMessage, IClientProfile clientProfile, IWorkResultsReceiver worker)
        {
            this.userPostMessage = userPostMessage;
            this.clientProfile = clientProfile;
            this.worker = worker;
            InitializeComponent();
        }

        /// <summary>
        /// Escape closes the form; returning true marks the key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnAddMessage_Click(object sender, EventArgs e)
        {
            try
            {
                // The status is set only after the send returns normally; if the send throws, the
                // status is untouched.
                clientProfile.Operator._SendPaperDoc(userPostMessage.ReceiverOrgId, userPostMessage.RelatedDocId, this.txtMessage.Text);
                clientProfile.IData.SetPaperStatus(PaperStatus.AskPaperInvoice , userPostMessage.RelatedDocId);

                MessageBox.Show("Запрос на бумажную копию документа был отправлен", "Запрос отправлен", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Subscribers are notified before the form closes.
                if ( MessageSendEvent != null)
                    MessageSendEvent();

                Close();
            }
            catch (SQLiteException ex)
            {
                // The form stays open with its text after any of these errors, so the user can
                // retry; other exception types propagate.
                worker.ShowErrorWindow("Не удалось отправить запрос на бумажную копию", ex.Message, this);
            }
            catch (ClientException ex)
            {
                worker.ShowErrorWindow("Не удалось отправить запрос на бумажную копию", ex.Message, this);
            }
            catch (WebException ex)
            {
                worker.ShowErrorWindow("Соединение было разорвано", ex.Message, this);
            }
            catch (OperatorException ex)
            {
                worker.ShowErrorWindow(ex.Message, ex.ReturnCodeDescription, this);
            }
        }

        private void SendPostMessage_Load(object sender, EventArgs e)
        {
            // The text starts empty, so the button starts disabled; TextChanged keeps it in step
            // afterwards.
            this.btnAddMessage.Enabled = false;
        }

        private void txtMessage_TextChanged(object sender, EventArgs e)
        {
            // Whitespace counts as text: a single space enables the button.
            this.btnAddMessage.Enabled = !string.IsNullOrEmpty(txtMessage.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SendPostMessage));
            this.grpMessage = new GroupBox();
            this.btnAddMessage = new Button();
            this.txtMessage = new TextBox();
            this.label1 = new Label();
            this.grpMessage.SuspendLayout();
            this.SuspendLayout();

            // grpMessage
            this.grpMessage.Controls.Add(this.btnAddMessage);
            this.grpMessage.Controls.Add(this.txtMessage);
            this.grpMessage.Location = new Point(13, 32);
            this.grpMessage.Name = "grpMessage";
            this.grpMessage.Size = new Size(631, 229);
            this.grpMessage.TabIndex = 2;
            this.grpMessage.TabStop = false;
            this.grpMessage.Text = "Введите текст сообщения";

            // btnAddMessage
            this.btnAddMessage.Location = new Point(234, 181);
            this.btnAddMessage.Name = "btnAddMessage";
            this.btnAddMessage.Size = new Size(163, 35);
            this.btnAddMessage.TabIndex = 2;
            this.btnAddMessage.Text = "Послать сообщение";
            this.btnAddMessage.UseVisualStyleBackColor = true;
            this.btnAddMessage.Click += new EventHandler(this.btnAddMessage_Click);

            // txtMessage
            this.txtMessage.Location = new Point(16, 21);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new Size(600, 149);
            this.txtMessage.TabIndex = 1;
            this.txtMessage.TextChanged += new EventHandler(this.txtMessage_TextChanged);

            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 10.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(239, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "Послать текстовое сообщение";

            // SendPostMessage
            this.AcceptButton = this.btnAddMessage;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(657, 273);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grpMessage);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SendPostMessage";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Отправить собщение";
            this.Load += new EventHandler(this.SendPostMessage_Load);
            this.grpMessage.ResumeLayout(false);
            this.grpMessage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Raised with no arguments, only after a successful send.
        /// </summary>
        public delegate void MessageSendedEventHandler();

        public event MessageSendedEventHandler MessageSendEvent;
    }
}
