namespace MitaRix
{
    partial class WLANConfigForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.readButton = new System.Windows.Forms.Button();
            this.writeButton = new System.Windows.Forms.Button();
            this.refreshButton = new System.Windows.Forms.Button();
            this.portComboBox = new System.Windows.Forms.ComboBox();
            this.portLabel = new System.Windows.Forms.Label();
            this.ssidTextBox = new System.Windows.Forms.TextBox();
            this.ssidLabel = new System.Windows.Forms.Label();
            this.secLabel = new System.Windows.Forms.Label();
            this.secComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.idxLabel = new System.Windows.Forms.Label();
            this.idxComboBox = new System.Windows.Forms.ComboBox();
            this.encLabel = new System.Windows.Forms.Label();
            this.encComboBox = new System.Windows.Forms.ComboBox();
            this.keyLabel = new System.Windows.Forms.Label();
            this.keyTextBox = new System.Windows.Forms.TextBox();
            this.accessPointGroupBox = new System.Windows.Forms.GroupBox();
            this.sntpGroupBox = new System.Windows.Forms.GroupBox();
            this.sntpUpdatePeriodNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sntp3Label = new System.Windows.Forms.Label();
            this.sntpPeriodLabel = new System.Windows.Forms.Label();
            this.sntpLabel = new System.Windows.Forms.Label();
            this.sntp2Label = new System.Windows.Forms.Label();
            this.sntp1Label = new System.Windows.Forms.Label();
            this.sntp3TextBox = new System.Windows.Forms.TextBox();
            this.sntp2TextBox = new System.Windows.Forms.TextBox();
            this.sntp1TextBox = new System.Windows.Forms.TextBox();
            this.sntpComboBox = new System.Windows.Forms.ComboBox();
            this.mqttGroupBox = new System.Windows.Forms.GroupBox();
            this.mqttPortNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mqttQoSLabel = new System.Windows.Forms.Label();
            this.mqttTLSLabel = new System.Windows.Forms.Label();
            this.mqttPortLabel = new System.Windows.Forms.Label();
            this.mqttAddrLabel = new System.Windows.Forms.Label();
            this.mqttTopicLabel = new System.Windows.Forms.Label();
            this.mqttClientIdLabel = new System.Windows.Forms.Label();
            this.mqttAddrTextBox = new System.Windows.Forms.TextBox();
            this.mqttTopicTextBox = new System.Windows.Forms.TextBox();
            this.mqttQoSComboBox = new System.Windows.Forms.ComboBox();
            this.mqttTLSComboBox = new System.Windows.Forms.ComboBox();
            this.mqttClientIdTextBox = new System.Windows.Forms.TextBox();
            this.certUploadButton = new System.Windows.Forms.Button();
            this.caUploadButton = new System.Windows.Forms.Button();
            this.checkCertButton = new System.Windows.Forms.Button();
            this.delCertButton = new System.Windows.Forms.Button();
            this.wlanMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accessPointGroupBox.SuspendLayout();
            this.sntpGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sntpUpdatePeriodNumericUpDown)).BeginInit();
            this.mqttGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mqttPortNumericUpDown)).BeginInit();
            this.wlanMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // readButton
            // 
            this.readButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.readButton.Location = new System.Drawing.Point(456, 27);
            this.readButton.Name = "readButton";
            this.readButton.Size = new System.Drawing.Size(75, 23);
            this.readButton.TabIndex = 3;
            this.readButton.Text = "設定取得";
            this.readButton.UseVisualStyleBackColor = true;
            this.readButton.Click += new System.EventHandler(this.loadButton_Click);
            // 
            // writeButton
            // 
            this.writeButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.writeButton.Location = new System.Drawing.Point(537, 27);
            this.writeButton.Name = "writeButton";
            this.writeButton.Size = new System.Drawing.Size(75, 23);
            this.writeButton.TabIndex = 4;
            this.writeButton.Text = "設定書込";
            this.writeButton.UseVisualStyleBackColor = true;
            this.writeButton.Click += new System.EventHandler(this.writeButton_Click);
            // 
            // refreshButton
            // 
            this.refreshButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.refreshButton.Location = new System.Drawing.Point(354, 27);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(96, 23);
            this.refreshButton.TabIndex = 2;
            this.refreshButton.Text = "ポート情報更新";
            this.refreshButton.UseVisualStyleBackColor = true;
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // portComboBox
            // 
            this.portComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.portComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.portComboBox.Location = new System.Drawing.Point(73, 27);
            this.portComboBox.Name = "portComboBox";
            this.portComboBox.Size = new System.Drawing.Size(275, 23);
            this.portComboBox.TabIndex = 1;
            // 
            // portLabel
            // 
            this.portLabel.AutoSize = true;
            this.portLabel.Location = new System.Drawing.Point(35, 30);
            this.portLabel.Name = "portLabel";
            this.portLabel.Size = new System.Drawing.Size(33, 15);
            this.portLabel.TabIndex = 0;
            this.portLabel.Text = "ポート";
            // 
            // ssidTextBox
            // 
            this.ssidTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ssidTextBox.Location = new System.Drawing.Point(113, 22);
            this.ssidTextBox.MaxLength = 32;
            this.ssidTextBox.Name = "ssidTextBox";
            this.ssidTextBox.Size = new System.Drawing.Size(481, 23);
            this.ssidTextBox.TabIndex = 1;
            // 
            // ssidLabel
            // 
            this.ssidLabel.AutoSize = true;
            this.ssidLabel.Location = new System.Drawing.Point(77, 25);
            this.ssidLabel.Name = "ssidLabel";
            this.ssidLabel.Size = new System.Drawing.Size(30, 15);
            this.ssidLabel.TabIndex = 0;
            this.ssidLabel.Text = "SSID";
            // 
            // secLabel
            // 
            this.secLabel.AutoSize = true;
            this.secLabel.Location = new System.Drawing.Point(49, 54);
            this.secLabel.Name = "secLabel";
            this.secLabel.Size = new System.Drawing.Size(58, 15);
            this.secLabel.TabIndex = 2;
            this.secLabel.Text = "セキュリティ";
            // 
            // secComboBox
            // 
            this.secComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.secComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.secComboBox.Location = new System.Drawing.Point(113, 51);
            this.secComboBox.Name = "secComboBox";
            this.secComboBox.Size = new System.Drawing.Size(481, 23);
            this.secComboBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(71, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(348, 15);
            this.label1.TabIndex = 5;
            this.label1.Text = "※SELSELS BOX Type-CのDIPSWの2番のみをONにして接続してください";
            // 
            // idxLabel
            // 
            this.idxLabel.AutoSize = true;
            this.idxLabel.Location = new System.Drawing.Point(6, 83);
            this.idxLabel.Name = "idxLabel";
            this.idxLabel.Size = new System.Drawing.Size(101, 15);
            this.idxLabel.TabIndex = 4;
            this.idxLabel.Text = "WEPキーインデックス";
            // 
            // idxComboBox
            // 
            this.idxComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.idxComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.idxComboBox.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.idxComboBox.Location = new System.Drawing.Point(113, 80);
            this.idxComboBox.Name = "idxComboBox";
            this.idxComboBox.Size = new System.Drawing.Size(481, 23);
            this.idxComboBox.TabIndex = 5;
            // 
            // encLabel
            // 
            this.encLabel.AutoSize = true;
            this.encLabel.Location = new System.Drawing.Point(40, 112);
            this.encLabel.Name = "encLabel";
            this.encLabel.Size = new System.Drawing.Size(67, 15);
            this.encLabel.TabIndex = 6;
            this.encLabel.Text = "暗号化方式";
            // 
            // encComboBox
            // 
            this.encComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.encComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.encComboBox.Location = new System.Drawing.Point(113, 109);
            this.encComboBox.Name = "encComboBox";
            this.encComboBox.Size = new System.Drawing.Size(481, 23);
            this.encComboBox.TabIndex = 7;
            // 
            // keyLabel
            // 
            this.keyLabel.AutoSize = true;
            this.keyLabel.Location = new System.Drawing.Point(56, 141);
            this.keyLabel.Name = "keyLabel";
            this.keyLabel.Size = new System.Drawing.Size(51, 15);
            this.keyLabel.TabIndex = 8;
            this.keyLabel.Text = "パスワード";
            // 
            // keyTextBox
            // 
            this.keyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.keyTextBox.Location = new System.Drawing.Point(113, 138);
            this.keyTextBox.MaxLength = 128;
            this.keyTextBox.Name = "keyTextBox";
            this.keyTextBox.Size = new System.Drawing.Size(481, 23);
            this.keyTextBox.TabIndex = 9;
            // 
            // accessPointGroupBox
            // 
            this.accessPointGroupBox.Controls.Add(this.ssidLabel);
            this.accessPointGroupBox.Controls.Add(this.ssidTextBox);
            this.accessPointGroupBox.Controls.Add(this.keyTextBox);
            this.accessPointGroupBox.Controls.Add(this.keyLabel);
            this.accessPointGroupBox.Controls.Add(this.secComboBox);
            this.accessPointGroupBox.Controls.Add(this.encLabel);
            this.accessPointGroupBox.Controls.Add(this.idxComboBox);
            this.accessPointGroupBox.Controls.Add(this.idxLabel);
            this.accessPointGroupBox.Controls.Add(this.encComboBox);
            this.accessPointGroupBox.Controls.Add(this.secLabel);
            this.accessPointGroupBox.Location = new System.Drawing.Point(12, 71);
            this.accessPointGroupBox.Name = "accessPointGroupBox";
            this.accessPointGroupBox.Size = new System.Drawing.Size(600, 167);
            this.accessPointGroupBox.TabIndex = 6;
            this.accessPointGroupBox.TabStop = false;
            this.accessPointGroupBox.Text = " アクセスポイント設定";
            // 
            // sntpGroupBox
            // 
            this.sntpGroupBox.Controls.Add(this.sntpUpdatePeriodNumericUpDown);
            this.sntpGroupBox.Controls.Add(this.sntp3Label);
            this.sntpGroupBox.Controls.Add(this.sntpPeriodLabel);
            this.sntpGroupBox.Controls.Add(this.sntpLabel);
            this.sntpGroupBox.Controls.Add(this.sntp2Label);
            this.sntpGroupBox.Controls.Add(this.sntp1Label);
            this.sntpGroupBox.Controls.Add(this.sntp3TextBox);
            this.sntpGroupBox.Controls.Add(this.sntp2TextBox);
            this.sntpGroupBox.Controls.Add(this.sntp1TextBox);
            this.sntpGroupBox.Controls.Add(this.sntpComboBox);
            this.sntpGroupBox.Location = new System.Drawing.Point(12, 244);
            this.sntpGroupBox.Name = "sntpGroupBox";
            this.sntpGroupBox.Size = new System.Drawing.Size(600, 167);
            this.sntpGroupBox.TabIndex = 7;
            this.sntpGroupBox.TabStop = false;
            this.sntpGroupBox.Text = "時刻同期設定";
            // 
            // sntpUpdatePeriodNumericUpDown
            // 
            this.sntpUpdatePeriodNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sntpUpdatePeriodNumericUpDown.Location = new System.Drawing.Point(113, 138);
            this.sntpUpdatePeriodNumericUpDown.Maximum = new decimal(new int[] {
            129600,
            0,
            0,
            0});
            this.sntpUpdatePeriodNumericUpDown.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.sntpUpdatePeriodNumericUpDown.Name = "sntpUpdatePeriodNumericUpDown";
            this.sntpUpdatePeriodNumericUpDown.Size = new System.Drawing.Size(481, 23);
            this.sntpUpdatePeriodNumericUpDown.TabIndex = 9;
            this.sntpUpdatePeriodNumericUpDown.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // sntp3Label
            // 
            this.sntp3Label.AutoSize = true;
            this.sntp3Label.Location = new System.Drawing.Point(38, 112);
            this.sntp3Label.Name = "sntp3Label";
            this.sntp3Label.Size = new System.Drawing.Size(69, 15);
            this.sntp3Label.TabIndex = 6;
            this.sntp3Label.Text = "SNTPサーバ3";
            // 
            // sntpPeriodLabel
            // 
            this.sntpPeriodLabel.AutoSize = true;
            this.sntpPeriodLabel.Location = new System.Drawing.Point(24, 140);
            this.sntpPeriodLabel.Name = "sntpPeriodLabel";
            this.sntpPeriodLabel.Size = new System.Drawing.Size(83, 15);
            this.sntpPeriodLabel.TabIndex = 8;
            this.sntpPeriodLabel.Text = "SNTP同期間隔";
            // 
            // sntpLabel
            // 
            this.sntpLabel.AutoSize = true;
            this.sntpLabel.Location = new System.Drawing.Point(72, 25);
            this.sntpLabel.Name = "sntpLabel";
            this.sntpLabel.Size = new System.Drawing.Size(35, 15);
            this.sntpLabel.TabIndex = 0;
            this.sntpLabel.Text = "SNTP";
            // 
            // sntp2Label
            // 
            this.sntp2Label.AutoSize = true;
            this.sntp2Label.Location = new System.Drawing.Point(38, 83);
            this.sntp2Label.Name = "sntp2Label";
            this.sntp2Label.Size = new System.Drawing.Size(69, 15);
            this.sntp2Label.TabIndex = 4;
            this.sntp2Label.Text = "SNTPサーバ2";
            // 
            // sntp1Label
            // 
            this.sntp1Label.AutoSize = true;
            this.sntp1Label.Location = new System.Drawing.Point(38, 54);
            this.sntp1Label.Name = "sntp1Label";
            this.sntp1Label.Size = new System.Drawing.Size(69, 15);
            this.sntp1Label.TabIndex = 2;
            this.sntp1Label.Text = "SNTPサーバ1";
            // 
            // sntp3TextBox
            // 
            this.sntp3TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sntp3TextBox.Location = new System.Drawing.Point(113, 109);
            this.sntp3TextBox.MaxLength = 64;
            this.sntp3TextBox.Name = "sntp3TextBox";
            this.sntp3TextBox.Size = new System.Drawing.Size(481, 23);
            this.sntp3TextBox.TabIndex = 7;
            // 
            // sntp2TextBox
            // 
            this.sntp2TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sntp2TextBox.Location = new System.Drawing.Point(113, 80);
            this.sntp2TextBox.MaxLength = 64;
            this.sntp2TextBox.Name = "sntp2TextBox";
            this.sntp2TextBox.Size = new System.Drawing.Size(481, 23);
            this.sntp2TextBox.TabIndex = 5;
            // 
            // sntp1TextBox
            // 
            this.sntp1TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sntp1TextBox.Location = new System.Drawing.Point(113, 51);
            this.sntp1TextBox.MaxLength = 64;
            this.sntp1TextBox.Name = "sntp1TextBox";
            this.sntp1TextBox.Size = new System.Drawing.Size(481, 23);
            this.sntp1TextBox.TabIndex = 3;
            // 
            // sntpComboBox
            // 
            this.sntpComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sntpComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sntpComboBox.Items.AddRange(new object[] {
            "無効",
            "有効"});
            this.sntpComboBox.Location = new System.Drawing.Point(113, 22);
            this.sntpComboBox.Name = "sntpComboBox";
            this.sntpComboBox.Size = new System.Drawing.Size(481, 23);
            this.sntpComboBox.TabIndex = 1;
            // 
            // mqttGroupBox
            // 
            this.mqttGroupBox.Controls.Add(this.mqttPortNumericUpDown);
            this.mqttGroupBox.Controls.Add(this.mqttQoSLabel);
            this.mqttGroupBox.Controls.Add(this.mqttTLSLabel);
            this.mqttGroupBox.Controls.Add(this.mqttPortLabel);
            this.mqttGroupBox.Controls.Add(this.mqttAddrLabel);
            this.mqttGroupBox.Controls.Add(this.mqttTopicLabel);
            this.mqttGroupBox.Controls.Add(this.mqttClientIdLabel);
            this.mqttGroupBox.Controls.Add(this.mqttAddrTextBox);
            this.mqttGroupBox.Controls.Add(this.mqttTopicTextBox);
            this.mqttGroupBox.Controls.Add(this.mqttQoSComboBox);
            this.mqttGroupBox.Controls.Add(this.mqttTLSComboBox);
            this.mqttGroupBox.Controls.Add(this.mqttClientIdTextBox);
            this.mqttGroupBox.Location = new System.Drawing.Point(12, 417);
            this.mqttGroupBox.Name = "mqttGroupBox";
            this.mqttGroupBox.Size = new System.Drawing.Size(600, 197);
            this.mqttGroupBox.TabIndex = 8;
            this.mqttGroupBox.TabStop = false;
            this.mqttGroupBox.Text = "MQTT設定";
            // 
            // mqttPortNumericUpDown
            // 
            this.mqttPortNumericUpDown.Location = new System.Drawing.Point(113, 110);
            this.mqttPortNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.mqttPortNumericUpDown.Name = "mqttPortNumericUpDown";
            this.mqttPortNumericUpDown.Size = new System.Drawing.Size(481, 23);
            this.mqttPortNumericUpDown.TabIndex = 7;
            // 
            // mqttQoSLabel
            // 
            this.mqttQoSLabel.AutoSize = true;
            this.mqttQoSLabel.Location = new System.Drawing.Point(49, 171);
            this.mqttQoSLabel.Name = "mqttQoSLabel";
            this.mqttQoSLabel.Size = new System.Drawing.Size(58, 15);
            this.mqttQoSLabel.TabIndex = 10;
            this.mqttQoSLabel.Text = "QoSレベル";
            // 
            // mqttTLSLabel
            // 
            this.mqttTLSLabel.AutoSize = true;
            this.mqttTLSLabel.Location = new System.Drawing.Point(59, 142);
            this.mqttTLSLabel.Name = "mqttTLSLabel";
            this.mqttTLSLabel.Size = new System.Drawing.Size(48, 15);
            this.mqttTLSLabel.TabIndex = 8;
            this.mqttTLSLabel.Text = "SSL/TLS";
            // 
            // mqttPortLabel
            // 
            this.mqttPortLabel.AutoSize = true;
            this.mqttPortLabel.Location = new System.Drawing.Point(38, 112);
            this.mqttPortLabel.Name = "mqttPortLabel";
            this.mqttPortLabel.Size = new System.Drawing.Size(69, 15);
            this.mqttPortLabel.TabIndex = 6;
            this.mqttPortLabel.Text = "接続先ポート";
            // 
            // mqttAddrLabel
            // 
            this.mqttAddrLabel.AutoSize = true;
            this.mqttAddrLabel.Location = new System.Drawing.Point(29, 83);
            this.mqttAddrLabel.Name = "mqttAddrLabel";
            this.mqttAddrLabel.Size = new System.Drawing.Size(78, 15);
            this.mqttAddrLabel.TabIndex = 4;
            this.mqttAddrLabel.Text = "接続先アドレス";
            // 
            // mqttTopicLabel
            // 
            this.mqttTopicLabel.AutoSize = true;
            this.mqttTopicLabel.Location = new System.Drawing.Point(72, 54);
            this.mqttTopicLabel.Name = "mqttTopicLabel";
            this.mqttTopicLabel.Size = new System.Drawing.Size(35, 15);
            this.mqttTopicLabel.TabIndex = 2;
            this.mqttTopicLabel.Text = "Topic";
            // 
            // mqttClientIdLabel
            // 
            this.mqttClientIdLabel.AutoSize = true;
            this.mqttClientIdLabel.Location = new System.Drawing.Point(37, 25);
            this.mqttClientIdLabel.Name = "mqttClientIdLabel";
            this.mqttClientIdLabel.Size = new System.Drawing.Size(70, 15);
            this.mqttClientIdLabel.TabIndex = 0;
            this.mqttClientIdLabel.Text = "クライアントID";
            // 
            // mqttAddrTextBox
            // 
            this.mqttAddrTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mqttAddrTextBox.Location = new System.Drawing.Point(113, 80);
            this.mqttAddrTextBox.MaxLength = 64;
            this.mqttAddrTextBox.Name = "mqttAddrTextBox";
            this.mqttAddrTextBox.Size = new System.Drawing.Size(481, 23);
            this.mqttAddrTextBox.TabIndex = 5;
            // 
            // mqttTopicTextBox
            // 
            this.mqttTopicTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mqttTopicTextBox.Location = new System.Drawing.Point(113, 51);
            this.mqttTopicTextBox.MaxLength = 64;
            this.mqttTopicTextBox.Name = "mqttTopicTextBox";
            this.mqttTopicTextBox.Size = new System.Drawing.Size(481, 23);
            this.mqttTopicTextBox.TabIndex = 3;
            // 
            // mqttQoSComboBox
            // 
            this.mqttQoSComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mqttQoSComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mqttQoSComboBox.Items.AddRange(new object[] {
            "0 (at most once, 最高1回)",
            "1 (at least once, 最低1回)",
            "2 (exactly once, 正確に1回)"});
            this.mqttQoSComboBox.Location = new System.Drawing.Point(113, 168);
            this.mqttQoSComboBox.Name = "mqttQoSComboBox";
            this.mqttQoSComboBox.Size = new System.Drawing.Size(481, 23);
            this.mqttQoSComboBox.TabIndex = 11;
            // 
            // mqttTLSComboBox
            // 
            this.mqttTLSComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mqttTLSComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mqttTLSComboBox.Items.AddRange(new object[] {
            "無効",
            "有効"});
            this.mqttTLSComboBox.Location = new System.Drawing.Point(113, 139);
            this.mqttTLSComboBox.Name = "mqttTLSComboBox";
            this.mqttTLSComboBox.Size = new System.Drawing.Size(481, 23);
            this.mqttTLSComboBox.TabIndex = 9;
            // 
            // mqttClientIdTextBox
            // 
            this.mqttClientIdTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mqttClientIdTextBox.Location = new System.Drawing.Point(113, 22);
            this.mqttClientIdTextBox.MaxLength = 40;
            this.mqttClientIdTextBox.Name = "mqttClientIdTextBox";
            this.mqttClientIdTextBox.Size = new System.Drawing.Size(481, 23);
            this.mqttClientIdTextBox.TabIndex = 1;
            // 
            // certUploadButton
            // 
            this.certUploadButton.Location = new System.Drawing.Point(114, 620);
            this.certUploadButton.Name = "certUploadButton";
            this.certUploadButton.Size = new System.Drawing.Size(128, 23);
            this.certUploadButton.TabIndex = 10;
            this.certUploadButton.Text = "クライアント証明書書込";
            this.certUploadButton.UseVisualStyleBackColor = true;
            this.certUploadButton.Click += new System.EventHandler(this.certUploadButton_Click);
            // 
            // caUploadButton
            // 
            this.caUploadButton.Location = new System.Drawing.Point(12, 620);
            this.caUploadButton.Name = "caUploadButton";
            this.caUploadButton.Size = new System.Drawing.Size(96, 23);
            this.caUploadButton.TabIndex = 9;
            this.caUploadButton.Text = "CA証明書書込";
            this.caUploadButton.UseVisualStyleBackColor = true;
            this.caUploadButton.Click += new System.EventHandler(this.caUploadButton_Click);
            // 
            // checkCertButton
            // 
            this.checkCertButton.Location = new System.Drawing.Point(248, 620);
            this.checkCertButton.Name = "checkCertButton";
            this.checkCertButton.Size = new System.Drawing.Size(112, 23);
            this.checkCertButton.TabIndex = 11;
            this.checkCertButton.Text = "証明書状態確認";
            this.checkCertButton.UseVisualStyleBackColor = true;
            this.checkCertButton.Click += new System.EventHandler(this.checkCertButton_Click);
            // 
            // delCertButton
            // 
            this.delCertButton.Location = new System.Drawing.Point(366, 620);
            this.delCertButton.Name = "delCertButton";
            this.delCertButton.Size = new System.Drawing.Size(96, 23);
            this.delCertButton.TabIndex = 12;
            this.delCertButton.Text = "証明書削除";
            this.delCertButton.UseVisualStyleBackColor = true;
            this.delCertButton.Click += new System.EventHandler(this.delCertButton_Click);
            // 
            // wlanMenuStrip
            // 
            this.wlanMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.wlanMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.wlanMenuStrip.Name = "wlanMenuStrip";
            this.wlanMenuStrip.Size = new System.Drawing.Size(624, 24);
            this.wlanMenuStrip.TabIndex = 13;
            this.wlanMenuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importToolStripMenuItem,
            this.exportToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.fileToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.importToolStripMenuItem.Text = "インポート(&I)";
            this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exportToolStripMenuItem.Text = "エクスポート(&E)";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // WLANConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(624, 655);
            this.Controls.Add(this.delCertButton);
            this.Controls.Add(this.checkCertButton);
            this.Controls.Add(this.certUploadButton);
            this.Controls.Add(this.caUploadButton);
            this.Controls.Add(this.mqttGroupBox);
            this.Controls.Add(this.sntpGroupBox);
            this.Controls.Add(this.accessPointGroupBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.writeButton);
            this.Controls.Add(this.readButton);
            this.Controls.Add(this.refreshButton);
            this.Controls.Add(this.portLabel);
            this.Controls.Add(this.portComboBox);
            this.Controls.Add(this.wlanMenuStrip);
            this.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.wlanMenuStrip;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WLANConfigForm";
            this.Text = "無線LAN通信モジュール設定";
            this.accessPointGroupBox.ResumeLayout(false);
            this.accessPointGroupBox.PerformLayout();
            this.sntpGroupBox.ResumeLayout(false);
            this.sntpGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sntpUpdatePeriodNumericUpDown)).EndInit();
            this.mqttGroupBox.ResumeLayout(false);
            this.mqttGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mqttPortNumericUpDown)).EndInit();
            this.wlanMenuStrip.ResumeLayout(false);
            this.wlanMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button readButton;
        private System.Windows.Forms.Button writeButton;
        private System.Windows.Forms.Button refreshButton;
        private System.Windows.Forms.ComboBox portComboBox;
        private System.Windows.Forms.Label portLabel;
        private System.Windows.Forms.TextBox ssidTextBox;
        private System.Windows.Forms.Label ssidLabel;
        private System.Windows.Forms.Label secLabel;
        private System.Windows.Forms.ComboBox secComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label idxLabel;
        private System.Windows.Forms.ComboBox idxComboBox;
        private System.Windows.Forms.Label encLabel;
        private System.Windows.Forms.ComboBox encComboBox;
        private System.Windows.Forms.Label keyLabel;
        private System.Windows.Forms.TextBox keyTextBox;
        private System.Windows.Forms.GroupBox accessPointGroupBox;
        private System.Windows.Forms.GroupBox sntpGroupBox;
        private System.Windows.Forms.Label sntp3Label;
        private System.Windows.Forms.Label sntp2Label;
        private System.Windows.Forms.Label sntp1Label;
        private System.Windows.Forms.TextBox sntp3TextBox;
        private System.Windows.Forms.TextBox sntp2TextBox;
        private System.Windows.Forms.TextBox sntp1TextBox;
        private System.Windows.Forms.GroupBox mqttGroupBox;
        private System.Windows.Forms.NumericUpDown mqttPortNumericUpDown;
        private System.Windows.Forms.Label mqttPortLabel;
        private System.Windows.Forms.Label mqttAddrLabel;
        private System.Windows.Forms.Label mqttTopicLabel;
        private System.Windows.Forms.Label mqttClientIdLabel;
        private System.Windows.Forms.TextBox mqttAddrTextBox;
        private System.Windows.Forms.TextBox mqttTopicTextBox;
        private System.Windows.Forms.TextBox mqttClientIdTextBox;
        private System.Windows.Forms.Label mqttTLSLabel;
        private System.Windows.Forms.ComboBox mqttTLSComboBox;
        private System.Windows.Forms.Button certUploadButton;
        private System.Windows.Forms.Button caUploadButton;
        private System.Windows.Forms.Button checkCertButton;
        private System.Windows.Forms.Button delCertButton;
        private System.Windows.Forms.Label sntpLabel;
        private System.Windows.Forms.ComboBox sntpComboBox;
        private System.Windows.Forms.NumericUpDown sntpUpdatePeriodNumericUpDown;
        private System.Windows.Forms.Label sntpPeriodLabel;
        private System.Windows.Forms.Label mqttQoSLabel;
        private System.Windows.Forms.ComboBox mqttQoSComboBox;
        private System.Windows.Forms.MenuStrip wlanMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
    }
}
