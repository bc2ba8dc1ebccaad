using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace StockReminder
{
    public partial class FormStock
    {
        private IContainer components;
        private DataGridView dataGridViewStock;
        private DataGridViewTextBoxColumn columnCode;
        private DataGridViewComboBoxColumn columnCategory;
        /// <summary>
        /// Hidden column holding the derived market. It is written only by code, never by the user.
        /// </summary>
        private DataGridViewTextBoxColumn columnMarket;
        private DataGridViewTextBoxColumn column4;
        private DataGridViewTextBoxColumn column5;
        private DataGridViewTextBoxColumn column6;
        private DataGridViewTextBoxColumn column7;
        private DataGridViewTextBoxColumn column8;
        private DataGridViewTextBoxColumn column9;
        private DataGridViewTextBoxColumn column10;
        private DataGridViewTextBoxColumn column11;
        private DataGridViewTextBoxColumn column12;
        private DataGridViewTextBoxColumn column13;
        private DataGridViewTextBoxColumn column14;
        private DataGridViewTextBoxColumn column15;
        private DataGridViewTextBoxColumn column16;
        private DataGridViewTextBoxColumn column17;
        private DataGridViewTextBoxColumn column18;
        private DataGridViewTextBoxColumn column19;

        public FormStock()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The category combo items must include every category GenCatMarketFromCode can assign. A
        /// cell value outside Items makes the DataGridViewComboBoxCell raise DataError.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            dataGridViewStock = new DataGridView();
            columnCode = new DataGridViewTextBoxColumn();
            columnCategory = new DataGridViewComboBoxColumn();
            columnMarket = new DataGridViewTextBoxColumn();
            column4 = new DataGridViewTextBoxColumn();
            column5 = new DataGridViewTextBoxColumn();
            column6 = new DataGridViewTextBoxColumn();
            column7 = new DataGridViewTextBoxColumn();
            column8 = new DataGridViewTextBoxColumn();
            column9 = new DataGridViewTextBoxColumn();
            column10 = new DataGridViewTextBoxColumn();
            column11 = new DataGridViewTextBoxColumn();
            column12 = new DataGridViewTextBoxColumn();
            column13 = new DataGridViewTextBoxColumn();
            column14 = new DataGridViewTextBoxColumn();
            column15 = new DataGridViewTextBoxColumn();
            column16 = new DataGridViewTextBoxColumn();
            column17 = new DataGridViewTextBoxColumn();
            column18 = new DataGridViewTextBoxColumn();
            column19 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)dataGridViewStock).BeginInit();
            SuspendLayout();

            dataGridViewStock.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right;
            dataGridViewStock.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewStock.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewStock.Columns.AddRange(new DataGridViewColumn[] {
                columnCode,
                columnCategory,
                columnMarket,
                column4,
                column5,
                column6,
                column7,
                column8,
                column9,
                column10,
                column11,
                column12,
                column13,
                column14,
                column15,
                column16,
                column17,
                column18,
                column19
            });
            dataGridViewStock.Location = new Point(4, 226);
            dataGridViewStock.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(622);
            dataGridViewStock.Size = new Size(1044, 264);
            dataGridViewStock.TabIndex = 22;

            columnCode.HeaderText = ResourceDecryption.ResourceVault.ReadEncryptedString(660);
            columnCode.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(338);

            columnCategory.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            columnCategory.HeaderText = ResourceDecryption.ResourceVault.ReadEncryptedString(668);
            columnCategory.Items.AddRange(new object[] {
                ResourceDecryption.ResourceVault.ReadEncryptedString(676),
                ResourceDecryption.ResourceVault.ReadEncryptedString(684),
                ResourceDecryption.ResourceVault.ReadEncryptedString(692),
                ResourceDecryption.ResourceVault.ReadEncryptedString(700),
                ResourceDecryption.ResourceVault.ReadEncryptedString(710),
                ResourceDecryption.ResourceVault.ReadEncryptedString(718),
                ResourceDecryption.ResourceVault.ReadEncryptedString(726)});
            columnCategory.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(12);
            columnCategory.Resizable = DataGridViewTriState.True;
            columnCategory.Width = 39;

            columnMarket.HeaderText = ResourceDecryption.ResourceVault.ReadEncryptedString(736);
            columnMarket.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(22);
            columnMarket.Visible = false;

            dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
            column4.DefaultCellStyle = dataGridViewCellStyle1;
            column4.HeaderText = ResourceDecryption.ResourceVault.ReadEncryptedString(744);
            column4.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(38);
            column4.ReadOnly = true;

            dataGridViewCellStyle2.BackColor = Color.FromArgb(224, 224, 224);
            column5.DefaultCellStyle = dataGridViewCellStyle2;
            column5.HeaderText = ResourceDecryption.ResourceVault.ReadEncryptedString(752);
            column5.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(350);
            column5.ReadOnly = true;

            dataGridViewCellStyle3.BackColor = Color.FromArgb(224, 224, 224);
            column6.DefaultCellStyle = dataGridViewCellStyle3;
            column6.HeaderText = ResourceDecryption.ResourceVault.ReadEncryptedString(760);
            column6.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(768);
            column6.ReadOnly = true;

            column7.HeaderText = ResourceDecryption.ResourceVault.ReadEncryptedString(3884);
            column7.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(3036);

            column8.HeaderText = ResourceDecryption.ResourceVault.ReadEncryptedString(3900);
            column8.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(3062);

            dataGridViewCellStyle4.BackColor = Color.FromArgb(224, 224, 224);
            column9.DefaultCellStyle = dataGridViewCellStyle4;
            column9.HeaderText = ResourceDecryption.ResourceVault.ReadEncryptedString(876);
            column9.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(890);
            column9.ReadOnly = true;

            column10.HeaderText = ResourceDecryption.ResourceVault.ReadEncryptedString(906);
            column10.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(118);

            dataGridViewCellStyle5.BackColor = Color.FromArgb(224, 224, 224);
            column11.DefaultCellStyle = dataGridViewCellStyle5;
            column11.HeaderText = ResourceDecryption.ResourceVault.ReadEncryptedString(926);
            column11.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(934);
            column11.ReadOnly = true;

            dataGridViewCellStyle6.BackColor = Color.FromArgb(224, 224, 224);
            column12.DefaultCellStyle = dataGridViewCellStyle6;
            column12.HeaderText = ResourceDecryption.ResourceVault.ReadEncryptedString(962);
            column12.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(970);
            column12.ReadOnly = true;

            dataGridViewCellStyle7.BackColor = Color.FromArgb(224, 224, 224);
            column13.DefaultCellStyle = dataGridViewCellStyle7;
            column13.HeaderText = ResourceDecryption.ResourceVault.ReadEncryptedString(994);
            column13.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(1006);
            column13.ReadOnly = true;

            dataGridViewCellStyle8.BackColor = Color.FromArgb(224, 224, 224);
            column14.DefaultCellStyle = dataGridViewCellStyle8;
            column14.HeaderText = ResourceDecryption.ResourceVault.ReadEncryptedString(1028);
            column14.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(1040);
            column14.ReadOnly = true;

            dataGridViewCellStyle9.BackColor = Color.FromArgb(224, 224, 224);
            column15.DefaultCellStyle = dataGridViewCellStyle9;
            column15.HeaderText = ResourceDecryption.ResourceVault.ReadEncryptedString(1060);
            column15.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(1076);
            column15.ReadOnly = true;

            dataGridViewCellStyle10.BackColor = Color.FromArgb(224, 224, 224);
            column16.DefaultCellStyle = dataGridViewCellStyle10;
            column16.HeaderText = ResourceDecryption.ResourceVault.ReadEncryptedString(1090);
            column16.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(1102);
            column16.ReadOnly = true;

            column17.HeaderText = ResourceDecryption.ResourceVault.ReadEncryptedString(1114);
            column17.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(1130);
            column17.Visible = false;

            column18.HeaderText = ResourceDecryption.ResourceVault.ReadEncryptedString(1164);
            column18.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(1172);
            column18.Visible = false;

            column19.HeaderText = ResourceDecryption.ResourceVault.ReadEncryptedString(1184);
            column19.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(150);

            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new Size(1055, 502);
            Controls.Add(dataGridViewStock);
            Name = ResourceDecryption.ResourceVault.ReadEncryptedString(3916);
            Text = ResourceDecryption.ResourceVault.ReadEncryptedString(3938);
            Load += new System.EventHandler(FormStock_Load);
            Controls.SetChildIndex(panelClock, 0);
            Controls.SetChildIndex(label6, 0);
            Controls.SetChildIndex(dataGridViewStock, 0);
            ((ISupportInitialize)dataGridViewStock).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
