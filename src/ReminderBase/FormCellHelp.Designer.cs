using System;
using ResourceDecryption;
namespace ReminderBase
{
    partial class FormCellHelp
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCellHelp));
            lblCell = new System.Windows.Forms.Label();
            cbCell = new System.Windows.Forms.ComboBox();
            pnlConfirm = new System.Windows.Forms.Panel();
            rbConfirmNone = new System.Windows.Forms.RadioButton();
            rbConfirmNo = new System.Windows.Forms.RadioButton();
            rbConfirmYes = new System.Windows.Forms.RadioButton();
            lblConfirm = new System.Windows.Forms.Label();
            pnlSetting = new System.Windows.Forms.Panel();
            rbSettingNone = new System.Windows.Forms.RadioButton();
            lblSettingInfo = new System.Windows.Forms.Label();
            lnkTutorial = new System.Windows.Forms.LinkLabel();
            lblSettingQuestion = new System.Windows.Forms.Label();
            rbSettingNo = new System.Windows.Forms.RadioButton();
            rbSettingYes = new System.Windows.Forms.RadioButton();
            pnlHelp = new System.Windows.Forms.Panel();
            rbHelpNo = new System.Windows.Forms.RadioButton();
            rbHelpYes = new System.Windows.Forms.RadioButton();
            lblHelpQuestion = new System.Windows.Forms.Label();
            tcHelp = new System.Windows.Forms.TabControl();
            tpHelpA = new System.Windows.Forms.TabPage();
            pnlHelpA = new System.Windows.Forms.Panel();
            pbHelpA = new System.Windows.Forms.PictureBox();
            tpHelpB = new System.Windows.Forms.TabPage();
            pnlHelpB = new System.Windows.Forms.Panel();
            pbHelpB = new System.Windows.Forms.PictureBox();
            tpHelpC = new System.Windows.Forms.TabPage();
            pnlHelpC = new System.Windows.Forms.Panel();
            pbHelpC = new System.Windows.Forms.PictureBox();
            lblHelpTitle = new System.Windows.Forms.Label();
            pnlConfirm.SuspendLayout();
            pnlSetting.SuspendLayout();
            pnlHelp.SuspendLayout();
            tcHelp.SuspendLayout();
            tpHelpA.SuspendLayout();
            pnlHelpA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbHelpA)).BeginInit();
            tpHelpB.SuspendLayout();
            pnlHelpB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbHelpB)).BeginInit();
            tpHelpC.SuspendLayout();
            pnlHelpC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbHelpC)).BeginInit();
            SuspendLayout();
            // 
            // lblCell
            // 
            lblCell.AutoSize = true;
            lblCell.Location = new System.Drawing.Point(30, 38);
            lblCell.Name = ResourceVault.ReadEncryptedString(4414);
            lblCell.Size = new System.Drawing.Size(151, 13);
            lblCell.TabIndex = 0;
            lblCell.Text = ResourceVault.ReadEncryptedString(6040);
            // 
            // cbCell
            // 
            cbCell.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbCell.FormattingEnabled = true;
            cbCell.Location = new System.Drawing.Point(197, 35);
            cbCell.Name = ResourceVault.ReadEncryptedString(6068);
            cbCell.Size = new System.Drawing.Size(159, 21);
            cbCell.TabIndex = 1;
            cbCell.SelectedIndexChanged += new System.EventHandler(cbCell_SelectedIndexChanged);
            // 
            // pnlConfirm
            // 
            pnlConfirm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlConfirm.Controls.Add(rbConfirmNone);
            pnlConfirm.Controls.Add(rbConfirmNo);
            pnlConfirm.Controls.Add(rbConfirmYes);
            pnlConfirm.Controls.Add(lblConfirm);
            pnlConfirm.Location = new System.Drawing.Point(33, 75);
            pnlConfirm.Name = ResourceVault.ReadEncryptedString(6096);
            pnlConfirm.Size = new System.Drawing.Size(356, 49);
            pnlConfirm.TabIndex = 0;
            // 
            // rbConfirmNone
            // 
            rbConfirmNone.AutoSize = true;
            rbConfirmNone.Checked = true;
            rbConfirmNone.Location = new System.Drawing.Point(171, 17);
            rbConfirmNone.Name = ResourceVault.ReadEncryptedString(6124);
            rbConfirmNone.Size = new System.Drawing.Size(85, 17);
            rbConfirmNone.TabIndex = 2;
            rbConfirmNone.TabStop = true;
            rbConfirmNone.Text = ResourceVault.ReadEncryptedString(6172);
            rbConfirmNone.UseVisualStyleBackColor = true;
            rbConfirmNone.Visible = false;
            // 
            // rbConfirmNo
            // 
            rbConfirmNo.AutoSize = true;
            rbConfirmNo.Location = new System.Drawing.Point(305, 17);
            rbConfirmNo.Name = ResourceVault.ReadEncryptedString(6200);
            rbConfirmNo.Size = new System.Drawing.Size(37, 17);
            rbConfirmNo.TabIndex = 1;
            rbConfirmNo.Text = ResourceVault.ReadEncryptedString(6244);
            rbConfirmNo.UseVisualStyleBackColor = true;
            rbConfirmNo.CheckedChanged += new System.EventHandler(rbConfirm_CheckedChanged);
            // 
            // rbConfirmYes
            // 
            rbConfirmYes.AutoSize = true;
            rbConfirmYes.Location = new System.Drawing.Point(262, 17);
            rbConfirmYes.Name = ResourceVault.ReadEncryptedString(6250);
            rbConfirmYes.Size = new System.Drawing.Size(37, 17);
            rbConfirmYes.TabIndex = 1;
            rbConfirmYes.Text = ResourceVault.ReadEncryptedString(5484);
            rbConfirmYes.UseVisualStyleBackColor = true;
            rbConfirmYes.CheckedChanged += new System.EventHandler(rbConfirm_CheckedChanged);
            // 
            // lblConfirm
            // 
            lblConfirm.AutoSize = true;
            lblConfirm.Location = new System.Drawing.Point(17, 17);
            lblConfirm.Name = ResourceVault.ReadEncryptedString(6296);
            lblConfirm.Size = new System.Drawing.Size(35, 13);
            lblConfirm.TabIndex = 0;
            lblConfirm.Text = ResourceVault.ReadEncryptedString(4918);
            // 
            // pnlSetting
            // 
            pnlSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlSetting.Controls.Add(rbSettingNone);
            pnlSetting.Controls.Add(lblSettingInfo);
            pnlSetting.Controls.Add(lnkTutorial);
            pnlSetting.Controls.Add(lblSettingQuestion);
            pnlSetting.Controls.Add(rbSettingNo);
            pnlSetting.Controls.Add(rbSettingYes);
            pnlSetting.Location = new System.Drawing.Point(468, 12);
            pnlSetting.Name = ResourceVault.ReadEncryptedString(6324);
            pnlSetting.Size = new System.Drawing.Size(356, 112);
            pnlSetting.TabIndex = 0;
            // 
            // rbSettingNone
            // 
            rbSettingNone.AutoSize = true;
            rbSettingNone.Checked = true;
            rbSettingNone.Location = new System.Drawing.Point(220, 62);
            rbSettingNone.Name = ResourceVault.ReadEncryptedString(6348);
            rbSettingNone.Size = new System.Drawing.Size(85, 17);
            rbSettingNone.TabIndex = 2;
            rbSettingNone.TabStop = true;
            rbSettingNone.Text = ResourceVault.ReadEncryptedString(6172);
            rbSettingNone.UseVisualStyleBackColor = true;
            rbSettingNone.Visible = false;
            // 
            // lblSettingInfo
            // 
            lblSettingInfo.Location = new System.Drawing.Point(17, 34);
            lblSettingInfo.Name = ResourceVault.ReadEncryptedString(6392);
            lblSettingInfo.Size = new System.Drawing.Size(325, 50);
            lblSettingInfo.TabIndex = 3;
            lblSettingInfo.Text = ResourceVault.ReadEncryptedString(4918);
            // 
            // lnkTutorial
            // 
            lnkTutorial.AutoSize = true;
            lnkTutorial.Location = new System.Drawing.Point(17, 10);
            lnkTutorial.Name = ResourceVault.ReadEncryptedString(6426);
            lnkTutorial.Size = new System.Drawing.Size(213, 13);
            lnkTutorial.TabIndex = 2;
            lnkTutorial.TabStop = true;
            lnkTutorial.Text = ResourceVault.ReadEncryptedString(5160);
            lnkTutorial.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkTutorial_LinkClicked);
            // 
            // lblSettingQuestion
            // 
            lblSettingQuestion.AutoSize = true;
            lblSettingQuestion.Location = new System.Drawing.Point(17, 91);
            lblSettingQuestion.Name = ResourceVault.ReadEncryptedString(4918);
            lblSettingQuestion.Size = new System.Drawing.Size(91, 13);
            lblSettingQuestion.TabIndex = 0;
            lblSettingQuestion.Text = ResourceVault.ReadEncryptedString(6458);
            // 
            // rbSettingNo
            // 
            rbSettingNo.AutoSize = true;
            rbSettingNo.Location = new System.Drawing.Point(238, 91);
            rbSettingNo.Name = ResourceVault.ReadEncryptedString(6476);
            rbSettingNo.Size = new System.Drawing.Size(37, 17);
            rbSettingNo.TabIndex = 1;
            rbSettingNo.TabStop = true;
            rbSettingNo.Text = ResourceVault.ReadEncryptedString(6244);
            rbSettingNo.UseVisualStyleBackColor = true;
            rbSettingNo.CheckedChanged += new System.EventHandler(rbSetting_CheckedChanged);
            // 
            // rbSettingYes
            // 
            rbSettingYes.AutoSize = true;
            rbSettingYes.Location = new System.Drawing.Point(160, 91);
            rbSettingYes.Name = ResourceVault.ReadEncryptedString(6516);
            rbSettingYes.Size = new System.Drawing.Size(37, 17);
            rbSettingYes.TabIndex = 1;
            rbSettingYes.TabStop = true;
            rbSettingYes.Text = ResourceVault.ReadEncryptedString(5484);
            rbSettingYes.UseVisualStyleBackColor = true;
            rbSettingYes.CheckedChanged += new System.EventHandler(rbSetting_CheckedChanged);
            // 
            // pnlHelp
            // 
            pnlHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlHelp.Controls.Add(rbHelpNo);
            pnlHelp.Controls.Add(rbHelpYes);
            pnlHelp.Controls.Add(lblHelpQuestion);
            pnlHelp.Controls.Add(tcHelp);
            pnlHelp.Controls.Add(lblHelpTitle);
            pnlHelp.Location = new System.Drawing.Point(12, 151);
            pnlHelp.Name = ResourceVault.ReadEncryptedString(6558);
            pnlHelp.Size = new System.Drawing.Size(870, 383);
            pnlHelp.TabIndex = 0;
            // 
            // rbHelpNo
            // 
            rbHelpNo.AutoSize = true;
            rbHelpNo.Location = new System.Drawing.Point(306, 350);
            rbHelpNo.Name = ResourceVault.ReadEncryptedString(6578);
            rbHelpNo.Size = new System.Drawing.Size(37, 17);
            rbHelpNo.TabIndex = 5;
            rbHelpNo.TabStop = true;
            rbHelpNo.Text = ResourceVault.ReadEncryptedString(6244);
            rbHelpNo.UseVisualStyleBackColor = true;
            rbHelpNo.CheckedChanged += new System.EventHandler(rbHelp_CheckedChanged);
            // 
            // rbHelpYes
            // 
            rbHelpYes.AutoSize = true;
            rbHelpYes.Location = new System.Drawing.Point(226, 350);
            rbHelpYes.Name = ResourceVault.ReadEncryptedString(6630);
            rbHelpYes.Size = new System.Drawing.Size(37, 17);
            rbHelpYes.TabIndex = 5;
            rbHelpYes.TabStop = true;
            rbHelpYes.Text = ResourceVault.ReadEncryptedString(5484);
            rbHelpYes.UseVisualStyleBackColor = true;
            rbHelpYes.CheckedChanged += new System.EventHandler(rbHelp_CheckedChanged);
            // 
            // lblHelpQuestion
            // 
            lblHelpQuestion.AutoSize = true;
            lblHelpQuestion.Location = new System.Drawing.Point(77, 352);
            lblHelpQuestion.Name = ResourceVault.ReadEncryptedString(6676);
            lblHelpQuestion.Size = new System.Drawing.Size(91, 13);
            lblHelpQuestion.TabIndex = 4;
            lblHelpQuestion.Text = ResourceVault.ReadEncryptedString(6692);
            // 
            // tcHelp
            // 
            tcHelp.Controls.Add(tpHelpA);
            tcHelp.Controls.Add(tpHelpB);
            tcHelp.Controls.Add(tpHelpC);
            tcHelp.Location = new System.Drawing.Point(3, 35);
            tcHelp.Name = ResourceVault.ReadEncryptedString(6710);
            tcHelp.SelectedIndex = 0;
            tcHelp.Size = new System.Drawing.Size(862, 303);
            tcHelp.TabIndex = 1;
            // 
            // tpHelpA
            // 
            tpHelpA.Controls.Add(pnlHelpA);
            tpHelpA.Location = new System.Drawing.Point(4, 22);
            tpHelpA.Name = ResourceVault.ReadEncryptedString(6736);
            tpHelpA.Padding = new System.Windows.Forms.Padding(3);
            tpHelpA.Size = new System.Drawing.Size(854, 277);
            tpHelpA.TabIndex = 0;
            tpHelpA.Text = ResourceVault.ReadEncryptedString(5312);
            tpHelpA.UseVisualStyleBackColor = true;
            // 
            // pnlHelpA
            // 
            pnlHelpA.AutoScroll = true;
            pnlHelpA.Controls.Add(pbHelpA);
            pnlHelpA.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlHelpA.Location = new System.Drawing.Point(3, 3);
            pnlHelpA.Margin = new System.Windows.Forms.Padding(0);
            pnlHelpA.Name = ResourceVault.ReadEncryptedString(6758);
            pnlHelpA.Size = new System.Drawing.Size(848, 271);
            pnlHelpA.TabIndex = 0;
            // 
            // pbHelpA
            // 
            pbHelpA.Image = ((System.Drawing.Image)(resources.GetObject(ResourceVault.ReadEncryptedString(6774))));
            pbHelpA.Location = new System.Drawing.Point(10, 3);
            pbHelpA.Name = ResourceVault.ReadEncryptedString(6812);
            pbHelpA.Size = new System.Drawing.Size(804, 959);
            pbHelpA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pbHelpA.TabIndex = 0;
            pbHelpA.TabStop = false;
            // 
            // tpHelpB
            // 
            tpHelpB.Controls.Add(pnlHelpB);
            tpHelpB.Location = new System.Drawing.Point(4, 22);
            tpHelpB.Name = ResourceVault.ReadEncryptedString(6838);
            tpHelpB.Padding = new System.Windows.Forms.Padding(3);
            tpHelpB.Size = new System.Drawing.Size(854, 277);
            tpHelpB.TabIndex = 1;
            tpHelpB.Text = ResourceVault.ReadEncryptedString(5232);
            tpHelpB.UseVisualStyleBackColor = true;
            // 
            // pnlHelpB
            // 
            pnlHelpB.AutoScroll = true;
            pnlHelpB.Controls.Add(pbHelpB);
            pnlHelpB.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlHelpB.Location = new System.Drawing.Point(3, 3);
            pnlHelpB.Margin = new System.Windows.Forms.Padding(0);
            pnlHelpB.Name = ResourceVault.ReadEncryptedString(6860);
            pnlHelpB.Size = new System.Drawing.Size(848, 271);
            pnlHelpB.TabIndex = 0;
            // 
            // pbHelpB
            // 
            pbHelpB.Image = ((System.Drawing.Image)(resources.GetObject(ResourceVault.ReadEncryptedString(6876))));
            pbHelpB.Location = new System.Drawing.Point(0, 0);
            pbHelpB.Name = ResourceVault.ReadEncryptedString(6914);
            pbHelpB.Size = new System.Drawing.Size(777, 512);
            pbHelpB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pbHelpB.TabIndex = 0;
            pbHelpB.TabStop = false;
            // 
            // tpHelpC
            // 
            tpHelpC.Controls.Add(pnlHelpC);
            tpHelpC.Location = new System.Drawing.Point(4, 22);
            tpHelpC.Name = ResourceVault.ReadEncryptedString(6940);
            tpHelpC.Padding = new System.Windows.Forms.Padding(3);
            tpHelpC.Size = new System.Drawing.Size(854, 277);
            tpHelpC.TabIndex = 2;
            tpHelpC.Text = ResourceVault.ReadEncryptedString(5380);
            tpHelpC.UseVisualStyleBackColor = true;
            // 
            // pnlHelpC
            // 
            pnlHelpC.AutoScroll = true;
            pnlHelpC.Controls.Add(pbHelpC);
            pnlHelpC.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlHelpC.Location = new System.Drawing.Point(3, 3);
            pnlHelpC.Margin = new System.Windows.Forms.Padding(0);
            pnlHelpC.Name = ResourceVault.ReadEncryptedString(6962);
            pnlHelpC.Size = new System.Drawing.Size(848, 271);
            pnlHelpC.TabIndex = 0;
            // 
            // pbHelpC
            // 
            pbHelpC.Image = ((System.Drawing.Image)(resources.GetObject(ResourceVault.ReadEncryptedString(6978))));
            pbHelpC.Location = new System.Drawing.Point(3, 3);
            pbHelpC.Name = ResourceVault.ReadEncryptedString(7016);
            pbHelpC.Size = new System.Drawing.Size(819, 390);
            pbHelpC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pbHelpC.TabIndex = 0;
            pbHelpC.TabStop = false;
            // 
            // lblHelpTitle
            // 
            lblHelpTitle.AutoSize = true;
            lblHelpTitle.Location = new System.Drawing.Point(14, 7);
            lblHelpTitle.Name = ResourceVault.ReadEncryptedString(7042);
            lblHelpTitle.Size = new System.Drawing.Size(139, 13);
            lblHelpTitle.TabIndex = 0;
            lblHelpTitle.Text = ResourceVault.ReadEncryptedString(7058);
            // 
            // FormCellHelp
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(894, 546);
            Controls.Add(pnlSetting);
            Controls.Add(pnlHelp);
            Controls.Add(pnlConfirm);
            Controls.Add(cbCell);
            Controls.Add(lblCell);
            Name = ResourceVault.ReadEncryptedString(7084);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = ResourceVault.ReadEncryptedString(7112);
            Load += new System.EventHandler(FormCellHelp_Load);
            pnlConfirm.ResumeLayout(false);
            pnlConfirm.PerformLayout();
            pnlSetting.ResumeLayout(false);
            pnlSetting.PerformLayout();
            pnlHelp.ResumeLayout(false);
            pnlHelp.PerformLayout();
            tcHelp.ResumeLayout(false);
            tpHelpA.ResumeLayout(false);
            pnlHelpA.ResumeLayout(false);
            pnlHelpA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pbHelpA)).EndInit();
            tpHelpB.ResumeLayout(false);
            pnlHelpB.ResumeLayout(false);
            pnlHelpB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pbHelpB)).EndInit();
            tpHelpC.ResumeLayout(false);
            pnlHelpC.ResumeLayout(false);
            pnlHelpC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pbHelpC)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCell;
        private System.Windows.Forms.ComboBox cbCell;
        private System.Windows.Forms.Panel pnlConfirm;
        private System.Windows.Forms.RadioButton rbConfirmNo;
        private System.Windows.Forms.RadioButton rbConfirmYes;
        private System.Windows.Forms.Label lblConfirm;
        private System.Windows.Forms.Panel pnlSetting;
        private System.Windows.Forms.RadioButton rbSettingNo;
        private System.Windows.Forms.RadioButton rbSettingYes;
        private System.Windows.Forms.LinkLabel lnkTutorial;
        private System.Windows.Forms.Label lblSettingInfo;
        private System.Windows.Forms.Label lblSettingQuestion;
        private System.Windows.Forms.Panel pnlHelp;
        private System.Windows.Forms.Label lblHelpTitle;
        private System.Windows.Forms.TabControl tcHelp;
        private System.Windows.Forms.TabPage tpHelpA;
        private System.Windows.Forms.TabPage tpHelpB;
        private System.Windows.Forms.TabPage tpHelpC;
        private System.Windows.Forms.Panel pnlHelpB;
        private System.Windows.Forms.PictureBox pbHelpB;
        private System.Windows.Forms.Panel pnlHelpC;
        private System.Windows.Forms.PictureBox pbHelpC;
        private System.Windows.Forms.Panel pnlHelpA;
        private System.Windows.Forms.PictureBox pbHelpA;
        private System.Windows.Forms.Label lblHelpQuestion;
        private System.Windows.Forms.RadioButton rbHelpNo;
        private System.Windows.Forms.RadioButton rbHelpYes;
        private System.Windows.Forms.RadioButton rbConfirmNone;
        private System.Windows.Forms.RadioButton rbSettingNone;
    }
}
