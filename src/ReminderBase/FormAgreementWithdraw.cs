/*
 * Presents a disclaimer dialog and leaves its outcome in the public agree field. The agree button
 * starts disabled, and CheckedChanged enables it only while checkBoxAgree is ticked. Either button
 * sets agree and then closes the form, after which the FormClosing handler shows a reminder
 * whenever agree is still false. SetSrc inserts a value into the notice label's text.
 */
using System;

using System.Windows.Forms;
using System.Diagnostics;


namespace ReminderBase
{
    public class FormAgreementWithdraw : Form
    {
        /// <summary>
        /// Stays false unless the agree button was clicked, so closing with the title-bar button or
        /// with the disagree button both leave it false.
        /// </summary>
        public Boolean agree = false;

        private System.ComponentModel.IContainer components;
        private CheckBox checkBoxAgree;

        private Button buttonOK;
        private Button buttonCancel;
        private Label labelLicensingNoTitle;
        private Label labelLicensingNo;
        public CheckBox checkBoxNotShowAgain;

        public FormAgreementWithdraw()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        private void FormAgreementWithdrawLoad(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Replaces every occurrence of the literal text "65000000" in the label. After that text
        /// is gone, a later call changes nothing unless the earlier src itself contained it.
        /// </summary>
        public void SetSrc(String src) {
            this.labelLicensingNo.Text = this.labelLicensingNo.Text.Replace("65000000", src);
        }

        /// <summary>
        /// 是否同意免责声明
        /// </summary>
        private void buttonAgreeClick(object sender, EventArgs e)
        {
            this.agree = true;
            this.Close();

        }

        private void buttonDisagreeClick(object sender, EventArgs e)
        {
            this.agree = false;
            this.Close();
        }
        /// <summary>
        /// 根据是否勾选同意启用确定按钮
        /// </summary>
        private void CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAgree.Checked)
            {
                buttonOK.Enabled = true;
            }
            else
            {
                buttonOK.Enabled = false;
            }
        }
        /// <summary>
        /// 关闭窗体时触发 判断是否同意
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormAgreementWithdrawFormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.agree)
            {
                // The close is not cancelled, so the form still closes after this message.
                System.Windows.Forms.MessageBox.Show("请阅读并同意程序功能及该说明");//点击关闭按钮提示
            }
        }

        private void labelWebClick(object sender, EventArgs e)
        {
            // The whole path is quoted so that spaces in the base directory stay part of one
            // argument to iexplore.
            Process.Start("iexplore", "\"" + System.AppDomain.CurrentDomain.BaseDirectory + Content.LicensingFile + ".txt\"");
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxAgree = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelLicensingNoTitle = new System.Windows.Forms.Label();
            this.labelLicensingNo = new System.Windows.Forms.Label();
            this.checkBoxNotShowAgain = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            //
            // checkBoxAgree
            //
            this.checkBoxAgree.AutoSize = true;
            this.checkBoxAgree.Location = new System.Drawing.Point(27, 84);
            this.checkBoxAgree.Name = "checkBoxAgree";
            this.checkBoxAgree.Size = new System.Drawing.Size(572, 24);
            this.checkBoxAgree.TabIndex = 14;
            this.checkBoxAgree.Text = "本人因为规避纯技术投资可以显著规避风险可以达成目标\r\n熟知本人投资标的，具有独立思考判断能力，基本面及大盘与股票预期高度契合，经过深度协调，乐于接受本系统建立之量化条件察";
            this.checkBoxAgree.UseVisualStyleBackColor = true;
            this.checkBoxAgree.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            //
            // buttonOK
            //
            this.buttonOK.Location = new System.Drawing.Point(163, 164);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 32);
            this.buttonOK.TabIndex = 16;
            this.buttonOK.Text = "原 则 同 意";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Enabled = false;
            this.buttonOK.Click += new System.EventHandler(this.buttonAgreeClick);
            //
            // buttonCancel
            //
            this.buttonCancel.Location = new System.Drawing.Point(380, 164);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 32);
            this.buttonCancel.TabIndex = 16;
            this.buttonCancel.Text = "很 不 同 意";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonDisagreeClick);
            //
            // labelLicensingNoTitle
            //
            this.labelLicensingNoTitle.AutoSize = true;
            this.labelLicensingNoTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelLicensingNoTitle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.labelLicensingNoTitle.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelLicensingNoTitle.Location = new System.Drawing.Point(184, 40);
            this.labelLicensingNoTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLicensingNoTitle.Name = "labelLicensingNoTitle";
            this.labelLicensingNoTitle.Size = new System.Drawing.Size(264, 23);
            this.labelLicensingNoTitle.TabIndex = 17;
            this.labelLicensingNoTitle.Text = "一闲股票纯技术量化免责声明";
            this.labelLicensingNoTitle.Click += new System.EventHandler(this.labelWebClick);
            //
            // labelLicensingNo
            //
            this.labelLicensingNo.AutoSize = true;
            this.labelLicensingNo.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLicensingNo.ForeColor = System.Drawing.Color.DarkRed;
            this.labelLicensingNo.Location = new System.Drawing.Point(48, 120);
            this.labelLicensingNo.Name = "labelLicensingNo";
            this.labelLicensingNo.Size = new System.Drawing.Size(551, 26);
            this.labelLicensingNo.TabIndex = 18;
            this.labelLicensingNo.Text = "\"买点\"65000000作为风险底部.如果是\"主动买点\",\"真实买点\",一带一路,根据资金情况,计划进行若干次买入.共回补负盈利 百分之30-60\r\n如果是\"卖点\"和\"真实卖点\",需要考察大盘情况,如果大盘3000点以上,需要优先卖.否则每跌 过2元,要奖励买入.共回补负盈利 百分之30-60\r\n\r\n" +
    "\r\n\r\n您从本程序得到的指导信息都是主观预测,但是整个程序还是试图替您解决量化问题.";
            //
            // checkBoxNotShowAgain
            //
            this.checkBoxNotShowAgain.AutoSize = true;
            this.checkBoxNotShowAgain.Checked = true;
            this.checkBoxNotShowAgain.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxNotShowAgain.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxNotShowAgain.Location = new System.Drawing.Point(24, 200);
            this.checkBoxNotShowAgain.Name = "checkBoxNotShowAgain";
            this.checkBoxNotShowAgain.Size = new System.Drawing.Size(98, 17);
            this.checkBoxNotShowAgain.TabIndex = 19;
            this.checkBoxNotShowAgain.Text = "本次程序不再显示";
            this.checkBoxNotShowAgain.UseVisualStyleBackColor = true;
            //
            // FormAgreementWithdraw
            //
            this.AcceptButton = this.buttonCancel;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(681, 234);
            this.Controls.Add(this.checkBoxNotShowAgain);
            this.Controls.Add(this.labelLicensingNo);
            this.Controls.Add(this.labelLicensingNoTitle);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.checkBoxAgree);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormAgreementWithdraw";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "声明与免责";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAgreementWithdrawFormClosing);
            this.Load += new System.EventHandler(this.FormAgreementWithdrawLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
