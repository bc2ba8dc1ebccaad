namespace ReminderBase
{
    partial class FormWithdrawBase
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.checkBoxEnableWD = new System.Windows.Forms.CheckBox();
            this.numericUpDownRange = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownFS = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEnableFS = new System.Windows.Forms.CheckBox();
            this.labelRangeRatio = new System.Windows.Forms.Label();
            this.labelRange = new System.Windows.Forms.Label();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelFS = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFS)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.panelFS.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelClock
            // 
            this.panelClock.Location = new System.Drawing.Point(745, 74);
            // 
            // checkBoxEnableWD
            // 
            this.checkBoxEnableWD.AutoSize = true;
            this.checkBoxEnableWD.Location = new System.Drawing.Point(3, 4);
            this.checkBoxEnableWD.Name = "checkBoxEnableWD";
            this.checkBoxEnableWD.Size = new System.Drawing.Size(110, 17);
            this.checkBoxEnableWD.TabIndex = 23;
            this.checkBoxEnableWD.Text = "回调价提醒";
            this.checkBoxEnableWD.UseVisualStyleBackColor = true;
            // 
            // numericUpDownRange
            // 
            this.numericUpDownRange.Location = new System.Drawing.Point(114, 3);
            this.numericUpDownRange.Name = "numericUpDownRange";
            this.numericUpDownRange.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownRange.TabIndex = 24;
            this.numericUpDownRange.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericUpDownFS
            // 
            this.numericUpDownFS.Location = new System.Drawing.Point(90, 3);
            this.numericUpDownFS.Name = "numericUpDownFS";
            this.numericUpDownFS.Size = new System.Drawing.Size(39, 20);
            this.numericUpDownFS.TabIndex = 26;
            this.numericUpDownFS.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // checkBoxEnableFS
            // 
            this.checkBoxEnableFS.AutoSize = true;
            this.checkBoxEnableFS.Location = new System.Drawing.Point(3, 5);
            this.checkBoxEnableFS.Name = "checkBoxEnableFS";
            this.checkBoxEnableFS.Size = new System.Drawing.Size(86, 17);
            this.checkBoxEnableFS.TabIndex = 25;
            this.checkBoxEnableFS.Text = "永不止跌";
            this.checkBoxEnableFS.UseVisualStyleBackColor = true;
            // 
            // labelRangeRatio
            // 
            this.labelRangeRatio.AutoSize = true;
            this.labelRangeRatio.Location = new System.Drawing.Point(159, 6);
            this.labelRangeRatio.Name = "labelRangeRatio";
            this.labelRangeRatio.Size = new System.Drawing.Size(75, 13);
            this.labelRangeRatio.TabIndex = 27;
            this.labelRangeRatio.Text = "单击这里设置";
            // 
            // labelRange
            // 
            this.labelRange.AutoSize = true;
            this.labelRange.Location = new System.Drawing.Point(132, 6);
            this.labelRange.Name = "labelRange";
            this.labelRange.Size = new System.Drawing.Size(99, 13);
            this.labelRange.TabIndex = 27;
            this.labelRange.Text = "此值为绝对数值";
            // 
            // panelBottom
            // 
            this.panelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBottom.Controls.Add(this.labelRangeRatio);
            this.panelBottom.Controls.Add(this.checkBoxEnableWD);
            this.panelBottom.Controls.Add(this.numericUpDownRange);
            this.panelBottom.Location = new System.Drawing.Point(745, 104);
            this.panelBottom.Margin = new System.Windows.Forms.Padding(0);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(300, 28);
            this.panelBottom.TabIndex = 28;
            // 
            // panelFS
            // 
            this.panelFS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFS.Controls.Add(this.labelRange);
            this.panelFS.Controls.Add(this.checkBoxEnableFS);
            this.panelFS.Controls.Add(this.numericUpDownFS);
            this.panelFS.Location = new System.Drawing.Point(745, 132);
            this.panelFS.Margin = new System.Windows.Forms.Padding(0);
            this.panelFS.Name = "panelClock";
            this.panelFS.Size = new System.Drawing.Size(300, 28);
            this.panelFS.TabIndex = 29;
            // 
            // FormWithdrawBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1074, 591);
            this.Controls.Add(this.panelFS);
            this.Controls.Add(this.panelBottom);
            this.Name = "FormWithdrawBase";
            this.Text = "FormWithdrawBase";
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.panelClock, 0);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelFS, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFS)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panelFS.ResumeLayout(false);
            this.panelFS.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxEnableWD;
        private System.Windows.Forms.NumericUpDown numericUpDownRange;
        private System.Windows.Forms.NumericUpDown numericUpDownFS;
        private System.Windows.Forms.CheckBox checkBoxEnableFS;
        private System.Windows.Forms.Label labelRangeRatio;
        private System.Windows.Forms.Label labelRange;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelFS;
    }
}
