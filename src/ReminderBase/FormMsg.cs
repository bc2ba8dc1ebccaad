/*
 * Shows a topmost, centered message window whose text box accumulates messages: AddMsg sets the
 * title and appends each message, and the close button only hides the form so later calls reuse
 * it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ResourceDecryption;

namespace ReminderBase
{
	public class FormMsg : Form
	{
        private IContainer components;

        private Button closeButton;

        private RichTextBox messageTextBox;

        public FormMsg()
        {
            this.InitializeComponent();
            this.messageTextBox.Text = ResourceVault.ReadEncryptedString(7722);
        }

        public void AddMsg(string subject, string msg)
        {
            this.Text = subject + ResourceVault.ReadEncryptedString(7740) + msg;
            RichTextBox richTextBox = this.messageTextBox;
            richTextBox.Text = richTextBox.Text + msg + ResourceVault.ReadEncryptedString(5552);
            // Moving the caret to the end then scrolling keeps the newest message visible.
            this.messageTextBox.SelectionStart = this.messageTextBox.Text.Length;
            this.messageTextBox.ScrollToCaret();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            // Hiding instead of closing keeps the form and its text for later AddMsg calls.
            this.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

		private void InitializeComponent()
		{
			this.closeButton = new Button();
			this.messageTextBox = new RichTextBox();
			this.SuspendLayout();
			this.closeButton.Anchor = AnchorStyles.Bottom;
			this.closeButton.Location = new Point(228, 145);
			this.closeButton.Name = ResourceVault.ReadEncryptedString(7748);
			this.closeButton.Size = new Size(75, 23);
			this.closeButton.TabIndex = 3;
			this.closeButton.TabStop = false;
			this.closeButton.Text = ResourceVault.ReadEncryptedString(7774);
			this.closeButton.UseVisualStyleBackColor = true;
			this.closeButton.Click += new EventHandler(this.closeButton_Click);
			this.messageTextBox.Dock = DockStyle.Top;
			this.messageTextBox.Font = new Font(ResourceVault.ReadEncryptedString(4370), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.messageTextBox.Location = new Point(0, 0);
			this.messageTextBox.Name = ResourceVault.ReadEncryptedString(7782);
			this.messageTextBox.Size = new Size(544, 139);
			this.messageTextBox.TabIndex = 2;
			this.messageTextBox.TabStop = false;
			this.messageTextBox.Text = "";
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size(544, 180);
			this.ControlBox = false;
			this.Controls.Add(this.messageTextBox);
			this.Controls.Add(this.closeButton);
			this.DoubleBuffered = true;
			this.Name = ResourceVault.ReadEncryptedString(7810);
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = ResourceVault.ReadEncryptedString(7828);
			this.TopMost = true;
			this.ResumeLayout(false);
		}
	}
}
