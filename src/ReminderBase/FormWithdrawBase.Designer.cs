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
            this.dataGridViewWithdraw = new System.Windows.Forms.DataGridView();
            this.columnCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnCategory = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.columnMarket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNewPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnChange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnOpen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHigh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnBasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTopPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnWdRatio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnWdPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWithdraw)).BeginInit();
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
            this.panelFS.Name = "panelFS";
            this.panelFS.Size = new System.Drawing.Size(300, 28);
            this.panelFS.TabIndex = 29;
            // 
            // dataGridViewWithdraw
            // 
            this.dataGridViewWithdraw.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewWithdraw.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewWithdraw.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewWithdraw.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnCode,
            this.columnCategory,
            this.columnMarket,
            this.columnName,
            this.columnNewPrice,
            this.columnChange,
            this.columnOpen,
            this.columnRate,
            this.columnValue,
            this.columnHigh,
            this.columnBasePrice,
            this.columnTopPrice,
            this.columnWdRatio,
            this.columnWdPrice,
            this.columnTime,
            this.columnDate,
            this.columnRemark});
            this.dataGridViewWithdraw.Location = new System.Drawing.Point(4, 226);
            this.dataGridViewWithdraw.Name = "dataGridViewWithdraw";
            this.dataGridViewWithdraw.Size = new System.Drawing.Size(1066, 360);
            this.dataGridViewWithdraw.TabIndex = 30;
            // 
            // columnCode
            // 
            this.columnCode.HeaderText = "代码";
            this.columnCode.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(338);
            // 
            // columnCategory
            // 
            this.columnCategory.HeaderText = "分类";
            this.columnCategory.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(12);
            this.columnCategory.Items.AddRange(new object[] {
            ResourceDecryption.ResourceVault.ReadEncryptedString(676),
            ResourceDecryption.ResourceVault.ReadEncryptedString(684),
            ResourceDecryption.ResourceVault.ReadEncryptedString(692),
            ResourceDecryption.ResourceVault.ReadEncryptedString(700),
            ResourceDecryption.ResourceVault.ReadEncryptedString(710),
            ResourceDecryption.ResourceVault.ReadEncryptedString(718),
            ResourceDecryption.ResourceVault.ReadEncryptedString(726)});
            // 
            // columnMarket
            // 
            this.columnMarket.HeaderText = "市场";
            this.columnMarket.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(22);
            this.columnMarket.Visible = false;
            // 
            // columnName
            // 
            this.columnName.HeaderText = "名称";
            this.columnName.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(38);
            this.columnName.ReadOnly = true;
            // 
            // columnNewPrice
            // 
            this.columnNewPrice.HeaderText = "最新价";
            this.columnNewPrice.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(350);
            this.columnNewPrice.ReadOnly = true;
            // 
            // columnChange
            // 
            this.columnChange.HeaderText = "涨跌幅";
            this.columnChange.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(768);
            this.columnChange.ReadOnly = true;
            // 
            // columnOpen
            // 
            this.columnOpen.HeaderText = "今开";
            this.columnOpen.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(970);
            this.columnOpen.ReadOnly = true;
            // 
            // columnRate
            // 
            this.columnRate.HeaderText = "比率";
            this.columnRate.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(890);
            this.columnRate.ReadOnly = true;
            // 
            // columnValue
            // 
            this.columnValue.HeaderText = "提醒值";
            this.columnValue.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(118);
            // 
            // columnHigh
            // 
            this.columnHigh.HeaderText = "最高";
            this.columnHigh.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(1006);
            this.columnHigh.ReadOnly = true;
            // 
            // columnBasePrice
            // 
            this.columnBasePrice.HeaderText = "基准价";
            this.columnBasePrice.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(11770);
            // 
            // columnTopPrice
            // 
            this.columnTopPrice.HeaderText = "顶部价";
            this.columnTopPrice.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(11806);
            // 
            // columnWdRatio
            // 
            this.columnWdRatio.HeaderText = "回调比例";
            this.columnWdRatio.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(11834);
            // 
            // columnWdPrice
            // 
            this.columnWdPrice.HeaderText = "回调价";
            this.columnWdPrice.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(11852);
            this.columnWdPrice.ReadOnly = true;
            // 
            // columnTime
            // 
            this.columnTime.HeaderText = "时间";
            this.columnTime.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(1102);
            this.columnTime.ReadOnly = true;
            // 
            // columnDate
            // 
            this.columnDate.HeaderText = "日期";
            this.columnDate.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(1172);
            this.columnDate.ReadOnly = true;
            this.columnDate.Visible = false;
            // 
            // columnRemark
            // 
            this.columnRemark.HeaderText = "备注";
            this.columnRemark.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(150);
            // 
            // FormWithdrawBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1074, 591);
            this.Controls.Add(this.panelFS);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.dataGridViewWithdraw);
            this.Name = "FormWithdrawBase";
            this.Text = "FormWithdrawBase";
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.panelClock, 0);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelFS, 0);
            this.Load += new System.EventHandler(this.FormWithdrawBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWithdraw)).EndInit();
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
        private System.Windows.Forms.DataGridView dataGridViewWithdraw;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnCode;
        private System.Windows.Forms.DataGridViewComboBoxColumn columnCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMarket;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNewPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnChange;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnOpen;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHigh;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnBasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTopPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnWdRatio;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnWdPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRemark;
    }
}
