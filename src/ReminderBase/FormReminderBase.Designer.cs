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
            ratioPanel = new Panel();
            numericUpDownRangeRatio = new NumericUpDown();
            nextLabel = new Label();
            lastLabel = new Label();
            accountGroup = new GroupBox();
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
            SendFailureCheck = new CheckBox();
            helpLink = new LinkLabel();
            hintLabel = new Label();
            secondCheckBox = new CheckBox();
            secondCarrierCombo = new ComboBox();
            phoneTextBox = new TextBox();
            secondPasswordBox = new TextBox();
            emailTextBox = new TextBox();
            statusInfoLabel = new Label();
            browseSoundButton = new Button();
            PopupCheck = new CheckBox();
            playSoundButton = new Button();
            SoundCheck = new CheckBox();
            intervalLabel = new Label();
            intervalUpDown = new NumericUpDown();
            autoRefreshCheckBox = new CheckBox();
            refreshButton = new Button();
            noticeLabel = new Label();
            label6 = new Label();
            refreshTimer = new System.Windows.Forms.Timer(components);
            fileDialog = new OpenFileDialog();
            titleLabel = new Label();
            alertCheckBox = new CheckBox();
            moveUpButton = new Button();
            moveDownButton = new Button();
            notifyIcon1 = new NotifyIcon(components);
            alarmCheckBox = new CheckBox();
            rangeLabel = new Label();
            remarkBox = new TextBox();
            panelClock = new Panel();
            minuteInput = new NumericUpDown();
            hourInput = new NumericUpDown();
            ratioLabel = new Label();
            clockTimer = new System.Windows.Forms.Timer(components);
            showMessagesButton = new Button();
            moreRemindersButton = new Button();
            clocksTimer = new System.Windows.Forms.Timer(components);
            settingsGroup.SuspendLayout();
            ratioPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownRangeRatio).BeginInit();
            accountGroup.SuspendLayout();
            layoutPanel.SuspendLayout();
            optionsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)intervalUpDown).BeginInit();
            panelClock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)minuteInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)hourInput).BeginInit();
            SuspendLayout();
            // 
            // settingsGroup
            // 
            settingsGroup.Controls.Add(ratioPanel);
            settingsGroup.Controls.Add(accountGroup);
            settingsGroup.Controls.Add(browseSoundButton);
            settingsGroup.Controls.Add(PopupCheck);
            settingsGroup.Controls.Add(playSoundButton);
            settingsGroup.Controls.Add(SoundCheck);
            settingsGroup.Font = new Font(ResourceDecryption.ResourceVault.ReadEncryptedString(4370), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            settingsGroup.Location = new Point(12, 0);
            settingsGroup.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(9388);
            settingsGroup.Size = new Size(730, 169);
            settingsGroup.TabIndex = 2;
            settingsGroup.TabStop = false;
            settingsGroup.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(9410);
            // 
            // ratioPanel
            // 
            ratioPanel.BorderStyle = BorderStyle.FixedSingle;
            ratioPanel.Controls.Add(numericUpDownRangeRatio);
            ratioPanel.Controls.Add(nextLabel);
            ratioPanel.Controls.Add(lastLabel);
            ratioPanel.Location = new Point(353, 6);
            ratioPanel.Margin = new Padding(0);
            ratioPanel.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(9422);
            ratioPanel.Size = new Size(377, 34);
            ratioPanel.TabIndex = 15;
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
            // accountGroup
            // 
            accountGroup.Controls.Add(versionLabel);
            accountGroup.Controls.Add(layoutPanel);
            accountGroup.Location = new Point(6, 46);
            accountGroup.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(9590);
            accountGroup.Size = new Size(718, 117);
            accountGroup.TabIndex = 14;
            accountGroup.TabStop = false;
            accountGroup.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(9612);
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
            layoutPanel.Controls.Add(secondCarrierCombo, 1, 2);
            layoutPanel.Controls.Add(phoneTextBox, 2, 2);
            layoutPanel.Controls.Add(secondPasswordBox, 3, 2);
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
            optionsPanel.Controls.Add(SendFailureCheck);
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
            // SendFailureCheck
            // 
            SendFailureCheck.AutoSize = true;
            SendFailureCheck.Checked = true;
            SendFailureCheck.CheckState = CheckState.Checked;
            SendFailureCheck.Location = new Point(6, 73);
            SendFailureCheck.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10014);
            SendFailureCheck.Size = new Size(158, 17);
            SendFailureCheck.TabIndex = 19;
            SendFailureCheck.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(10066);
            SendFailureCheck.UseVisualStyleBackColor = true;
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
            // secondCarrierCombo
            // 
            secondCarrierCombo.Anchor = AnchorStyles.None;
            secondCarrierCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            secondCarrierCombo.FormattingEnabled = true;
            secondCarrierCombo.Items.AddRange(new object[] { ResourceDecryption.ResourceVault.ReadEncryptedString(5312), ResourceDecryption.ResourceVault.ReadEncryptedString(5232), ResourceDecryption.ResourceVault.ReadEncryptedString(5380) });
            secondCarrierCombo.Location = new Point(52, 69);
            secondCarrierCombo.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10252);
            secondCarrierCombo.Size = new Size(52, 21);
            secondCarrierCombo.TabIndex = 15;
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
            // secondPasswordBox
            // 
            secondPasswordBox.Anchor = AnchorStyles.None;
            secondPasswordBox.Location = new Point(223, 70);
            secondPasswordBox.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10294);
            secondPasswordBox.PasswordChar = '*';
            secondPasswordBox.Size = new Size(86, 20);
            secondPasswordBox.TabIndex = 15;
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
            // browseSoundButton
            // 
            browseSoundButton.Location = new Point(269, 17);
            browseSoundButton.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10346);
            browseSoundButton.Size = new Size(81, 23);
            browseSoundButton.TabIndex = 10;
            browseSoundButton.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(10378);
            browseSoundButton.UseVisualStyleBackColor = true;
            browseSoundButton.Click += BrowseSoundFile;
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
            // playSoundButton
            // 
            playSoundButton.Location = new Point(180, 17);
            playSoundButton.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10440);
            playSoundButton.Size = new Size(84, 23);
            playSoundButton.TabIndex = 1;
            playSoundButton.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(10472);
            playSoundButton.UseVisualStyleBackColor = true;
            playSoundButton.Click += PlayReminderSound;
            // 
            // SoundCheck
            // 
            SoundCheck.AutoSize = true;
            SoundCheck.Checked = true;
            SoundCheck.CheckState = CheckState.Checked;
            SoundCheck.Location = new Point(102, 20);
            SoundCheck.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10484);
            SoundCheck.Size = new Size(74, 17);
            SoundCheck.TabIndex = 13;
            SoundCheck.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(10522);
            SoundCheck.UseVisualStyleBackColor = true;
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
            // intervalUpDown
            // 
            intervalUpDown.DecimalPlaces = 1;
            intervalUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            intervalUpDown.Location = new Point(817, 189);
            intervalUpDown.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            intervalUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            intervalUpDown.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10568);
            intervalUpDown.Size = new Size(42, 20);
            intervalUpDown.TabIndex = 9;
            intervalUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // autoRefreshCheckBox
            // 
            autoRefreshCheckBox.AutoSize = true;
            autoRefreshCheckBox.Location = new Point(741, 191);
            autoRefreshCheckBox.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(10606);
            autoRefreshCheckBox.Size = new Size(74, 17);
            autoRefreshCheckBox.TabIndex = 8;
            autoRefreshCheckBox.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(10648);
            autoRefreshCheckBox.UseVisualStyleBackColor = true;
            autoRefreshCheckBox.CheckedChanged += UpdateControlStates;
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
            // refreshTimer
            // 
            refreshTimer.Tick += OnRefreshTimerTick;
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
            // moveUpButton
            // 
            moveUpButton.Location = new Point(600, 175);
            moveUpButton.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(11244);
            moveUpButton.Size = new Size(59, 21);
            moveUpButton.TabIndex = 16;
            moveUpButton.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(11264);
            moveUpButton.UseVisualStyleBackColor = true;
            moveUpButton.Click += MoveSelectedRowUp;
            // 
            // moveDownButton
            // 
            moveDownButton.Location = new Point(666, 187);
            moveDownButton.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(11272);
            moveDownButton.Size = new Size(61, 21);
            moveDownButton.TabIndex = 16;
            moveDownButton.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(11296);
            moveDownButton.UseVisualStyleBackColor = true;
            moveDownButton.Click += MoveSelectedRowDown;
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
            // clockTimer
            // 
            clockTimer.Interval = 1000;
            clockTimer.Tick += OnClockTimerTick;
            // 
            // showMessagesButton
            // 
            showMessagesButton.Location = new Point(962, 162);
            showMessagesButton.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(11582);
            showMessagesButton.Size = new Size(75, 23);
            showMessagesButton.TabIndex = 22;
            showMessagesButton.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(11628);
            showMessagesButton.UseVisualStyleBackColor = true;
            showMessagesButton.Click += ShowMessageForm;
            // 
            // moreRemindersButton
            // 
            moreRemindersButton.Location = new Point(948, 190);
            moreRemindersButton.Name = ResourceDecryption.ResourceVault.ReadEncryptedString(11642);
            moreRemindersButton.Size = new Size(97, 23);
            moreRemindersButton.TabIndex = 23;
            moreRemindersButton.Text = ResourceDecryption.ResourceVault.ReadEncryptedString(7706);
            moreRemindersButton.UseVisualStyleBackColor = true;
            moreRemindersButton.Click += OpenMoreReminders;
            // 
            // clocksTimer
            // 
            clocksTimer.Enabled = true;
            clocksTimer.Tick += CheckReminders;
            // 
            // FormReminderBase
            // 
            AcceptButton = refreshButton;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1046, 520);
            Controls.Add(moreRemindersButton);
            Controls.Add(showMessagesButton);
            Controls.Add(panelClock);
            Controls.Add(moveDownButton);
            Controls.Add(noticeLabel);
            Controls.Add(moveUpButton);
            Controls.Add(titleLabel);
            Controls.Add(refreshButton);
            Controls.Add(label6);
            Controls.Add(intervalLabel);
            Controls.Add(intervalUpDown);
            Controls.Add(alertCheckBox);
            Controls.Add(autoRefreshCheckBox);
            Controls.Add(settingsGroup);
            KeyPreview = true;
            Name = ResourceDecryption.ResourceVault.ReadEncryptedString(11692);
            StartPosition = FormStartPosition.CenterScreen;
            FormClosing += HandleFormClosing;
            Load += OnFormLoad;
            Resize += OnResize;
            settingsGroup.ResumeLayout(false);
            settingsGroup.PerformLayout();
            ratioPanel.ResumeLayout(false);
            ratioPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownRangeRatio).EndInit();
            accountGroup.ResumeLayout(false);
            accountGroup.PerformLayout();
            layoutPanel.ResumeLayout(false);
            layoutPanel.PerformLayout();
            optionsPanel.ResumeLayout(false);
            optionsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)intervalUpDown).EndInit();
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
