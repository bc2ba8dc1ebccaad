using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ReminderBase
{
    public partial class FormReminderBase : Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void BuildLayout()
        {
            components = new System.ComponentModel.Container();
            settingsGroup = new GroupBox();
            buttonPanel = new Panel();
            numericUpDownRangeRatio = new NumericUpDown();
            nextLabel = new Label();
            lastLabel = new Label();
            gridGroup = new GroupBox();
            versionLabel = new Label();
            layoutPanel = new TableLayoutPanel();
            captionLabel = new Label();
            cellTextBox = new TextBox();
            carrierCombo = new ComboBox();
            reminderCheckBox = new CheckBox();
            priceLabel = new Label();
            thresholdLabel = new Label();
            unitLabel = new Label();
            passwordBox = new TextBox();
            headerLabel = new Label();
            pathTextBox = new TextBox();
            detailLabel = new Label();
            cellLabel = new Label();
            optionsPanel = new Panel();
            ThreadedSendCheck = new CheckBox();
            helpLink = new LinkLabel();
            hintLabel = new Label();
            secondCheckBox = new CheckBox();
            defaultCarrierCombo = new ComboBox();
            phoneTextBox = new TextBox();
            confirmPasswordBox = new TextBox();
            emailTextBox = new TextBox();
            statusInfoLabel = new Label();
            btnRemove = new Button();
            PopupCheck = new CheckBox();
            browseButton = new Button();
            EmailCheck = new CheckBox();
            intervalLabel = new Label();
            amountUpDown = new NumericUpDown();
            applyCheckBox = new CheckBox();
            refreshButton = new Button();
            noticeLabel = new Label();
            label6 = new Label();
            checkTimer2 = new System.Windows.Forms.Timer(components);
            fileDialog = new OpenFileDialog();
            titleLabel = new Label();
            alertCheckBox = new CheckBox();
            okButton = new Button();
            playButton = new Button();
            notifyIcon1 = new NotifyIcon(components);
            alarmCheckBox = new CheckBox();
            rangeLabel = new Label();
            remarkBox = new TextBox();
            panelClock = new Panel();
            minuteInput = new NumericUpDown();
            hourInput = new NumericUpDown();
            ratioLabel = new Label();
            blinkTimer = new System.Windows.Forms.Timer(components);
            closeButton = new Button();
            exitButton = new Button();
            checkTimer = new System.Windows.Forms.Timer(components);
            settingsGroup.SuspendLayout();
            buttonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownRangeRatio).BeginInit();
            gridGroup.SuspendLayout();
            layoutPanel.SuspendLayout();
            optionsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)amountUpDown).BeginInit();
            panelClock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)minuteInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)hourInput).BeginInit();
            SuspendLayout();
            // 
            // settingsGroup
            // 
            settingsGroup.Controls.Add(buttonPanel);
            settingsGroup.Controls.Add(gridGroup);
            settingsGroup.Controls.Add(btnRemove);
            settingsGroup.Controls.Add(PopupCheck);
            settingsGroup.Controls.Add(browseButton);
            settingsGroup.Controls.Add(EmailCheck);
            settingsGroup.Font = new Font(ResourceDecryption.ResourceVault.ReadEncryptedString(4370), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            settingsGroup.Location = new Point(12, 0);
            settingsGroup.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(9388);
            settingsGroup.Size = new Size(730, 169);
            settingsGroup.TabIndex = 2;
            settingsGroup.TabStop = false;
            settingsGroup.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(9410);
            // 
            // buttonPanel
            // 
            buttonPanel.BorderStyle = BorderStyle.FixedSingle;
            buttonPanel.Controls.Add(numericUpDownRangeRatio);
            buttonPanel.Controls.Add(nextLabel);
            buttonPanel.Controls.Add(lastLabel);
            buttonPanel.Location = new Point(353, 6);
            buttonPanel.Margin = new Padding(0);
            buttonPanel.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(9422);
            buttonPanel.Size = new Size(377, 34);
            buttonPanel.TabIndex = 15;
            // 
            // numericUpDownRangeRatio
            // 
            numericUpDownRangeRatio.DecimalPlaces = 1;
            numericUpDownRangeRatio.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDownRangeRatio.Location = new Point(155, 6);
            numericUpDownRangeRatio.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            numericUpDownRangeRatio.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(9466);
            numericUpDownRangeRatio.Size = new Size(47, 20);
            numericUpDownRangeRatio.TabIndex = 2;
            // 
            // nextLabel
            // 
            nextLabel.AutoSize = true;
            nextLabel.Location = new Point(210, 10);
            nextLabel.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(9516);
            nextLabel.Size = new Size(159, 13);
            nextLabel.TabIndex = 1;
            nextLabel.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(9532);
            // 
            // lastLabel
            // 
            lastLabel.AutoSize = true;
            lastLabel.Location = new Point(1, 9);
            lastLabel.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(4918);
            lastLabel.Size = new Size(151, 13);
            lastLabel.TabIndex = 0;
            lastLabel.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(9562);
            // 
            // gridGroup
            // 
            gridGroup.Controls.Add(versionLabel);
            gridGroup.Controls.Add(layoutPanel);
            gridGroup.Location = new Point(6, 46);
            gridGroup.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(9590);
            gridGroup.Size = new Size(718, 117);
            gridGroup.TabIndex = 14;
            gridGroup.TabStop = false;
            gridGroup.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(9612);
            // 
            // versionLabel
            // 
            versionLabel.AutoSize = true;
            versionLabel.Font = new Font(ResourceDecryption.ResourceVault.ReadEncryptedString(4370), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            versionLabel.Location = new Point(466, 0);
            versionLabel.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(4414);
            versionLabel.Size = new Size(235, 13);
            versionLabel.TabIndex = 15;
            versionLabel.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(9692);
            // 
            // layoutPanel
            // 
            layoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            layoutPanel.ColumnCount = 7;
            layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 42F));
            layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 69F));
            layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 104F));
            layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 95F));
            layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 148F));
            layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 68F));
            layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 172F));
            layoutPanel.Controls.Add(captionLabel, 3, 0);
            layoutPanel.Controls.Add(cellTextBox, 2, 1);
            layoutPanel.Controls.Add(carrierCombo, 1, 1);
            layoutPanel.Controls.Add(reminderCheckBox, 0, 1);
            layoutPanel.Controls.Add(priceLabel, 0, 0);
            layoutPanel.Controls.Add(thresholdLabel, 1, 0);
            layoutPanel.Controls.Add(unitLabel, 2, 0);
            layoutPanel.Controls.Add(passwordBox, 3, 1);
            layoutPanel.Controls.Add(headerLabel, 4, 0);
            layoutPanel.Controls.Add(pathTextBox, 4, 1);
            layoutPanel.Controls.Add(detailLabel, 5, 0);
            layoutPanel.Controls.Add(cellLabel, 5, 1);
            layoutPanel.Controls.Add(optionsPanel, 6, 0);
            layoutPanel.Controls.Add(secondCheckBox, 0, 2);
            layoutPanel.Controls.Add(defaultCarrierCombo, 1, 2);
            layoutPanel.Controls.Add(phoneTextBox, 2, 2);
            layoutPanel.Controls.Add(confirmPasswordBox, 3, 2);
            layoutPanel.Controls.Add(emailTextBox, 4, 2);
            layoutPanel.Controls.Add(statusInfoLabel, 5, 2);
            layoutPanel.Dock = DockStyle.Fill;
            layoutPanel.Location = new Point(3, 16);
            layoutPanel.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(9734);
            layoutPanel.RowCount = 3;
            layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            layoutPanel.Size = new Size(712, 98);
            layoutPanel.TabIndex = 0;
            // 
            // captionLabel
            // 
            captionLabel.Anchor = AnchorStyles.None;
            captionLabel.AutoSize = true;
            captionLabel.Location = new Point(239, 9);
            captionLabel.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(9786);
            captionLabel.Size = new Size(55, 13);
            captionLabel.TabIndex = 15;
            captionLabel.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(9804);
            // 
            // cellTextBox
            // 
            cellTextBox.Anchor = AnchorStyles.None;
            cellTextBox.Location = new Point(123, 37);
            cellTextBox.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(9816);
            cellTextBox.Size = new Size(86, 20);
            cellTextBox.TabIndex = 15;
            cellTextBox.TextChanged += RefreshFields;
            // 
            // carrierCombo
            // 
            carrierCombo.Anchor = AnchorStyles.None;
            carrierCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            carrierCombo.FormattingEnabled = true;
            carrierCombo.Items.AddRange(new object[] { ResourceDecryption.ResourceVault.ReadEncryptedString(5312), ResourceDecryption.ResourceVault.ReadEncryptedString(5232), ResourceDecryption.ResourceVault.ReadEncryptedString(5380) });
            carrierCombo.Location = new Point(52, 36);
            carrierCombo.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(9834);
            carrierCombo.Size = new Size(52, 21);
            carrierCombo.TabIndex = 15;
            // 
            // reminderCheckBox
            // 
            reminderCheckBox.Anchor = AnchorStyles.None;
            reminderCheckBox.AutoSize = true;
            reminderCheckBox.Location = new Point(14, 40);
            reminderCheckBox.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(9858);
            reminderCheckBox.Size = new Size(15, 14);
            reminderCheckBox.TabIndex = 13;
            reminderCheckBox.UseVisualStyleBackColor = true;
            // 
            // priceLabel
            // 
            priceLabel.Anchor = AnchorStyles.None;
            priceLabel.AutoSize = true;
            priceLabel.Location = new Point(6, 9);
            priceLabel.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(7042);
            priceLabel.Size = new Size(31, 13);
            priceLabel.TabIndex = 15;
            priceLabel.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(7576);
            // 
            // thresholdLabel
            // 
            thresholdLabel.Anchor = AnchorStyles.None;
            thresholdLabel.AutoSize = true;
            thresholdLabel.Location = new Point(57, 9);
            thresholdLabel.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(6676);
            thresholdLabel.Size = new Size(43, 13);
            thresholdLabel.TabIndex = 15;
            thresholdLabel.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(9882);
            // 
            // unitLabel
            // 
            unitLabel.Anchor = AnchorStyles.None;
            unitLabel.AutoSize = true;
            unitLabel.Location = new Point(138, 9);
            unitLabel.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(7608);
            unitLabel.Size = new Size(55, 13);
            unitLabel.TabIndex = 15;
            unitLabel.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(9892);
            // 
            // passwordBox
            // 
            passwordBox.Anchor = AnchorStyles.None;
            passwordBox.Location = new Point(223, 37);
            passwordBox.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(9904);
            passwordBox.PasswordChar = '*';
            passwordBox.Size = new Size(86, 20);
            passwordBox.TabIndex = 15;
            // 
            // headerLabel
            // 
            headerLabel.Anchor = AnchorStyles.None;
            headerLabel.AutoSize = true;
            headerLabel.Location = new Point(367, 9);
            headerLabel.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(9926);
            headerLabel.Size = new Size(43, 13);
            headerLabel.TabIndex = 15;
            headerLabel.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(9944);
            // 
            // pathTextBox
            // 
            pathTextBox.Anchor = AnchorStyles.None;
            pathTextBox.Location = new Point(322, 37);
            pathTextBox.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(9954);
            pathTextBox.Size = new Size(133, 20);
            pathTextBox.TabIndex = 15;
            pathTextBox.TextChanged += RefreshFields;
            // 
            // detailLabel
            // 
            detailLabel.Anchor = AnchorStyles.None;
            detailLabel.AutoSize = true;
            detailLabel.Location = new Point(470, 9);
            detailLabel.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(9970);
            detailLabel.Size = new Size(55, 13);
            detailLabel.TabIndex = 15;
            detailLabel.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(9988);
            // 
            // cellLabel
            // 
            cellLabel.Anchor = AnchorStyles.None;
            cellLabel.AutoSize = true;
            cellLabel.Location = new Point(470, 40);
            cellLabel.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10000);
            cellLabel.Size = new Size(55, 13);
            cellLabel.TabIndex = 15;
            cellLabel.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(8014);
            // 
            // optionsPanel
            // 
            optionsPanel.Controls.Add(ThreadedSendCheck);
            optionsPanel.Controls.Add(helpLink);
            optionsPanel.Controls.Add(hintLabel);
            optionsPanel.Dock = DockStyle.Fill;
            optionsPanel.Location = new Point(533, 1);
            optionsPanel.Margin = new Padding(0);
            optionsPanel.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(6758);
            layoutPanel.SetRowSpan(optionsPanel, 3);
            optionsPanel.Size = new Size(178, 96);
            optionsPanel.TabIndex = 16;
            // 
            // ThreadedSendCheck
            // 
            ThreadedSendCheck.AutoSize = true;
            ThreadedSendCheck.Checked = true;
            ThreadedSendCheck.CheckState = CheckState.Checked;
            ThreadedSendCheck.Location = new Point(6, 73);
            ThreadedSendCheck.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10014);
            ThreadedSendCheck.Size = new Size(158, 17);
            ThreadedSendCheck.TabIndex = 19;
            ThreadedSendCheck.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(10066);
            ThreadedSendCheck.UseVisualStyleBackColor = true;
            // 
            // helpLink
            // 
            helpLink.Font = new Font(ResourceDecryption.ResourceVault.ReadEncryptedString(4370), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            helpLink.Location = new Point(8, 3);
            helpLink.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10092);
            helpLink.Size = new Size(148, 27);
            helpLink.TabIndex = 12;
            helpLink.TabStop = true;
            helpLink.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(10116);
            helpLink.LinkClicked += OnLinkClicked;
            // 
            // hintLabel
            // 
            hintLabel.Font = new Font(ResourceDecryption.ResourceVault.ReadEncryptedString(4370), 8.25F, FontStyle.Underline, GraphicsUnit.Point, (byte)0);
            hintLabel.ForeColor = Color.Blue;
            hintLabel.Location = new Point(10, 38);
            hintLabel.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10162);
            hintLabel.Size = new Size(154, 31);
            hintLabel.TabIndex = 18;
            hintLabel.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(10178);
            hintLabel.Click += ShowCellHelp;
            // 
            // secondCheckBox
            // 
            secondCheckBox.Anchor = AnchorStyles.None;
            secondCheckBox.AutoSize = true;
            secondCheckBox.Location = new Point(14, 73);
            secondCheckBox.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10228);
            secondCheckBox.Size = new Size(15, 14);
            secondCheckBox.TabIndex = 13;
            secondCheckBox.UseVisualStyleBackColor = true;
            // 
            // defaultCarrierCombo
            // 
            defaultCarrierCombo.Anchor = AnchorStyles.None;
            defaultCarrierCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            defaultCarrierCombo.FormattingEnabled = true;
            defaultCarrierCombo.Items.AddRange(new object[] { ResourceDecryption.ResourceVault.ReadEncryptedString(5312), ResourceDecryption.ResourceVault.ReadEncryptedString(5232), ResourceDecryption.ResourceVault.ReadEncryptedString(5380) });
            defaultCarrierCombo.Location = new Point(52, 69);
            defaultCarrierCombo.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10252);
            defaultCarrierCombo.Size = new Size(52, 21);
            defaultCarrierCombo.TabIndex = 15;
            // 
            // phoneTextBox
            // 
            phoneTextBox.Anchor = AnchorStyles.None;
            phoneTextBox.Location = new Point(123, 70);
            phoneTextBox.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10276);
            phoneTextBox.Size = new Size(86, 20);
            phoneTextBox.TabIndex = 15;
            phoneTextBox.TextChanged += RefreshFields;
            // 
            // confirmPasswordBox
            // 
            confirmPasswordBox.Anchor = AnchorStyles.None;
            confirmPasswordBox.Location = new Point(223, 70);
            confirmPasswordBox.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10294);
            confirmPasswordBox.PasswordChar = '*';
            confirmPasswordBox.Size = new Size(86, 20);
            confirmPasswordBox.TabIndex = 15;
            // 
            // emailTextBox
            // 
            emailTextBox.Anchor = AnchorStyles.None;
            emailTextBox.Location = new Point(322, 70);
            emailTextBox.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10316);
            emailTextBox.Size = new Size(133, 20);
            emailTextBox.TabIndex = 15;
            emailTextBox.TextChanged += RefreshFields;
            // 
            // statusInfoLabel
            // 
            statusInfoLabel.Anchor = AnchorStyles.None;
            statusInfoLabel.AutoSize = true;
            statusInfoLabel.Location = new Point(470, 73);
            statusInfoLabel.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10332);
            statusInfoLabel.Size = new Size(55, 13);
            statusInfoLabel.TabIndex = 15;
            statusInfoLabel.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(8014);
            // 
            // btnRemove
            // 
            btnRemove.Location = new Point(269, 17);
            btnRemove.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10346);
            btnRemove.Size = new Size(81, 23);
            btnRemove.TabIndex = 10;
            btnRemove.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(10378);
            btnRemove.UseVisualStyleBackColor = true;
            btnRemove.Click += BrowseSoundFile;
            // 
            // PopupCheck
            // 
            PopupCheck.AutoSize = true;
            PopupCheck.Font = new Font(ResourceDecryption.ResourceVault.ReadEncryptedString(4370), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            PopupCheck.Location = new Point(22, 19);
            PopupCheck.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10390);
            PopupCheck.Size = new Size(74, 19);
            PopupCheck.TabIndex = 13;
            PopupCheck.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(10428);
            PopupCheck.UseVisualStyleBackColor = true;
            // 
            // browseButton
            // 
            browseButton.Location = new Point(180, 17);
            browseButton.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10440);
            browseButton.Size = new Size(84, 23);
            browseButton.TabIndex = 1;
            browseButton.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(10472);
            browseButton.UseVisualStyleBackColor = true;
            browseButton.Click += PlayReminderSound;
            // 
            // EmailCheck
            // 
            EmailCheck.AutoSize = true;
            EmailCheck.Checked = true;
            EmailCheck.CheckState = CheckState.Checked;
            EmailCheck.Location = new Point(102, 20);
            EmailCheck.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10484);
            EmailCheck.Size = new Size(74, 17);
            EmailCheck.TabIndex = 13;
            EmailCheck.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(10522);
            EmailCheck.UseVisualStyleBackColor = true;
            // 
            // intervalLabel
            // 
            intervalLabel.AutoSize = true;
            intervalLabel.Location = new Point(865, 191);
            intervalLabel.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10534);
            intervalLabel.Size = new Size(79, 13);
            intervalLabel.TabIndex = 10;
            intervalLabel.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(10552);
            // 
            // amountUpDown
            // 
            amountUpDown.DecimalPlaces = 1;
            amountUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            amountUpDown.Location = new Point(817, 189);
            amountUpDown.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            amountUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            amountUpDown.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10568);
            amountUpDown.Size = new Size(42, 20);
            amountUpDown.TabIndex = 9;
            amountUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // applyCheckBox
            // 
            applyCheckBox.AutoSize = true;
            applyCheckBox.Location = new Point(741, 191);
            applyCheckBox.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10606);
            applyCheckBox.Size = new Size(74, 17);
            applyCheckBox.TabIndex = 8;
            applyCheckBox.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(10648);
            applyCheckBox.UseVisualStyleBackColor = true;
            applyCheckBox.CheckedChanged += UpdateControlStates;
            // 
            // refreshButton
            // 
            refreshButton.Location = new Point(739, 162);
            refreshButton.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10660);
            refreshButton.Size = new Size(67, 23);
            refreshButton.TabIndex = 1;
            refreshButton.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(10690);
            refreshButton.UseVisualStyleBackColor = true;
            refreshButton.Click += OnRefreshClick;
            // 
            // noticeLabel
            // 
            noticeLabel.Font = new Font(ResourceDecryption.ResourceVault.ReadEncryptedString(4370), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            noticeLabel.Location = new Point(748, 6);
            noticeLabel.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10702);
            noticeLabel.Size = new Size(286, 68);
            noticeLabel.TabIndex = 15;
            noticeLabel.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(10726);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(1, 175);
            label6.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(7636);
            label6.Size = new Size(571, 13);
            label6.TabIndex = 10;
            label6.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(10902);
            // 
            // checkTimer2
            // 
            checkTimer2.Tick += OnCheckTimer2Tick;
            // 
            // fileDialog
            // 
            fileDialog.FileName = ResourceDecryption.ResourceVault.ReadEncryptedString(11000);
            // 
            // titleLabel
            // 
            titleLabel.AutoSize = true;
            titleLabel.Location = new Point(1, 197);
            titleLabel.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(11034);
            titleLabel.Size = new Size(608, 13);
            titleLabel.TabIndex = 10;
            titleLabel.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(11052);
            // 
            // alertCheckBox
            // 
            alertCheckBox.AutoSize = true;
            alertCheckBox.Checked = true;
            alertCheckBox.CheckState = CheckState.Checked;
            alertCheckBox.Font = new Font(ResourceDecryption.ResourceVault.ReadEncryptedString(4370), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            alertCheckBox.Location = new Point(812, 166);
            alertCheckBox.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(11166);
            alertCheckBox.Size = new Size(134, 17);
            alertCheckBox.TabIndex = 8;
            alertCheckBox.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(11222);
            alertCheckBox.UseVisualStyleBackColor = true;
            alertCheckBox.CheckedChanged += UpdateControlStates;
            // 
            // okButton
            // 
            okButton.Location = new Point(600, 175);
            okButton.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(11244);
            okButton.Size = new Size(59, 21);
            okButton.TabIndex = 16;
            okButton.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(11264);
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += MoveSelectedRowUp;
            // 
            // playButton
            // 
            playButton.Location = new Point(666, 187);
            playButton.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(11272);
            playButton.Size = new Size(61, 21);
            playButton.TabIndex = 16;
            playButton.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(11296);
            playButton.UseVisualStyleBackColor = true;
            playButton.Click += MoveSelectedRowDown;
            // 
            // notifyIcon1
            // 
            notifyIcon1.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(11304);
            notifyIcon1.DoubleClick += OnTrayIconDoubleClick;
            // 
            // alarmCheckBox
            // 
            alarmCheckBox.AutoSize = true;
            alarmCheckBox.Location = new Point(3, 6);
            alarmCheckBox.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(11330);
            alarmCheckBox.Size = new Size(50, 17);
            alarmCheckBox.TabIndex = 17;
            alarmCheckBox.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(7374);
            alarmCheckBox.UseVisualStyleBackColor = true;
            alarmCheckBox.CheckedChanged += OnShowClockChanged;
            // 
            // rangeLabel
            // 
            rangeLabel.AutoSize = true;
            rangeLabel.Location = new Point(133, 8);
            rangeLabel.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(11360);
            rangeLabel.Size = new Size(70, 13);
            rangeLabel.TabIndex = 19;
            rangeLabel.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(11376);
            // 
            // remarkBox
            // 
            remarkBox.Font = new Font(ResourceDecryption.ResourceVault.ReadEncryptedString(4370), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            remarkBox.Location = new Point(202, 4);
            remarkBox.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(11392);
            remarkBox.Size = new Size(89, 20);
            remarkBox.TabIndex = 20;
            remarkBox.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(11420);
            // 
            // panelClock
            // 
            panelClock.BorderStyle = BorderStyle.FixedSingle;
            panelClock.Controls.Add(minuteInput);
            panelClock.Controls.Add(hourInput);
            panelClock.Controls.Add(remarkBox);
            panelClock.Controls.Add(alarmCheckBox);
            panelClock.Controls.Add(ratioLabel);
            panelClock.Controls.Add(rangeLabel);
            panelClock.Location = new Point(745, 102);
            panelClock.Margin = new Padding(0);
            panelClock.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(11440);
            panelClock.Size = new Size(300, 30);
            panelClock.TabIndex = 21;
            // 
            // minuteInput
            // 
            minuteInput.Location = new Point(100, 5);
            minuteInput.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            minuteInput.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(11464);
            minuteInput.Size = new Size(33, 20);
            minuteInput.TabIndex = 21;
            minuteInput.Value = new decimal(new int[] { 45, 0, 0, 0 });
            minuteInput.ValueChanged += OnMinuteChanged;
            // 
            // hourInput
            // 
            hourInput.Location = new Point(48, 5);
            hourInput.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            hourInput.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(11516);
            hourInput.Size = new Size(33, 20);
            hourInput.TabIndex = 21;
            hourInput.Value = new decimal(new int[] { 14, 0, 0, 0 });
            hourInput.ValueChanged += OnHourChanged;
            // 
            // ratioLabel
            // 
            ratioLabel.AutoSize = true;
            ratioLabel.Location = new Point(82, 8);
            ratioLabel.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(11564);
            ratioLabel.Size = new Size(19, 13);
            ratioLabel.TabIndex = 19;
            ratioLabel.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(9374);
            // 
            // blinkTimer
            // 
            blinkTimer.Interval = 1000;
            blinkTimer.Tick += OnCheckTimerTick;
            // 
            // closeButton
            // 
            closeButton.Location = new Point(962, 162);
            closeButton.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(11582);
            closeButton.Size = new Size(75, 23);
            closeButton.TabIndex = 22;
            closeButton.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(11628);
            closeButton.UseVisualStyleBackColor = true;
            closeButton.Click += ShowMessageForm;
            // 
            // exitButton
            // 
            exitButton.Location = new Point(948, 190);
            exitButton.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(11642);
            exitButton.Size = new Size(97, 23);
            exitButton.TabIndex = 23;
            exitButton.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(7706);
            exitButton.UseVisualStyleBackColor = true;
            exitButton.Click += OpenMoreReminders;
            // 
            // checkTimer
            // 
            checkTimer.Enabled = true;
            checkTimer.Tick += CheckReminders;
            // 
            // FormReminderBase
            // 
            AcceptButton = refreshButton;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1046, 520);
            Controls.Add(exitButton);
            Controls.Add(closeButton);
            Controls.Add(panelClock);
            Controls.Add(playButton);
            Controls.Add(noticeLabel);
            Controls.Add(okButton);
            Controls.Add(titleLabel);
            Controls.Add(refreshButton);
            Controls.Add(label6);
            Controls.Add(intervalLabel);
            Controls.Add(amountUpDown);
            Controls.Add(alertCheckBox);
            Controls.Add(applyCheckBox);
            Controls.Add(settingsGroup);
            KeyPreview = true;
            Name = ResourceDecryption.ResourceVault.ReadEncryptedString(11692);
            StartPosition = FormStartPosition.CenterScreen;
            FormClosing += HandleFormClosing;
            Load += OnFormLoad;
            Resize += OnResize;
            settingsGroup.ResumeLayout(false);
            settingsGroup.PerformLayout();
            buttonPanel.ResumeLayout(false);
            buttonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownRangeRatio).EndInit();
            gridGroup.ResumeLayout(false);
            gridGroup.PerformLayout();
            layoutPanel.ResumeLayout(false);
            layoutPanel.PerformLayout();
            optionsPanel.ResumeLayout(false);
            optionsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)amountUpDown).EndInit();
            panelClock.ResumeLayout(false);
            panelClock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)minuteInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)hourInput).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
