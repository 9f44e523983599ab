using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using MitaRix_Common;

namespace MitaRix
{
	/// <summary>
	/// SSB設定画面のフォームクラス
	/// </summary>
	public partial class MitaRixForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// InitializeComponent
		/// </summary>
		private void InitializeComponent()
		{
			this.serialNumberTextBox = new System.Windows.Forms.TextBox();
			this.serialNumberLabel = new System.Windows.Forms.Label();
			this.portComboBox = new System.Windows.Forms.ComboBox();
			this.portLabel = new System.Windows.Forms.Label();
			this.refreshButton = new System.Windows.Forms.Button();
			this.readButton = new System.Windows.Forms.Button();
			this.writeButton = new System.Windows.Forms.Button();
			this.checkSizeButton = new System.Windows.Forms.Button();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.WWANConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.WLANConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.UNISONetConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.GnssTabPage = new System.Windows.Forms.TabPage();
			this.enableGNSSComboBox = new System.Windows.Forms.ComboBox();
			this.enableGNSSLabel = new System.Windows.Forms.Label();
			this.speedGroupBox = new System.Windows.Forms.GroupBox();
			this.speedThresholdLabel = new System.Windows.Forms.Label();
			this.speedConditionLabel = new System.Windows.Forms.Label();
			this.speedConditionCheckedListBox = new System.Windows.Forms.CheckedListBox();
			this.speedThresholdNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.posGroupBox = new System.Windows.Forms.GroupBox();
			this.posRadiusLabel = new System.Windows.Forms.Label();
			this.posConditionLabel = new System.Windows.Forms.Label();
			this.posConditionCheckedListBox = new System.Windows.Forms.CheckedListBox();
			this.origPosGroupBox = new System.Windows.Forms.GroupBox();
			this.origLongLabel = new System.Windows.Forms.Label();
			this.origLatLabel = new System.Windows.Forms.Label();
			this.origLongNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.origLatNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.posRadiusNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.SenSuTabPage = new System.Windows.Forms.TabPage();
			this.sensuValueTypeComboBox = new System.Windows.Forms.ComboBox();
			this.sensuValueTypeLabel = new System.Windows.Forms.Label();
			this.resetTimeLabel = new System.Windows.Forms.Label();
			this.resetTimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.gustGroupBox = new System.Windows.Forms.GroupBox();
			this.gustSettingControl = new MitaRix.AISettingControl();
			this.windSpeedGroupBox = new System.Windows.Forms.GroupBox();
			this.windSpeedSettingControl = new MitaRix.AISettingControl();
			this.AITabPage = new System.Windows.Forms.TabPage();
			this.aiTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.ai1groupBox = new System.Windows.Forms.GroupBox();
			this.ai1SettingControl = new MitaRix.AISettingControl();
			this.ai2GroupBox = new System.Windows.Forms.GroupBox();
			this.ai2SettingControl = new MitaRix.AISettingControl();
			this.ai3GroupBox = new System.Windows.Forms.GroupBox();
			this.ai3SettingControl = new MitaRix.AISettingControl();
			this.DI8TabPage = new System.Windows.Forms.TabPage();
			this.di8SettingControl = new MitaRix.DISettingControl();
			this.DI7TabPage = new System.Windows.Forms.TabPage();
			this.di7SettingControl = new MitaRix.DISettingControl();
			this.DI6TabPage = new System.Windows.Forms.TabPage();
			this.di6SettingControl = new MitaRix.DISettingControl();
			this.DI5TabPage = new System.Windows.Forms.TabPage();
			this.di5SettingControl = new MitaRix.DISettingControl();
			this.DI4TabPage = new System.Windows.Forms.TabPage();
			this.di4SettingControl = new MitaRix.DISettingControl();
			this.DI3TabPage = new System.Windows.Forms.TabPage();
			this.di3SettingControl = new MitaRix.DISettingControl();
			this.DI2TabPage = new System.Windows.Forms.TabPage();
			this.di2SettingControl = new MitaRix.DISettingControl();
			this.DI1TabPage = new System.Windows.Forms.TabPage();
			this.di1SettingControl = new MitaRix.DISettingControl();
			this.AccelTabPage = new System.Windows.Forms.TabPage();
			this.shockGroupBox = new System.Windows.Forms.GroupBox();
			this.shockCountResetConditionComboBox = new System.Windows.Forms.ComboBox();
			this.shockCountResetWhenOverComboBox = new System.Windows.Forms.ComboBox();
			this.shockSendConditionComboBox = new System.Windows.Forms.ComboBox();
			this.shockResetTimeLabel = new System.Windows.Forms.Label();
			this.shockCountResetConditionLabel = new System.Windows.Forms.Label();
			this.shockCountThresholdLabel = new System.Windows.Forms.Label();
			this.shockCountResetWhenOverLabel = new System.Windows.Forms.Label();
			this.shockThresholdLabel = new System.Windows.Forms.Label();
			this.shockConditionLabel = new System.Windows.Forms.Label();
			this.shockResetTimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.shockCountThresholdNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.shockThresholdNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.angleGroupBox = new System.Windows.Forms.GroupBox();
			this.angleThresholdLabel = new System.Windows.Forms.Label();
			this.angleConditionLabel = new System.Windows.Forms.Label();
			this.angleSendConditionCheckedListBox = new System.Windows.Forms.CheckedListBox();
			this.initialAngleGroupBox = new System.Windows.Forms.GroupBox();
			this.initialAngleGetButton = new System.Windows.Forms.Button();
			this.angleInitialZLabel = new System.Windows.Forms.Label();
			this.angleInitialYLabel = new System.Windows.Forms.Label();
			this.angleInitialXLabel = new System.Windows.Forms.Label();
			this.angleInitialZNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.angleInitialYNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.angleInitialXNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.angleThresholdNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.TempTabPage = new System.Windows.Forms.TabPage();
			this.tempSettingControl = new MitaRix.AISettingControl();
			this.VoltTabPage = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.inputVoltGroupBox = new System.Windows.Forms.GroupBox();
			this.inputVoltSettingControl = new MitaRix.AISettingControl();
			this.capVoltGroupBox = new System.Windows.Forms.GroupBox();
			this.capVoltSettingControl = new MitaRix.AISettingControl();
			this.MsgTabPage = new System.Windows.Forms.TabPage();
			this.msgFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.msgPanel1 = new System.Windows.Forms.Panel();
			this.timeComboBox = new System.Windows.Forms.ComboBox();
			this.timeLabel = new System.Windows.Forms.Label();
			this.msgInputRawValueCheckBox = new System.Windows.Forms.CheckBox();
			this.msgGnssPositionCheckBox = new System.Windows.Forms.CheckBox();
			this.msgAccelShockCheckBox = new System.Windows.Forms.CheckBox();
			this.msgGnssKnotCheckBox = new System.Windows.Forms.CheckBox();
			this.msgCapVoltCheckBox = new System.Windows.Forms.CheckBox();
			this.msgGnssDirectionCheckBox = new System.Windows.Forms.CheckBox();
			this.msgInputVoltCheckBox = new System.Windows.Forms.CheckBox();
			this.msgAccelRawValueCheckBox = new System.Windows.Forms.CheckBox();
			this.msgCapRawValueCheckBox = new System.Windows.Forms.CheckBox();
			this.msgAccelAngleCheckBox = new System.Windows.Forms.CheckBox();
			this.msgTempCheckBox = new System.Windows.Forms.CheckBox();
			this.msgRawTempCheckBox = new System.Windows.Forms.CheckBox();
			this.msgDIPanel = new System.Windows.Forms.Panel();
			this.msgDICountGroupBox = new System.Windows.Forms.GroupBox();
			this.msgDI5CountCheckBox = new System.Windows.Forms.CheckBox();
			this.msgDI8CountCheckBox = new System.Windows.Forms.CheckBox();
			this.msgDI1CountCheckBox = new System.Windows.Forms.CheckBox();
			this.msgDI6CountCheckBox = new System.Windows.Forms.CheckBox();
			this.msgDI4CountCheckBox = new System.Windows.Forms.CheckBox();
			this.msgDI7CountCheckBox = new System.Windows.Forms.CheckBox();
			this.msgDI2CountCheckBox = new System.Windows.Forms.CheckBox();
			this.msgDI3CountCheckBox = new System.Windows.Forms.CheckBox();
			this.msgDIStateCheckBox = new System.Windows.Forms.CheckBox();
			this.msgDOStateCheckBox = new System.Windows.Forms.CheckBox();
			this.msgAIRawValueGroupBox = new System.Windows.Forms.GroupBox();
			this.msgAI1RawValueCheckBox = new System.Windows.Forms.CheckBox();
			this.msgAI2RawValueCheckBox = new System.Windows.Forms.CheckBox();
			this.msgAI3RawValueCheckBox = new System.Windows.Forms.CheckBox();
			this.msgAIVoltGroupBox = new System.Windows.Forms.GroupBox();
			this.msgAI1VoltCheckBox = new System.Windows.Forms.CheckBox();
			this.msgAI2VoltCheckBox = new System.Windows.Forms.CheckBox();
			this.msgAI3VoltCheckBox = new System.Windows.Forms.CheckBox();
			this.serialCommPanel = new System.Windows.Forms.Panel();
			this.serialCommTypeComboBox = new System.Windows.Forms.ComboBox();
			this.serialCommTypeLabel = new System.Windows.Forms.Label();
			this.msgSenSuGroupBox = new System.Windows.Forms.GroupBox();
			this.msgSenSuWindSpeedCheckBox = new System.Windows.Forms.CheckBox();
			this.msgSenSuValueTypeCheckBox = new System.Windows.Forms.CheckBox();
			this.msgSenSuTypeFlagCheckBox = new System.Windows.Forms.CheckBox();
			this.msgSenSuPressureCheckBox = new System.Windows.Forms.CheckBox();
			this.msgSenSuLightCheckBox = new System.Windows.Forms.CheckBox();
			this.msgSenSuUVIndexCheckBox = new System.Windows.Forms.CheckBox();
			this.msgSenSuLowBattCheckBox = new System.Windows.Forms.CheckBox();
			this.msgSenSuGustSpeedCheckBox = new System.Windows.Forms.CheckBox();
			this.msgSenSuHumidityCheckBox = new System.Windows.Forms.CheckBox();
			this.msgSenSuRainCheckBox = new System.Windows.Forms.CheckBox();
			this.msgSenSuDirectionCheckBox = new System.Windows.Forms.CheckBox();
			this.msgSenSuTempCheckBox = new System.Windows.Forms.CheckBox();
			this.msgMODBUSGroupBox = new System.Windows.Forms.GroupBox();
			this.msgMODBUSRecvStatusCheckBox = new System.Windows.Forms.CheckBox();
			this.msgMODBUSRecvDataCheckBox = new System.Windows.Forms.CheckBox();
			this.msgUNISONetGroupBox = new System.Windows.Forms.GroupBox();
			this.msgUNISONetRecvDataCheckBox = new System.Windows.Forms.CheckBox();
			this.settingTabControl = new System.Windows.Forms.TabControl();
			this.doTabPage = new System.Windows.Forms.TabPage();
			this.do4GroupBox = new System.Windows.Forms.GroupBox();
			this.do4SettingControl = new MitaRix.DOSettingControl();
			this.do3GroupBox = new System.Windows.Forms.GroupBox();
			this.do3SettingControl = new MitaRix.DOSettingControl();
			this.do2GroupBox = new System.Windows.Forms.GroupBox();
			this.do2SettingControl = new MitaRix.DOSettingControl();
			this.do1GroupBox = new System.Windows.Forms.GroupBox();
			this.do1SettingControl = new MitaRix.DOSettingControl();
			this.mqttTabPage = new System.Windows.Forms.TabPage();
			this.intervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.brokerPortNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.enableSSLComboBox = new System.Windows.Forms.ComboBox();
			this.brokerAddrTextBox = new System.Windows.Forms.TextBox();
			this.topicTextBox = new System.Windows.Forms.TextBox();
			this.clientIdTextBox = new System.Windows.Forms.TextBox();
			this.intervalLabel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.brokerPortLabel = new System.Windows.Forms.Label();
			this.brokerAddrLabel = new System.Windows.Forms.Label();
			this.topicLabel = new System.Windows.Forms.Label();
			this.clientIdLabel = new System.Windows.Forms.Label();
			this.modbusTabPage = new System.Windows.Forms.TabPage();
			this.modbusSettingControl = new MitaRix.MODBUSSettingControl();
			this.unisonetTabPage = new System.Windows.Forms.TabPage();
			this.unisoNetSettingControl = new MitaRix.UNISONetSettingControl();
			this.versionLabel = new System.Windows.Forms.Label();
			this.versionTextBox = new System.Windows.Forms.TextBox();
			this.unitTypeTextBox = new System.Windows.Forms.TextBox();
			this.unitTypeLabel = new System.Windows.Forms.Label();
			this.customTypeTextBox = new System.Windows.Forms.TextBox();
			this.customTypeLabel = new System.Windows.Forms.Label();
			this.absoluteTimeComboBox = new System.Windows.Forms.ComboBox();
			this.absoluteTimeLabel = new System.Windows.Forms.Label();
			this.menuStrip1.SuspendLayout();
			this.GnssTabPage.SuspendLayout();
			this.speedGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.speedThresholdNumericUpDown)).BeginInit();
			this.posGroupBox.SuspendLayout();
			this.origPosGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.origLongNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.origLatNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.posRadiusNumericUpDown)).BeginInit();
			this.SenSuTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.resetTimeNumericUpDown)).BeginInit();
			this.gustGroupBox.SuspendLayout();
			this.windSpeedGroupBox.SuspendLayout();
			this.AITabPage.SuspendLayout();
			this.aiTableLayoutPanel.SuspendLayout();
			this.ai1groupBox.SuspendLayout();
			this.ai2GroupBox.SuspendLayout();
			this.ai3GroupBox.SuspendLayout();
			this.DI8TabPage.SuspendLayout();
			this.DI7TabPage.SuspendLayout();
			this.DI6TabPage.SuspendLayout();
			this.DI5TabPage.SuspendLayout();
			this.DI4TabPage.SuspendLayout();
			this.DI3TabPage.SuspendLayout();
			this.DI2TabPage.SuspendLayout();
			this.DI1TabPage.SuspendLayout();
			this.AccelTabPage.SuspendLayout();
			this.shockGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.shockResetTimeNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shockCountThresholdNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shockThresholdNumericUpDown)).BeginInit();
			this.angleGroupBox.SuspendLayout();
			this.initialAngleGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.angleInitialZNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.angleInitialYNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.angleInitialXNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.angleThresholdNumericUpDown)).BeginInit();
			this.TempTabPage.SuspendLayout();
			this.VoltTabPage.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.inputVoltGroupBox.SuspendLayout();
			this.capVoltGroupBox.SuspendLayout();
			this.MsgTabPage.SuspendLayout();
			this.msgFlowLayoutPanel.SuspendLayout();
			this.msgPanel1.SuspendLayout();
			this.msgDIPanel.SuspendLayout();
			this.msgDICountGroupBox.SuspendLayout();
			this.msgAIRawValueGroupBox.SuspendLayout();
			this.msgAIVoltGroupBox.SuspendLayout();
			this.serialCommPanel.SuspendLayout();
			this.msgSenSuGroupBox.SuspendLayout();
			this.msgMODBUSGroupBox.SuspendLayout();
			this.msgUNISONetGroupBox.SuspendLayout();
			this.settingTabControl.SuspendLayout();
			this.doTabPage.SuspendLayout();
			this.do4GroupBox.SuspendLayout();
			this.do3GroupBox.SuspendLayout();
			this.do2GroupBox.SuspendLayout();
			this.do1GroupBox.SuspendLayout();
			this.mqttTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.intervalNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.brokerPortNumericUpDown)).BeginInit();
			this.modbusTabPage.SuspendLayout();
			this.unisonetTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// serialNumberTextBox
			// 
			this.serialNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.serialNumberTextBox.Location = new System.Drawing.Point(73, 56);
			this.serialNumberTextBox.Name = "serialNumberTextBox";
			this.serialNumberTextBox.ReadOnly = true;
			this.serialNumberTextBox.Size = new System.Drawing.Size(142, 23);
			this.serialNumberTextBox.TabIndex = 8;
			// 
			// serialNumberLabel
			// 
			this.serialNumberLabel.AutoSize = true;
			this.serialNumberLabel.Location = new System.Drawing.Point(12, 59);
			this.serialNumberLabel.Name = "serialNumberLabel";
			this.serialNumberLabel.Size = new System.Drawing.Size(55, 15);
			this.serialNumberLabel.TabIndex = 7;
			this.serialNumberLabel.Text = "製造番号";
			// 
			// portComboBox
			// 
			this.portComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.portComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.portComboBox.Location = new System.Drawing.Point(73, 27);
			this.portComboBox.Name = "portComboBox";
			this.portComboBox.Size = new System.Drawing.Size(236, 23);
			this.portComboBox.TabIndex = 2;
			// 
			// portLabel
			// 
			this.portLabel.AutoSize = true;
			this.portLabel.Location = new System.Drawing.Point(34, 30);
			this.portLabel.Name = "portLabel";
			this.portLabel.Size = new System.Drawing.Size(33, 15);
			this.portLabel.TabIndex = 1;
			this.portLabel.Text = "ポート";
			// 
			// refreshButton
			// 
			this.refreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.refreshButton.Location = new System.Drawing.Point(315, 27);
			this.refreshButton.Name = "refreshButton";
			this.refreshButton.Size = new System.Drawing.Size(96, 23);
			this.refreshButton.TabIndex = 3;
			this.refreshButton.Text = "ポート情報更新";
			this.refreshButton.UseVisualStyleBackColor = true;
			this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
			// 
			// readButton
			// 
			this.readButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.readButton.Location = new System.Drawing.Point(417, 27);
			this.readButton.Name = "readButton";
			this.readButton.Size = new System.Drawing.Size(75, 23);
			this.readButton.TabIndex = 4;
			this.readButton.Text = "設定取得";
			this.readButton.UseVisualStyleBackColor = true;
			this.readButton.Click += new System.EventHandler(this.loadButton_Click);
			// 
			// writeButton
			// 
			this.writeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.writeButton.Location = new System.Drawing.Point(624, 27);
			this.writeButton.Name = "writeButton";
			this.writeButton.Size = new System.Drawing.Size(75, 23);
			this.writeButton.TabIndex = 6;
			this.writeButton.Text = "設定書込";
			this.writeButton.UseVisualStyleBackColor = true;
			this.writeButton.Click += new System.EventHandler(this.writeButton_Click);
			// 
			// checkSizeButton
			// 
			this.checkSizeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkSizeButton.Location = new System.Drawing.Point(498, 27);
			this.checkSizeButton.Name = "checkSizeButton";
			this.checkSizeButton.Size = new System.Drawing.Size(120, 23);
			this.checkSizeButton.TabIndex = 5;
			this.checkSizeButton.Text = "メッセージサイズ確認";
			this.checkSizeButton.UseVisualStyleBackColor = true;
			this.checkSizeButton.Click += new System.EventHandler(this.checkSizeButton_Click);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem,
            this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(711, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// ファイルFToolStripMenuItem
			// 
			this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WWANConfigToolStripMenuItem,
            this.WLANConfigToolStripMenuItem,
            this.UNISONetConfigToolStripMenuItem,
            this.updateToolStripMenuItem,
            this.toolStripSeparator1,
            this.importToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.toolStripSeparator2,
            this.ExitToolStripMenuItem});
			this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
			this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
			this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
			// 
			// WWANConfigToolStripMenuItem
			// 
			this.WWANConfigToolStripMenuItem.Name = "WWANConfigToolStripMenuItem";
			this.WWANConfigToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.WWANConfigToolStripMenuItem.Text = "LTE-M通信モジュール設定";
			this.WWANConfigToolStripMenuItem.Click += new System.EventHandler(this.WWANConfigToolStripMenuItem_Click);
			// 
			// WLANConfigToolStripMenuItem
			// 
			this.WLANConfigToolStripMenuItem.Name = "WLANConfigToolStripMenuItem";
			this.WLANConfigToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.WLANConfigToolStripMenuItem.Text = "無線LAN通信モジュール設定";
			this.WLANConfigToolStripMenuItem.Click += new System.EventHandler(this.WLANConfigToolStripMenuItem_Click);
			// 
			// UNISONetConfigToolStripMenuItem
			// 
			this.UNISONetConfigToolStripMenuItem.Name = "UNISONetConfigToolStripMenuItem";
			this.UNISONetConfigToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.UNISONetConfigToolStripMenuItem.Text = "UNISONet通信モジュール設定";
			this.UNISONetConfigToolStripMenuItem.Click += new System.EventHandler(this.UNISONetConfigToolStripMenuItem_Click);
			// 
			// updateToolStripMenuItem
			// 
			this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
			this.updateToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.updateToolStripMenuItem.Text = "ファームウェア更新(&F)";
			this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(218, 6);
			// 
			// importToolStripMenuItem
			// 
			this.importToolStripMenuItem.Name = "importToolStripMenuItem";
			this.importToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.importToolStripMenuItem.Text = "インポート(&I)";
			this.importToolStripMenuItem.Click += new System.EventHandler(this.ImportToolStripMenuItem_Click);
			// 
			// exportToolStripMenuItem
			// 
			this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
			this.exportToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.exportToolStripMenuItem.Text = "エクスポート(&E)";
			this.exportToolStripMenuItem.Click += new System.EventHandler(this.ExportToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(218, 6);
			// 
			// ExitToolStripMenuItem
			// 
			this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
			this.ExitToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.ExitToolStripMenuItem.Text = "終了(&X)";
			this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
			this.helpToolStripMenuItem.Text = "ヘルプ(&H)";
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.aboutToolStripMenuItem.Text = "バージョン情報(&A)";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// GnssTabPage
			// 
			this.GnssTabPage.Controls.Add(this.enableGNSSComboBox);
			this.GnssTabPage.Controls.Add(this.enableGNSSLabel);
			this.GnssTabPage.Controls.Add(this.speedGroupBox);
			this.GnssTabPage.Controls.Add(this.posGroupBox);
			this.GnssTabPage.Location = new System.Drawing.Point(4, 44);
			this.GnssTabPage.Name = "GnssTabPage";
			this.GnssTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.GnssTabPage.Size = new System.Drawing.Size(679, 554);
			this.GnssTabPage.TabIndex = 15;
			this.GnssTabPage.Text = "位置情報";
			this.GnssTabPage.UseVisualStyleBackColor = true;
			// 
			// enableGNSSComboBox
			// 
			this.enableGNSSComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.enableGNSSComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.enableGNSSComboBox.FormattingEnabled = true;
			this.enableGNSSComboBox.Items.AddRange(new object[] {
            "無効",
            "有効"});
			this.enableGNSSComboBox.Location = new System.Drawing.Point(159, 6);
			this.enableGNSSComboBox.Name = "enableGNSSComboBox";
			this.enableGNSSComboBox.Size = new System.Drawing.Size(514, 23);
			this.enableGNSSComboBox.TabIndex = 1;
			// 
			// enableGNSSLabel
			// 
			this.enableGNSSLabel.AutoSize = true;
			this.enableGNSSLabel.Location = new System.Drawing.Point(117, 9);
			this.enableGNSSLabel.Name = "enableGNSSLabel";
			this.enableGNSSLabel.Size = new System.Drawing.Size(36, 15);
			this.enableGNSSLabel.TabIndex = 0;
			this.enableGNSSLabel.Text = "GNSS";
			// 
			// speedGroupBox
			// 
			this.speedGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.speedGroupBox.Controls.Add(this.speedThresholdLabel);
			this.speedGroupBox.Controls.Add(this.speedConditionLabel);
			this.speedGroupBox.Controls.Add(this.speedConditionCheckedListBox);
			this.speedGroupBox.Controls.Add(this.speedThresholdNumericUpDown);
			this.speedGroupBox.Location = new System.Drawing.Point(6, 214);
			this.speedGroupBox.Name = "speedGroupBox";
			this.speedGroupBox.Size = new System.Drawing.Size(667, 115);
			this.speedGroupBox.TabIndex = 3;
			this.speedGroupBox.TabStop = false;
			this.speedGroupBox.Text = "速度";
			// 
			// speedThresholdLabel
			// 
			this.speedThresholdLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.speedThresholdLabel.AutoSize = true;
			this.speedThresholdLabel.Location = new System.Drawing.Point(29, 88);
			this.speedThresholdLabel.Name = "speedThresholdLabel";
			this.speedThresholdLabel.Size = new System.Drawing.Size(118, 15);
			this.speedThresholdLabel.TabIndex = 2;
			this.speedThresholdLabel.Text = "移動速度閾値 (km/h)";
			// 
			// speedConditionLabel
			// 
			this.speedConditionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.speedConditionLabel.AutoSize = true;
			this.speedConditionLabel.Location = new System.Drawing.Point(68, 44);
			this.speedConditionLabel.Name = "speedConditionLabel";
			this.speedConditionLabel.Size = new System.Drawing.Size(79, 15);
			this.speedConditionLabel.TabIndex = 0;
			this.speedConditionLabel.Text = "検出送信条件";
			// 
			// speedConditionCheckedListBox
			// 
			this.speedConditionCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.speedConditionCheckedListBox.FormattingEnabled = true;
			this.speedConditionCheckedListBox.Items.AddRange(new object[] {
            "停止時",
            "移動開始時",
            "速度超過時"});
			this.speedConditionCheckedListBox.Location = new System.Drawing.Point(153, 22);
			this.speedConditionCheckedListBox.Name = "speedConditionCheckedListBox";
			this.speedConditionCheckedListBox.Size = new System.Drawing.Size(508, 58);
			this.speedConditionCheckedListBox.TabIndex = 1;
			// 
			// speedThresholdNumericUpDown
			// 
			this.speedThresholdNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.speedThresholdNumericUpDown.Location = new System.Drawing.Point(153, 86);
			this.speedThresholdNumericUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.speedThresholdNumericUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.speedThresholdNumericUpDown.Name = "speedThresholdNumericUpDown";
			this.speedThresholdNumericUpDown.Size = new System.Drawing.Size(508, 23);
			this.speedThresholdNumericUpDown.TabIndex = 3;
			this.speedThresholdNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			// 
			// posGroupBox
			// 
			this.posGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.posGroupBox.Controls.Add(this.posRadiusLabel);
			this.posGroupBox.Controls.Add(this.posConditionLabel);
			this.posGroupBox.Controls.Add(this.posConditionCheckedListBox);
			this.posGroupBox.Controls.Add(this.origPosGroupBox);
			this.posGroupBox.Controls.Add(this.posRadiusNumericUpDown);
			this.posGroupBox.Location = new System.Drawing.Point(6, 35);
			this.posGroupBox.Name = "posGroupBox";
			this.posGroupBox.Size = new System.Drawing.Size(667, 179);
			this.posGroupBox.TabIndex = 2;
			this.posGroupBox.TabStop = false;
			this.posGroupBox.Text = "位置";
			// 
			// posRadiusLabel
			// 
			this.posRadiusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.posRadiusLabel.AutoSize = true;
			this.posRadiusLabel.Location = new System.Drawing.Point(6, 152);
			this.posRadiusLabel.Name = "posRadiusLabel";
			this.posRadiusLabel.Size = new System.Drawing.Size(141, 15);
			this.posRadiusLabel.TabIndex = 3;
			this.posRadiusLabel.Text = "基準点からの範囲半径 (m)";
			// 
			// posConditionLabel
			// 
			this.posConditionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.posConditionLabel.AutoSize = true;
			this.posConditionLabel.Location = new System.Drawing.Point(68, 117);
			this.posConditionLabel.Name = "posConditionLabel";
			this.posConditionLabel.Size = new System.Drawing.Size(79, 15);
			this.posConditionLabel.TabIndex = 1;
			this.posConditionLabel.Text = "検出送信条件";
			// 
			// posConditionCheckedListBox
			// 
			this.posConditionCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.posConditionCheckedListBox.FormattingEnabled = true;
			this.posConditionCheckedListBox.Items.AddRange(new object[] {
            "範囲内への移動",
            "範囲外への移動"});
			this.posConditionCheckedListBox.Location = new System.Drawing.Point(153, 104);
			this.posConditionCheckedListBox.Name = "posConditionCheckedListBox";
			this.posConditionCheckedListBox.Size = new System.Drawing.Size(508, 40);
			this.posConditionCheckedListBox.TabIndex = 2;
			// 
			// origPosGroupBox
			// 
			this.origPosGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.origPosGroupBox.Controls.Add(this.origLongLabel);
			this.origPosGroupBox.Controls.Add(this.origLatLabel);
			this.origPosGroupBox.Controls.Add(this.origLongNumericUpDown);
			this.origPosGroupBox.Controls.Add(this.origLatNumericUpDown);
			this.origPosGroupBox.Location = new System.Drawing.Point(6, 22);
			this.origPosGroupBox.Name = "origPosGroupBox";
			this.origPosGroupBox.Size = new System.Drawing.Size(655, 76);
			this.origPosGroupBox.TabIndex = 0;
			this.origPosGroupBox.TabStop = false;
			this.origPosGroupBox.Text = "基準点";
			// 
			// origLongLabel
			// 
			this.origLongLabel.AutoSize = true;
			this.origLongLabel.Location = new System.Drawing.Point(110, 49);
			this.origLongLabel.Name = "origLongLabel";
			this.origLongLabel.Size = new System.Drawing.Size(31, 15);
			this.origLongLabel.TabIndex = 2;
			this.origLongLabel.Text = "経度";
			// 
			// origLatLabel
			// 
			this.origLatLabel.AutoSize = true;
			this.origLatLabel.Location = new System.Drawing.Point(110, 20);
			this.origLatLabel.Name = "origLatLabel";
			this.origLatLabel.Size = new System.Drawing.Size(31, 15);
			this.origLatLabel.TabIndex = 0;
			this.origLatLabel.Text = "緯度";
			// 
			// origLongNumericUpDown
			// 
			this.origLongNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.origLongNumericUpDown.DecimalPlaces = 6;
			this.origLongNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
			this.origLongNumericUpDown.Location = new System.Drawing.Point(147, 47);
			this.origLongNumericUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.origLongNumericUpDown.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
			this.origLongNumericUpDown.Name = "origLongNumericUpDown";
			this.origLongNumericUpDown.Size = new System.Drawing.Size(502, 23);
			this.origLongNumericUpDown.TabIndex = 3;
			// 
			// origLatNumericUpDown
			// 
			this.origLatNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.origLatNumericUpDown.DecimalPlaces = 6;
			this.origLatNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
			this.origLatNumericUpDown.Location = new System.Drawing.Point(147, 18);
			this.origLatNumericUpDown.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
			this.origLatNumericUpDown.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
			this.origLatNumericUpDown.Name = "origLatNumericUpDown";
			this.origLatNumericUpDown.Size = new System.Drawing.Size(502, 23);
			this.origLatNumericUpDown.TabIndex = 1;
			// 
			// posRadiusNumericUpDown
			// 
			this.posRadiusNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.posRadiusNumericUpDown.Location = new System.Drawing.Point(153, 150);
			this.posRadiusNumericUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.posRadiusNumericUpDown.Name = "posRadiusNumericUpDown";
			this.posRadiusNumericUpDown.Size = new System.Drawing.Size(508, 23);
			this.posRadiusNumericUpDown.TabIndex = 4;
			// 
			// SenSuTabPage
			// 
			this.SenSuTabPage.Controls.Add(this.sensuValueTypeComboBox);
			this.SenSuTabPage.Controls.Add(this.sensuValueTypeLabel);
			this.SenSuTabPage.Controls.Add(this.resetTimeLabel);
			this.SenSuTabPage.Controls.Add(this.resetTimeNumericUpDown);
			this.SenSuTabPage.Controls.Add(this.gustGroupBox);
			this.SenSuTabPage.Controls.Add(this.windSpeedGroupBox);
			this.SenSuTabPage.Location = new System.Drawing.Point(4, 44);
			this.SenSuTabPage.Name = "SenSuTabPage";
			this.SenSuTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.SenSuTabPage.Size = new System.Drawing.Size(679, 554);
			this.SenSuTabPage.TabIndex = 13;
			this.SenSuTabPage.Text = "SenSu-1510/1520";
			this.SenSuTabPage.UseVisualStyleBackColor = true;
			// 
			// sensuValueTypeComboBox
			// 
			this.sensuValueTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.sensuValueTypeComboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "生値(整数)",
            "係数乗算後(小数)"});
			this.sensuValueTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sensuValueTypeComboBox.FormattingEnabled = true;
			this.sensuValueTypeComboBox.Items.AddRange(new object[] {
            "生値(整数)",
            "係数乗算後(小数)"});
			this.sensuValueTypeComboBox.Location = new System.Drawing.Point(130, 35);
			this.sensuValueTypeComboBox.Name = "sensuValueTypeComboBox";
			this.sensuValueTypeComboBox.Size = new System.Drawing.Size(543, 23);
			this.sensuValueTypeComboBox.TabIndex = 3;
			// 
			// sensuValueTypeLabel
			// 
			this.sensuValueTypeLabel.AutoSize = true;
			this.sensuValueTypeLabel.Location = new System.Drawing.Point(43, 38);
			this.sensuValueTypeLabel.Name = "sensuValueTypeLabel";
			this.sensuValueTypeLabel.Size = new System.Drawing.Size(81, 15);
			this.sensuValueTypeLabel.TabIndex = 2;
			this.sensuValueTypeLabel.Text = "送信データ形式";
			// 
			// resetTimeLabel
			// 
			this.resetTimeLabel.AutoSize = true;
			this.resetTimeLabel.Location = new System.Drawing.Point(6, 8);
			this.resetTimeLabel.Name = "resetTimeLabel";
			this.resetTimeLabel.Size = new System.Drawing.Size(118, 15);
			this.resetTimeLabel.TabIndex = 0;
			this.resetTimeLabel.Text = "リセット時電源オフ時間";
			// 
			// resetTimeNumericUpDown
			// 
			this.resetTimeNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.resetTimeNumericUpDown.Location = new System.Drawing.Point(130, 6);
			this.resetTimeNumericUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.resetTimeNumericUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.resetTimeNumericUpDown.Name = "resetTimeNumericUpDown";
			this.resetTimeNumericUpDown.Size = new System.Drawing.Size(543, 23);
			this.resetTimeNumericUpDown.TabIndex = 1;
			this.resetTimeNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			// 
			// gustGroupBox
			// 
			this.gustGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.gustGroupBox.Controls.Add(this.gustSettingControl);
			this.gustGroupBox.Location = new System.Drawing.Point(6, 230);
			this.gustGroupBox.Name = "gustGroupBox";
			this.gustGroupBox.Size = new System.Drawing.Size(667, 160);
			this.gustGroupBox.TabIndex = 5;
			this.gustGroupBox.TabStop = false;
			this.gustGroupBox.Text = "瞬間風速";
			this.gustGroupBox.Visible = false;
			// 
			// gustSettingControl
			// 
			this.gustSettingControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.gustSettingControl.Location = new System.Drawing.Point(39, 22);
			this.gustSettingControl.MaxLowerThreshold = new decimal(new int[] {
            28407,
            0,
            0,
            131072});
			this.gustSettingControl.MaxUpperThreshold = new decimal(new int[] {
            28407,
            0,
            0,
            131072});
			this.gustSettingControl.MinLowerThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.gustSettingControl.MinUpperThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.gustSettingControl.Name = "gustSettingControl";
			this.gustSettingControl.Size = new System.Drawing.Size(622, 132);
			this.gustSettingControl.TabIndex = 0;
			// 
			// windSpeedGroupBox
			// 
			this.windSpeedGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.windSpeedGroupBox.Controls.Add(this.windSpeedSettingControl);
			this.windSpeedGroupBox.Location = new System.Drawing.Point(6, 64);
			this.windSpeedGroupBox.Name = "windSpeedGroupBox";
			this.windSpeedGroupBox.Size = new System.Drawing.Size(667, 160);
			this.windSpeedGroupBox.TabIndex = 4;
			this.windSpeedGroupBox.TabStop = false;
			this.windSpeedGroupBox.Text = "風速";
			this.windSpeedGroupBox.Visible = false;
			// 
			// windSpeedSettingControl
			// 
			this.windSpeedSettingControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.windSpeedSettingControl.Location = new System.Drawing.Point(39, 22);
			this.windSpeedSettingControl.MaxLowerThreshold = new decimal(new int[] {
            70,
            0,
            0,
            0});
			this.windSpeedSettingControl.MaxUpperThreshold = new decimal(new int[] {
            70,
            0,
            0,
            0});
			this.windSpeedSettingControl.MinLowerThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.windSpeedSettingControl.MinUpperThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.windSpeedSettingControl.Name = "windSpeedSettingControl";
			this.windSpeedSettingControl.Size = new System.Drawing.Size(622, 132);
			this.windSpeedSettingControl.TabIndex = 0;
			// 
			// AITabPage
			// 
			this.AITabPage.Controls.Add(this.aiTableLayoutPanel);
			this.AITabPage.Location = new System.Drawing.Point(4, 44);
			this.AITabPage.Name = "AITabPage";
			this.AITabPage.Padding = new System.Windows.Forms.Padding(3);
			this.AITabPage.Size = new System.Drawing.Size(679, 554);
			this.AITabPage.TabIndex = 9;
			this.AITabPage.Text = "AI";
			this.AITabPage.UseVisualStyleBackColor = true;
			// 
			// aiTableLayoutPanel
			// 
			this.aiTableLayoutPanel.ColumnCount = 1;
			this.aiTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.aiTableLayoutPanel.Controls.Add(this.ai1groupBox, 0, 0);
			this.aiTableLayoutPanel.Controls.Add(this.ai2GroupBox, 0, 1);
			this.aiTableLayoutPanel.Controls.Add(this.ai3GroupBox, 0, 2);
			this.aiTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aiTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
			this.aiTableLayoutPanel.Name = "aiTableLayoutPanel";
			this.aiTableLayoutPanel.RowCount = 3;
			this.aiTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.aiTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.aiTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.aiTableLayoutPanel.Size = new System.Drawing.Size(673, 548);
			this.aiTableLayoutPanel.TabIndex = 2;
			// 
			// ai1groupBox
			// 
			this.ai1groupBox.Controls.Add(this.ai1SettingControl);
			this.ai1groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ai1groupBox.Location = new System.Drawing.Point(3, 3);
			this.ai1groupBox.Name = "ai1groupBox";
			this.ai1groupBox.Size = new System.Drawing.Size(667, 176);
			this.ai1groupBox.TabIndex = 1;
			this.ai1groupBox.TabStop = false;
			this.ai1groupBox.Text = "AI1";
			// 
			// ai1SettingControl
			// 
			this.ai1SettingControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ai1SettingControl.Location = new System.Drawing.Point(3, 19);
			this.ai1SettingControl.MaxLowerThreshold = new decimal(new int[] {
            575,
            0,
            0,
            131072});
			this.ai1SettingControl.MaxUpperThreshold = new decimal(new int[] {
            575,
            0,
            0,
            131072});
			this.ai1SettingControl.MinLowerThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ai1SettingControl.MinUpperThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ai1SettingControl.Name = "ai1SettingControl";
			this.ai1SettingControl.Size = new System.Drawing.Size(661, 154);
			this.ai1SettingControl.TabIndex = 0;
			// 
			// ai2GroupBox
			// 
			this.ai2GroupBox.Controls.Add(this.ai2SettingControl);
			this.ai2GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ai2GroupBox.Location = new System.Drawing.Point(3, 185);
			this.ai2GroupBox.Name = "ai2GroupBox";
			this.ai2GroupBox.Size = new System.Drawing.Size(667, 176);
			this.ai2GroupBox.TabIndex = 1;
			this.ai2GroupBox.TabStop = false;
			this.ai2GroupBox.Text = "AI2";
			// 
			// ai2SettingControl
			// 
			this.ai2SettingControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ai2SettingControl.Location = new System.Drawing.Point(3, 19);
			this.ai2SettingControl.MaxLowerThreshold = new decimal(new int[] {
            575,
            0,
            0,
            131072});
			this.ai2SettingControl.MaxUpperThreshold = new decimal(new int[] {
            575,
            0,
            0,
            131072});
			this.ai2SettingControl.MinLowerThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ai2SettingControl.MinUpperThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ai2SettingControl.Name = "ai2SettingControl";
			this.ai2SettingControl.Size = new System.Drawing.Size(661, 154);
			this.ai2SettingControl.TabIndex = 0;
			// 
			// ai3GroupBox
			// 
			this.ai3GroupBox.Controls.Add(this.ai3SettingControl);
			this.ai3GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ai3GroupBox.Location = new System.Drawing.Point(3, 367);
			this.ai3GroupBox.Name = "ai3GroupBox";
			this.ai3GroupBox.Size = new System.Drawing.Size(667, 178);
			this.ai3GroupBox.TabIndex = 1;
			this.ai3GroupBox.TabStop = false;
			this.ai3GroupBox.Text = "AI3";
			// 
			// ai3SettingControl
			// 
			this.ai3SettingControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ai3SettingControl.Location = new System.Drawing.Point(3, 19);
			this.ai3SettingControl.MaxLowerThreshold = new decimal(new int[] {
            575,
            0,
            0,
            131072});
			this.ai3SettingControl.MaxUpperThreshold = new decimal(new int[] {
            575,
            0,
            0,
            131072});
			this.ai3SettingControl.MinLowerThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ai3SettingControl.MinUpperThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ai3SettingControl.Name = "ai3SettingControl";
			this.ai3SettingControl.Size = new System.Drawing.Size(661, 156);
			this.ai3SettingControl.TabIndex = 0;
			// 
			// DI8TabPage
			// 
			this.DI8TabPage.Controls.Add(this.di8SettingControl);
			this.DI8TabPage.Location = new System.Drawing.Point(4, 44);
			this.DI8TabPage.Name = "DI8TabPage";
			this.DI8TabPage.Size = new System.Drawing.Size(679, 554);
			this.DI8TabPage.TabIndex = 8;
			this.DI8TabPage.Text = "DI8";
			this.DI8TabPage.UseVisualStyleBackColor = true;
			// 
			// di8SettingControl
			// 
			this.di8SettingControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.di8SettingControl.Location = new System.Drawing.Point(0, 0);
			this.di8SettingControl.Name = "di8SettingControl";
			this.di8SettingControl.Size = new System.Drawing.Size(679, 554);
			this.di8SettingControl.TabIndex = 0;
			// 
			// DI7TabPage
			// 
			this.DI7TabPage.Controls.Add(this.di7SettingControl);
			this.DI7TabPage.Location = new System.Drawing.Point(4, 44);
			this.DI7TabPage.Name = "DI7TabPage";
			this.DI7TabPage.Size = new System.Drawing.Size(679, 554);
			this.DI7TabPage.TabIndex = 7;
			this.DI7TabPage.Text = "DI7";
			this.DI7TabPage.UseVisualStyleBackColor = true;
			// 
			// di7SettingControl
			// 
			this.di7SettingControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.di7SettingControl.Location = new System.Drawing.Point(0, 0);
			this.di7SettingControl.Name = "di7SettingControl";
			this.di7SettingControl.Size = new System.Drawing.Size(679, 554);
			this.di7SettingControl.TabIndex = 0;
			// 
			// DI6TabPage
			// 
			this.DI6TabPage.Controls.Add(this.di6SettingControl);
			this.DI6TabPage.Location = new System.Drawing.Point(4, 44);
			this.DI6TabPage.Name = "DI6TabPage";
			this.DI6TabPage.Size = new System.Drawing.Size(679, 554);
			this.DI6TabPage.TabIndex = 6;
			this.DI6TabPage.Text = "DI6";
			this.DI6TabPage.UseVisualStyleBackColor = true;
			// 
			// di6SettingControl
			// 
			this.di6SettingControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.di6SettingControl.Location = new System.Drawing.Point(0, 0);
			this.di6SettingControl.Name = "di6SettingControl";
			this.di6SettingControl.Size = new System.Drawing.Size(679, 554);
			this.di6SettingControl.TabIndex = 0;
			// 
			// DI5TabPage
			// 
			this.DI5TabPage.Controls.Add(this.di5SettingControl);
			this.DI5TabPage.Location = new System.Drawing.Point(4, 44);
			this.DI5TabPage.Name = "DI5TabPage";
			this.DI5TabPage.Size = new System.Drawing.Size(679, 554);
			this.DI5TabPage.TabIndex = 5;
			this.DI5TabPage.Text = "DI5";
			this.DI5TabPage.UseVisualStyleBackColor = true;
			// 
			// di5SettingControl
			// 
			this.di5SettingControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.di5SettingControl.Location = new System.Drawing.Point(0, 0);
			this.di5SettingControl.Name = "di5SettingControl";
			this.di5SettingControl.Size = new System.Drawing.Size(679, 554);
			this.di5SettingControl.TabIndex = 0;
			// 
			// DI4TabPage
			// 
			this.DI4TabPage.Controls.Add(this.di4SettingControl);
			this.DI4TabPage.Location = new System.Drawing.Point(4, 44);
			this.DI4TabPage.Name = "DI4TabPage";
			this.DI4TabPage.Size = new System.Drawing.Size(679, 554);
			this.DI4TabPage.TabIndex = 4;
			this.DI4TabPage.Text = "DI4";
			this.DI4TabPage.UseVisualStyleBackColor = true;
			// 
			// di4SettingControl
			// 
			this.di4SettingControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.di4SettingControl.Location = new System.Drawing.Point(0, 0);
			this.di4SettingControl.Name = "di4SettingControl";
			this.di4SettingControl.Size = new System.Drawing.Size(679, 554);
			this.di4SettingControl.TabIndex = 0;
			// 
			// DI3TabPage
			// 
			this.DI3TabPage.Controls.Add(this.di3SettingControl);
			this.DI3TabPage.Location = new System.Drawing.Point(4, 44);
			this.DI3TabPage.Name = "DI3TabPage";
			this.DI3TabPage.Size = new System.Drawing.Size(679, 554);
			this.DI3TabPage.TabIndex = 3;
			this.DI3TabPage.Text = "DI3";
			this.DI3TabPage.UseVisualStyleBackColor = true;
			// 
			// di3SettingControl
			// 
			this.di3SettingControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.di3SettingControl.Location = new System.Drawing.Point(0, 0);
			this.di3SettingControl.Name = "di3SettingControl";
			this.di3SettingControl.Size = new System.Drawing.Size(679, 554);
			this.di3SettingControl.TabIndex = 0;
			// 
			// DI2TabPage
			// 
			this.DI2TabPage.Controls.Add(this.di2SettingControl);
			this.DI2TabPage.Location = new System.Drawing.Point(4, 44);
			this.DI2TabPage.Name = "DI2TabPage";
			this.DI2TabPage.Size = new System.Drawing.Size(679, 554);
			this.DI2TabPage.TabIndex = 2;
			this.DI2TabPage.Text = "DI2";
			this.DI2TabPage.UseVisualStyleBackColor = true;
			// 
			// di2SettingControl
			// 
			this.di2SettingControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.di2SettingControl.Location = new System.Drawing.Point(0, 0);
			this.di2SettingControl.Name = "di2SettingControl";
			this.di2SettingControl.Size = new System.Drawing.Size(679, 554);
			this.di2SettingControl.TabIndex = 0;
			// 
			// DI1TabPage
			// 
			this.DI1TabPage.Controls.Add(this.di1SettingControl);
			this.DI1TabPage.Location = new System.Drawing.Point(4, 44);
			this.DI1TabPage.Name = "DI1TabPage";
			this.DI1TabPage.Size = new System.Drawing.Size(679, 554);
			this.DI1TabPage.TabIndex = 1;
			this.DI1TabPage.Text = "DI1";
			this.DI1TabPage.UseVisualStyleBackColor = true;
			// 
			// di1SettingControl
			// 
			this.di1SettingControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.di1SettingControl.Location = new System.Drawing.Point(0, 0);
			this.di1SettingControl.Name = "di1SettingControl";
			this.di1SettingControl.Size = new System.Drawing.Size(679, 554);
			this.di1SettingControl.TabIndex = 0;
			// 
			// AccelTabPage
			// 
			this.AccelTabPage.Controls.Add(this.shockGroupBox);
			this.AccelTabPage.Controls.Add(this.angleGroupBox);
			this.AccelTabPage.Location = new System.Drawing.Point(4, 44);
			this.AccelTabPage.Name = "AccelTabPage";
			this.AccelTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.AccelTabPage.Size = new System.Drawing.Size(679, 554);
			this.AccelTabPage.TabIndex = 11;
			this.AccelTabPage.Text = "加速度";
			this.AccelTabPage.UseVisualStyleBackColor = true;
			// 
			// shockGroupBox
			// 
			this.shockGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.shockGroupBox.Controls.Add(this.shockCountResetConditionComboBox);
			this.shockGroupBox.Controls.Add(this.shockCountResetWhenOverComboBox);
			this.shockGroupBox.Controls.Add(this.shockSendConditionComboBox);
			this.shockGroupBox.Controls.Add(this.shockResetTimeLabel);
			this.shockGroupBox.Controls.Add(this.shockCountResetConditionLabel);
			this.shockGroupBox.Controls.Add(this.shockCountThresholdLabel);
			this.shockGroupBox.Controls.Add(this.shockCountResetWhenOverLabel);
			this.shockGroupBox.Controls.Add(this.shockThresholdLabel);
			this.shockGroupBox.Controls.Add(this.shockConditionLabel);
			this.shockGroupBox.Controls.Add(this.shockResetTimeNumericUpDown);
			this.shockGroupBox.Controls.Add(this.shockCountThresholdNumericUpDown);
			this.shockGroupBox.Controls.Add(this.shockThresholdNumericUpDown);
			this.shockGroupBox.Location = new System.Drawing.Point(6, 249);
			this.shockGroupBox.Name = "shockGroupBox";
			this.shockGroupBox.Size = new System.Drawing.Size(667, 208);
			this.shockGroupBox.TabIndex = 0;
			this.shockGroupBox.TabStop = false;
			this.shockGroupBox.Text = "衝撃";
			// 
			// shockCountResetConditionComboBox
			// 
			this.shockCountResetConditionComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.shockCountResetConditionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.shockCountResetConditionComboBox.FormattingEnabled = true;
			this.shockCountResetConditionComboBox.Items.AddRange(new object[] {
            "閾値超過回数リセット発生時",
            "閾値最終超過時"});
			this.shockCountResetConditionComboBox.Location = new System.Drawing.Point(197, 167);
			this.shockCountResetConditionComboBox.Name = "shockCountResetConditionComboBox";
			this.shockCountResetConditionComboBox.Size = new System.Drawing.Size(464, 23);
			this.shockCountResetConditionComboBox.TabIndex = 11;
			// 
			// shockCountResetWhenOverComboBox
			// 
			this.shockCountResetWhenOverComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.shockCountResetWhenOverComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.shockCountResetWhenOverComboBox.FormattingEnabled = true;
			this.shockCountResetWhenOverComboBox.Items.AddRange(new object[] {
            "リセットなし",
            "リセットあり"});
			this.shockCountResetWhenOverComboBox.Location = new System.Drawing.Point(197, 109);
			this.shockCountResetWhenOverComboBox.Name = "shockCountResetWhenOverComboBox";
			this.shockCountResetWhenOverComboBox.Size = new System.Drawing.Size(464, 23);
			this.shockCountResetWhenOverComboBox.TabIndex = 7;
			// 
			// shockSendConditionComboBox
			// 
			this.shockSendConditionComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.shockSendConditionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.shockSendConditionComboBox.FormattingEnabled = true;
			this.shockSendConditionComboBox.Items.AddRange(new object[] {
            "なし",
            "閾値超過",
            "閾値超過回数"});
			this.shockSendConditionComboBox.Location = new System.Drawing.Point(197, 22);
			this.shockSendConditionComboBox.Name = "shockSendConditionComboBox";
			this.shockSendConditionComboBox.Size = new System.Drawing.Size(464, 23);
			this.shockSendConditionComboBox.TabIndex = 1;
			// 
			// shockResetTimeLabel
			// 
			this.shockResetTimeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.shockResetTimeLabel.AutoSize = true;
			this.shockResetTimeLabel.Location = new System.Drawing.Point(54, 140);
			this.shockResetTimeLabel.Name = "shockResetTimeLabel";
			this.shockResetTimeLabel.Size = new System.Drawing.Size(137, 15);
			this.shockResetTimeLabel.TabIndex = 8;
			this.shockResetTimeLabel.Text = "閾値超過回数リセット時間";
			// 
			// shockCountResetConditionLabel
			// 
			this.shockCountResetConditionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.shockCountResetConditionLabel.AutoSize = true;
			this.shockCountResetConditionLabel.Location = new System.Drawing.Point(6, 170);
			this.shockCountResetConditionLabel.Name = "shockCountResetConditionLabel";
			this.shockCountResetConditionLabel.Size = new System.Drawing.Size(185, 15);
			this.shockCountResetConditionLabel.TabIndex = 10;
			this.shockCountResetConditionLabel.Text = "閾値超過回数リセット時間計測基準";
			// 
			// shockCountThresholdLabel
			// 
			this.shockCountThresholdLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.shockCountThresholdLabel.AutoSize = true;
			this.shockCountThresholdLabel.Location = new System.Drawing.Point(88, 82);
			this.shockCountThresholdLabel.Name = "shockCountThresholdLabel";
			this.shockCountThresholdLabel.Size = new System.Drawing.Size(103, 15);
			this.shockCountThresholdLabel.TabIndex = 4;
			this.shockCountThresholdLabel.Text = "閾値超過回数上限";
			// 
			// shockCountResetWhenOverLabel
			// 
			this.shockCountResetWhenOverLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.shockCountResetWhenOverLabel.AutoSize = true;
			this.shockCountResetWhenOverLabel.Location = new System.Drawing.Point(52, 112);
			this.shockCountResetWhenOverLabel.Name = "shockCountResetWhenOverLabel";
			this.shockCountResetWhenOverLabel.Size = new System.Drawing.Size(139, 15);
			this.shockCountResetWhenOverLabel.TabIndex = 6;
			this.shockCountResetWhenOverLabel.Text = "閾値超過回数上限時動作";
			// 
			// shockThresholdLabel
			// 
			this.shockThresholdLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.shockThresholdLabel.AutoSize = true;
			this.shockThresholdLabel.Location = new System.Drawing.Point(100, 53);
			this.shockThresholdLabel.Name = "shockThresholdLabel";
			this.shockThresholdLabel.Size = new System.Drawing.Size(91, 15);
			this.shockThresholdLabel.TabIndex = 2;
			this.shockThresholdLabel.Text = "衝撃加速度閾値";
			// 
			// shockConditionLabel
			// 
			this.shockConditionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.shockConditionLabel.AutoSize = true;
			this.shockConditionLabel.Location = new System.Drawing.Point(112, 25);
			this.shockConditionLabel.Name = "shockConditionLabel";
			this.shockConditionLabel.Size = new System.Drawing.Size(79, 15);
			this.shockConditionLabel.TabIndex = 0;
			this.shockConditionLabel.Text = "検出送信条件";
			// 
			// shockResetTimeNumericUpDown
			// 
			this.shockResetTimeNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.shockResetTimeNumericUpDown.Location = new System.Drawing.Point(197, 138);
			this.shockResetTimeNumericUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
			this.shockResetTimeNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.shockResetTimeNumericUpDown.Name = "shockResetTimeNumericUpDown";
			this.shockResetTimeNumericUpDown.Size = new System.Drawing.Size(464, 23);
			this.shockResetTimeNumericUpDown.TabIndex = 9;
			this.shockResetTimeNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// shockCountThresholdNumericUpDown
			// 
			this.shockCountThresholdNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.shockCountThresholdNumericUpDown.Location = new System.Drawing.Point(197, 80);
			this.shockCountThresholdNumericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.shockCountThresholdNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.shockCountThresholdNumericUpDown.Name = "shockCountThresholdNumericUpDown";
			this.shockCountThresholdNumericUpDown.Size = new System.Drawing.Size(464, 23);
			this.shockCountThresholdNumericUpDown.TabIndex = 5;
			this.shockCountThresholdNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// shockThresholdNumericUpDown
			// 
			this.shockThresholdNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.shockThresholdNumericUpDown.DecimalPlaces = 3;
			this.shockThresholdNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			this.shockThresholdNumericUpDown.Location = new System.Drawing.Point(197, 51);
			this.shockThresholdNumericUpDown.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
			this.shockThresholdNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.shockThresholdNumericUpDown.Name = "shockThresholdNumericUpDown";
			this.shockThresholdNumericUpDown.Size = new System.Drawing.Size(464, 23);
			this.shockThresholdNumericUpDown.TabIndex = 3;
			this.shockThresholdNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// angleGroupBox
			// 
			this.angleGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.angleGroupBox.Controls.Add(this.angleThresholdLabel);
			this.angleGroupBox.Controls.Add(this.angleConditionLabel);
			this.angleGroupBox.Controls.Add(this.angleSendConditionCheckedListBox);
			this.angleGroupBox.Controls.Add(this.initialAngleGroupBox);
			this.angleGroupBox.Controls.Add(this.angleThresholdNumericUpDown);
			this.angleGroupBox.Location = new System.Drawing.Point(6, 6);
			this.angleGroupBox.Name = "angleGroupBox";
			this.angleGroupBox.Size = new System.Drawing.Size(667, 237);
			this.angleGroupBox.TabIndex = 0;
			this.angleGroupBox.TabStop = false;
			this.angleGroupBox.Text = "傾斜";
			// 
			// angleThresholdLabel
			// 
			this.angleThresholdLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.angleThresholdLabel.AutoSize = true;
			this.angleThresholdLabel.Location = new System.Drawing.Point(112, 210);
			this.angleThresholdLabel.Name = "angleThresholdLabel";
			this.angleThresholdLabel.Size = new System.Drawing.Size(79, 15);
			this.angleThresholdLabel.TabIndex = 3;
			this.angleThresholdLabel.Text = "傾斜角度閾値";
			// 
			// angleConditionLabel
			// 
			this.angleConditionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.angleConditionLabel.AutoSize = true;
			this.angleConditionLabel.Location = new System.Drawing.Point(112, 175);
			this.angleConditionLabel.Name = "angleConditionLabel";
			this.angleConditionLabel.Size = new System.Drawing.Size(79, 15);
			this.angleConditionLabel.TabIndex = 1;
			this.angleConditionLabel.Text = "検出送信条件";
			// 
			// angleSendConditionCheckedListBox
			// 
			this.angleSendConditionCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.angleSendConditionCheckedListBox.FormattingEnabled = true;
			this.angleSendConditionCheckedListBox.Items.AddRange(new object[] {
            "閾値上方向跨ぎ",
            "閾値下方向跨ぎ"});
			this.angleSendConditionCheckedListBox.Location = new System.Drawing.Point(197, 162);
			this.angleSendConditionCheckedListBox.Name = "angleSendConditionCheckedListBox";
			this.angleSendConditionCheckedListBox.Size = new System.Drawing.Size(464, 40);
			this.angleSendConditionCheckedListBox.TabIndex = 2;
			// 
			// initialAngleGroupBox
			// 
			this.initialAngleGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.initialAngleGroupBox.Controls.Add(this.initialAngleGetButton);
			this.initialAngleGroupBox.Controls.Add(this.angleInitialZLabel);
			this.initialAngleGroupBox.Controls.Add(this.angleInitialYLabel);
			this.initialAngleGroupBox.Controls.Add(this.angleInitialXLabel);
			this.initialAngleGroupBox.Controls.Add(this.angleInitialZNumericUpDown);
			this.initialAngleGroupBox.Controls.Add(this.angleInitialYNumericUpDown);
			this.initialAngleGroupBox.Controls.Add(this.angleInitialXNumericUpDown);
			this.initialAngleGroupBox.Location = new System.Drawing.Point(6, 22);
			this.initialAngleGroupBox.Name = "initialAngleGroupBox";
			this.initialAngleGroupBox.Size = new System.Drawing.Size(655, 134);
			this.initialAngleGroupBox.TabIndex = 0;
			this.initialAngleGroupBox.TabStop = false;
			this.initialAngleGroupBox.Text = "初期姿勢";
			// 
			// initialAngleGetButton
			// 
			this.initialAngleGetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.initialAngleGetButton.Location = new System.Drawing.Point(549, 105);
			this.initialAngleGetButton.Name = "initialAngleGetButton";
			this.initialAngleGetButton.Size = new System.Drawing.Size(100, 23);
			this.initialAngleGetButton.TabIndex = 6;
			this.initialAngleGetButton.Text = "現在姿勢取得";
			this.initialAngleGetButton.UseVisualStyleBackColor = true;
			this.initialAngleGetButton.Click += new System.EventHandler(this.initialAngleGetButton_Click);
			// 
			// angleInitialZLabel
			// 
			this.angleInitialZLabel.AutoSize = true;
			this.angleInitialZLabel.Location = new System.Drawing.Point(171, 78);
			this.angleInitialZLabel.Name = "angleInitialZLabel";
			this.angleInitialZLabel.Size = new System.Drawing.Size(14, 15);
			this.angleInitialZLabel.TabIndex = 4;
			this.angleInitialZLabel.Text = "Z";
			// 
			// angleInitialYLabel
			// 
			this.angleInitialYLabel.AutoSize = true;
			this.angleInitialYLabel.Location = new System.Drawing.Point(171, 49);
			this.angleInitialYLabel.Name = "angleInitialYLabel";
			this.angleInitialYLabel.Size = new System.Drawing.Size(14, 15);
			this.angleInitialYLabel.TabIndex = 2;
			this.angleInitialYLabel.Text = "Y";
			// 
			// angleInitialXLabel
			// 
			this.angleInitialXLabel.AutoSize = true;
			this.angleInitialXLabel.Location = new System.Drawing.Point(171, 20);
			this.angleInitialXLabel.Name = "angleInitialXLabel";
			this.angleInitialXLabel.Size = new System.Drawing.Size(14, 15);
			this.angleInitialXLabel.TabIndex = 0;
			this.angleInitialXLabel.Text = "X";
			// 
			// angleInitialZNumericUpDown
			// 
			this.angleInitialZNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.angleInitialZNumericUpDown.DecimalPlaces = 3;
			this.angleInitialZNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			this.angleInitialZNumericUpDown.Location = new System.Drawing.Point(191, 76);
			this.angleInitialZNumericUpDown.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.angleInitialZNumericUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            -2147483648});
			this.angleInitialZNumericUpDown.Name = "angleInitialZNumericUpDown";
			this.angleInitialZNumericUpDown.Size = new System.Drawing.Size(458, 23);
			this.angleInitialZNumericUpDown.TabIndex = 5;
			// 
			// angleInitialYNumericUpDown
			// 
			this.angleInitialYNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.angleInitialYNumericUpDown.DecimalPlaces = 3;
			this.angleInitialYNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			this.angleInitialYNumericUpDown.Location = new System.Drawing.Point(191, 47);
			this.angleInitialYNumericUpDown.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.angleInitialYNumericUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            -2147483648});
			this.angleInitialYNumericUpDown.Name = "angleInitialYNumericUpDown";
			this.angleInitialYNumericUpDown.Size = new System.Drawing.Size(458, 23);
			this.angleInitialYNumericUpDown.TabIndex = 3;
			// 
			// angleInitialXNumericUpDown
			// 
			this.angleInitialXNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.angleInitialXNumericUpDown.DecimalPlaces = 3;
			this.angleInitialXNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			this.angleInitialXNumericUpDown.Location = new System.Drawing.Point(191, 18);
			this.angleInitialXNumericUpDown.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.angleInitialXNumericUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            -2147483648});
			this.angleInitialXNumericUpDown.Name = "angleInitialXNumericUpDown";
			this.angleInitialXNumericUpDown.Size = new System.Drawing.Size(458, 23);
			this.angleInitialXNumericUpDown.TabIndex = 1;
			// 
			// angleThresholdNumericUpDown
			// 
			this.angleThresholdNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.angleThresholdNumericUpDown.Location = new System.Drawing.Point(197, 208);
			this.angleThresholdNumericUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.angleThresholdNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.angleThresholdNumericUpDown.Name = "angleThresholdNumericUpDown";
			this.angleThresholdNumericUpDown.Size = new System.Drawing.Size(464, 23);
			this.angleThresholdNumericUpDown.TabIndex = 4;
			this.angleThresholdNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// TempTabPage
			// 
			this.TempTabPage.Controls.Add(this.tempSettingControl);
			this.TempTabPage.Location = new System.Drawing.Point(4, 44);
			this.TempTabPage.Name = "TempTabPage";
			this.TempTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.TempTabPage.Size = new System.Drawing.Size(679, 554);
			this.TempTabPage.TabIndex = 12;
			this.TempTabPage.Text = "内部温度";
			this.TempTabPage.UseVisualStyleBackColor = true;
			// 
			// tempSettingControl
			// 
			this.tempSettingControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tempSettingControl.Location = new System.Drawing.Point(6, 6);
			this.tempSettingControl.MaxLowerThreshold = new decimal(new int[] {
            85,
            0,
            0,
            0});
			this.tempSettingControl.MaxUpperThreshold = new decimal(new int[] {
            85,
            0,
            0,
            0});
			this.tempSettingControl.MinLowerThreshold = new decimal(new int[] {
            40,
            0,
            0,
            -2147483648});
			this.tempSettingControl.MinUpperThreshold = new decimal(new int[] {
            40,
            0,
            0,
            -2147483648});
			this.tempSettingControl.Name = "tempSettingControl";
			this.tempSettingControl.Size = new System.Drawing.Size(667, 132);
			this.tempSettingControl.TabIndex = 0;
			// 
			// VoltTabPage
			// 
			this.VoltTabPage.Controls.Add(this.tableLayoutPanel1);
			this.VoltTabPage.Location = new System.Drawing.Point(4, 44);
			this.VoltTabPage.Name = "VoltTabPage";
			this.VoltTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.VoltTabPage.Size = new System.Drawing.Size(679, 554);
			this.VoltTabPage.TabIndex = 10;
			this.VoltTabPage.Text = "電圧";
			this.VoltTabPage.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.inputVoltGroupBox, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.capVoltGroupBox, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(673, 548);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// inputVoltGroupBox
			// 
			this.inputVoltGroupBox.Controls.Add(this.inputVoltSettingControl);
			this.inputVoltGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.inputVoltGroupBox.Location = new System.Drawing.Point(3, 3);
			this.inputVoltGroupBox.Name = "inputVoltGroupBox";
			this.inputVoltGroupBox.Size = new System.Drawing.Size(667, 268);
			this.inputVoltGroupBox.TabIndex = 0;
			this.inputVoltGroupBox.TabStop = false;
			this.inputVoltGroupBox.Text = "入力電圧";
			// 
			// inputVoltSettingControl
			// 
			this.inputVoltSettingControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.inputVoltSettingControl.Location = new System.Drawing.Point(3, 19);
			this.inputVoltSettingControl.MaxLowerThreshold = new decimal(new int[] {
            552,
            0,
            0,
            131072});
			this.inputVoltSettingControl.MaxUpperThreshold = new decimal(new int[] {
            552,
            0,
            0,
            131072});
			this.inputVoltSettingControl.MinLowerThreshold = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.inputVoltSettingControl.MinUpperThreshold = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.inputVoltSettingControl.Name = "inputVoltSettingControl";
			this.inputVoltSettingControl.Size = new System.Drawing.Size(661, 246);
			this.inputVoltSettingControl.TabIndex = 0;
			// 
			// capVoltGroupBox
			// 
			this.capVoltGroupBox.Controls.Add(this.capVoltSettingControl);
			this.capVoltGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.capVoltGroupBox.Location = new System.Drawing.Point(3, 277);
			this.capVoltGroupBox.Name = "capVoltGroupBox";
			this.capVoltGroupBox.Size = new System.Drawing.Size(667, 268);
			this.capVoltGroupBox.TabIndex = 1;
			this.capVoltGroupBox.TabStop = false;
			this.capVoltGroupBox.Text = "キャパシタ電圧";
			// 
			// capVoltSettingControl
			// 
			this.capVoltSettingControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.capVoltSettingControl.Location = new System.Drawing.Point(3, 19);
			this.capVoltSettingControl.MaxLowerThreshold = new decimal(new int[] {
            345,
            0,
            0,
            131072});
			this.capVoltSettingControl.MaxUpperThreshold = new decimal(new int[] {
            345,
            0,
            0,
            131072});
			this.capVoltSettingControl.MinLowerThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.capVoltSettingControl.MinUpperThreshold = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.capVoltSettingControl.Name = "capVoltSettingControl";
			this.capVoltSettingControl.Size = new System.Drawing.Size(661, 246);
			this.capVoltSettingControl.TabIndex = 0;
			// 
			// MsgTabPage
			// 
			this.MsgTabPage.Controls.Add(this.msgFlowLayoutPanel);
			this.MsgTabPage.Location = new System.Drawing.Point(4, 44);
			this.MsgTabPage.Name = "MsgTabPage";
			this.MsgTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.MsgTabPage.Size = new System.Drawing.Size(679, 554);
			this.MsgTabPage.TabIndex = 0;
			this.MsgTabPage.Text = "送信メッセージ";
			this.MsgTabPage.UseVisualStyleBackColor = true;
			// 
			// msgFlowLayoutPanel
			// 
			this.msgFlowLayoutPanel.Controls.Add(this.msgPanel1);
			this.msgFlowLayoutPanel.Controls.Add(this.msgDIPanel);
			this.msgFlowLayoutPanel.Controls.Add(this.msgDOStateCheckBox);
			this.msgFlowLayoutPanel.Controls.Add(this.msgAIRawValueGroupBox);
			this.msgFlowLayoutPanel.Controls.Add(this.msgAIVoltGroupBox);
			this.msgFlowLayoutPanel.Controls.Add(this.serialCommPanel);
			this.msgFlowLayoutPanel.Controls.Add(this.msgSenSuGroupBox);
			this.msgFlowLayoutPanel.Controls.Add(this.msgMODBUSGroupBox);
			this.msgFlowLayoutPanel.Controls.Add(this.msgUNISONetGroupBox);
			this.msgFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.msgFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.msgFlowLayoutPanel.Location = new System.Drawing.Point(3, 3);
			this.msgFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.msgFlowLayoutPanel.Name = "msgFlowLayoutPanel";
			this.msgFlowLayoutPanel.Size = new System.Drawing.Size(673, 548);
			this.msgFlowLayoutPanel.TabIndex = 22;
			// 
			// msgPanel1
			// 
			this.msgPanel1.Controls.Add(this.timeComboBox);
			this.msgPanel1.Controls.Add(this.timeLabel);
			this.msgPanel1.Controls.Add(this.msgInputRawValueCheckBox);
			this.msgPanel1.Controls.Add(this.msgGnssPositionCheckBox);
			this.msgPanel1.Controls.Add(this.msgAccelShockCheckBox);
			this.msgPanel1.Controls.Add(this.msgGnssKnotCheckBox);
			this.msgPanel1.Controls.Add(this.msgCapVoltCheckBox);
			this.msgPanel1.Controls.Add(this.msgGnssDirectionCheckBox);
			this.msgPanel1.Controls.Add(this.msgInputVoltCheckBox);
			this.msgPanel1.Controls.Add(this.msgAccelRawValueCheckBox);
			this.msgPanel1.Controls.Add(this.msgCapRawValueCheckBox);
			this.msgPanel1.Controls.Add(this.msgAccelAngleCheckBox);
			this.msgPanel1.Controls.Add(this.msgTempCheckBox);
			this.msgPanel1.Controls.Add(this.msgRawTempCheckBox);
			this.msgPanel1.Location = new System.Drawing.Point(0, 0);
			this.msgPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.msgPanel1.Name = "msgPanel1";
			this.msgPanel1.Size = new System.Drawing.Size(173, 329);
			this.msgPanel1.TabIndex = 0;
			// 
			// timeComboBox
			// 
			this.timeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.timeComboBox.FormattingEnabled = true;
			this.timeComboBox.Items.AddRange(new object[] {
            "なし",
            "年月日時分秒(32bit)",
            "分秒(16bit)"});
			this.timeComboBox.Location = new System.Drawing.Point(40, 4);
			this.timeComboBox.Name = "timeComboBox";
			this.timeComboBox.Size = new System.Drawing.Size(130, 23);
			this.timeComboBox.TabIndex = 1;
			// 
			// timeLabel
			// 
			this.timeLabel.AutoSize = true;
			this.timeLabel.Location = new System.Drawing.Point(3, 6);
			this.timeLabel.Name = "timeLabel";
			this.timeLabel.Size = new System.Drawing.Size(31, 15);
			this.timeLabel.TabIndex = 0;
			this.timeLabel.Text = "時刻";
			// 
			// msgInputRawValueCheckBox
			// 
			this.msgInputRawValueCheckBox.AutoSize = true;
			this.msgInputRawValueCheckBox.Location = new System.Drawing.Point(3, 32);
			this.msgInputRawValueCheckBox.Name = "msgInputRawValueCheckBox";
			this.msgInputRawValueCheckBox.Size = new System.Drawing.Size(132, 19);
			this.msgInputRawValueCheckBox.TabIndex = 2;
			this.msgInputRawValueCheckBox.Text = "入力電圧(サンプル値)";
			this.msgInputRawValueCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgGnssPositionCheckBox
			// 
			this.msgGnssPositionCheckBox.AutoSize = true;
			this.msgGnssPositionCheckBox.Location = new System.Drawing.Point(3, 257);
			this.msgGnssPositionCheckBox.Name = "msgGnssPositionCheckBox";
			this.msgGnssPositionCheckBox.Size = new System.Drawing.Size(80, 19);
			this.msgGnssPositionCheckBox.TabIndex = 11;
			this.msgGnssPositionCheckBox.Text = "緯度・経度";
			this.msgGnssPositionCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgAccelShockCheckBox
			// 
			this.msgAccelShockCheckBox.AutoSize = true;
			this.msgAccelShockCheckBox.Location = new System.Drawing.Point(3, 232);
			this.msgAccelShockCheckBox.Name = "msgAccelShockCheckBox";
			this.msgAccelShockCheckBox.Size = new System.Drawing.Size(50, 19);
			this.msgAccelShockCheckBox.TabIndex = 10;
			this.msgAccelShockCheckBox.Text = "衝撃";
			this.msgAccelShockCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgGnssKnotCheckBox
			// 
			this.msgGnssKnotCheckBox.AutoSize = true;
			this.msgGnssKnotCheckBox.Location = new System.Drawing.Point(3, 282);
			this.msgGnssKnotCheckBox.Name = "msgGnssKnotCheckBox";
			this.msgGnssKnotCheckBox.Size = new System.Drawing.Size(50, 19);
			this.msgGnssKnotCheckBox.TabIndex = 12;
			this.msgGnssKnotCheckBox.Text = "速度";
			this.msgGnssKnotCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgCapVoltCheckBox
			// 
			this.msgCapVoltCheckBox.AutoSize = true;
			this.msgCapVoltCheckBox.Location = new System.Drawing.Point(3, 107);
			this.msgCapVoltCheckBox.Name = "msgCapVoltCheckBox";
			this.msgCapVoltCheckBox.Size = new System.Drawing.Size(140, 19);
			this.msgCapVoltCheckBox.TabIndex = 5;
			this.msgCapVoltCheckBox.Text = "キャパシタ電圧(電圧値)";
			this.msgCapVoltCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgGnssDirectionCheckBox
			// 
			this.msgGnssDirectionCheckBox.AutoSize = true;
			this.msgGnssDirectionCheckBox.Location = new System.Drawing.Point(3, 307);
			this.msgGnssDirectionCheckBox.Name = "msgGnssDirectionCheckBox";
			this.msgGnssDirectionCheckBox.Size = new System.Drawing.Size(74, 19);
			this.msgGnssDirectionCheckBox.TabIndex = 13;
			this.msgGnssDirectionCheckBox.Text = "進行方向";
			this.msgGnssDirectionCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgInputVoltCheckBox
			// 
			this.msgInputVoltCheckBox.AutoSize = true;
			this.msgInputVoltCheckBox.Location = new System.Drawing.Point(3, 57);
			this.msgInputVoltCheckBox.Name = "msgInputVoltCheckBox";
			this.msgInputVoltCheckBox.Size = new System.Drawing.Size(118, 19);
			this.msgInputVoltCheckBox.TabIndex = 3;
			this.msgInputVoltCheckBox.Text = "入力電圧(電圧値)";
			this.msgInputVoltCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgAccelRawValueCheckBox
			// 
			this.msgAccelRawValueCheckBox.AutoSize = true;
			this.msgAccelRawValueCheckBox.Location = new System.Drawing.Point(3, 182);
			this.msgAccelRawValueCheckBox.Name = "msgAccelRawValueCheckBox";
			this.msgAccelRawValueCheckBox.Size = new System.Drawing.Size(120, 19);
			this.msgAccelRawValueCheckBox.TabIndex = 8;
			this.msgAccelRawValueCheckBox.Text = "加速度(サンプル値)";
			this.msgAccelRawValueCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgCapRawValueCheckBox
			// 
			this.msgCapRawValueCheckBox.AutoSize = true;
			this.msgCapRawValueCheckBox.Location = new System.Drawing.Point(3, 82);
			this.msgCapRawValueCheckBox.Name = "msgCapRawValueCheckBox";
			this.msgCapRawValueCheckBox.Size = new System.Drawing.Size(154, 19);
			this.msgCapRawValueCheckBox.TabIndex = 4;
			this.msgCapRawValueCheckBox.Text = "キャパシタ電圧(サンプル値)";
			this.msgCapRawValueCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgAccelAngleCheckBox
			// 
			this.msgAccelAngleCheckBox.AutoSize = true;
			this.msgAccelAngleCheckBox.Location = new System.Drawing.Point(3, 207);
			this.msgAccelAngleCheckBox.Name = "msgAccelAngleCheckBox";
			this.msgAccelAngleCheckBox.Size = new System.Drawing.Size(74, 19);
			this.msgAccelAngleCheckBox.TabIndex = 9;
			this.msgAccelAngleCheckBox.Text = "傾斜角度";
			this.msgAccelAngleCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgTempCheckBox
			// 
			this.msgTempCheckBox.AutoSize = true;
			this.msgTempCheckBox.Location = new System.Drawing.Point(3, 157);
			this.msgTempCheckBox.Name = "msgTempCheckBox";
			this.msgTempCheckBox.Size = new System.Drawing.Size(74, 19);
			this.msgTempCheckBox.TabIndex = 7;
			this.msgTempCheckBox.Text = "内部温度";
			this.msgTempCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgRawTempCheckBox
			// 
			this.msgRawTempCheckBox.AutoSize = true;
			this.msgRawTempCheckBox.Location = new System.Drawing.Point(3, 132);
			this.msgRawTempCheckBox.Name = "msgRawTempCheckBox";
			this.msgRawTempCheckBox.Size = new System.Drawing.Size(132, 19);
			this.msgRawTempCheckBox.TabIndex = 6;
			this.msgRawTempCheckBox.Text = "内部温度(サンプル値)";
			this.msgRawTempCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgDIPanel
			// 
			this.msgDIPanel.Controls.Add(this.msgDICountGroupBox);
			this.msgDIPanel.Controls.Add(this.msgDIStateCheckBox);
			this.msgDIPanel.Location = new System.Drawing.Point(173, 0);
			this.msgDIPanel.Margin = new System.Windows.Forms.Padding(0);
			this.msgDIPanel.Name = "msgDIPanel";
			this.msgDIPanel.Size = new System.Drawing.Size(173, 253);
			this.msgDIPanel.TabIndex = 1;
			// 
			// msgDICountGroupBox
			// 
			this.msgDICountGroupBox.Controls.Add(this.msgDI5CountCheckBox);
			this.msgDICountGroupBox.Controls.Add(this.msgDI8CountCheckBox);
			this.msgDICountGroupBox.Controls.Add(this.msgDI1CountCheckBox);
			this.msgDICountGroupBox.Controls.Add(this.msgDI6CountCheckBox);
			this.msgDICountGroupBox.Controls.Add(this.msgDI4CountCheckBox);
			this.msgDICountGroupBox.Controls.Add(this.msgDI7CountCheckBox);
			this.msgDICountGroupBox.Controls.Add(this.msgDI2CountCheckBox);
			this.msgDICountGroupBox.Controls.Add(this.msgDI3CountCheckBox);
			this.msgDICountGroupBox.Location = new System.Drawing.Point(3, 28);
			this.msgDICountGroupBox.Name = "msgDICountGroupBox";
			this.msgDICountGroupBox.Size = new System.Drawing.Size(167, 222);
			this.msgDICountGroupBox.TabIndex = 1;
			this.msgDICountGroupBox.TabStop = false;
			this.msgDICountGroupBox.Text = "デジタル入力パルスカウント";
			// 
			// msgDI5CountCheckBox
			// 
			this.msgDI5CountCheckBox.AutoSize = true;
			this.msgDI5CountCheckBox.Location = new System.Drawing.Point(6, 122);
			this.msgDI5CountCheckBox.Name = "msgDI5CountCheckBox";
			this.msgDI5CountCheckBox.Size = new System.Drawing.Size(43, 19);
			this.msgDI5CountCheckBox.TabIndex = 4;
			this.msgDI5CountCheckBox.Text = "DI5";
			this.msgDI5CountCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgDI8CountCheckBox
			// 
			this.msgDI8CountCheckBox.AutoSize = true;
			this.msgDI8CountCheckBox.Location = new System.Drawing.Point(6, 197);
			this.msgDI8CountCheckBox.Name = "msgDI8CountCheckBox";
			this.msgDI8CountCheckBox.Size = new System.Drawing.Size(43, 19);
			this.msgDI8CountCheckBox.TabIndex = 7;
			this.msgDI8CountCheckBox.Text = "DI8";
			this.msgDI8CountCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgDI1CountCheckBox
			// 
			this.msgDI1CountCheckBox.AutoSize = true;
			this.msgDI1CountCheckBox.Location = new System.Drawing.Point(6, 22);
			this.msgDI1CountCheckBox.Name = "msgDI1CountCheckBox";
			this.msgDI1CountCheckBox.Size = new System.Drawing.Size(43, 19);
			this.msgDI1CountCheckBox.TabIndex = 0;
			this.msgDI1CountCheckBox.Text = "DI1";
			this.msgDI1CountCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgDI6CountCheckBox
			// 
			this.msgDI6CountCheckBox.AutoSize = true;
			this.msgDI6CountCheckBox.Location = new System.Drawing.Point(6, 147);
			this.msgDI6CountCheckBox.Name = "msgDI6CountCheckBox";
			this.msgDI6CountCheckBox.Size = new System.Drawing.Size(43, 19);
			this.msgDI6CountCheckBox.TabIndex = 5;
			this.msgDI6CountCheckBox.Text = "DI6";
			this.msgDI6CountCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgDI4CountCheckBox
			// 
			this.msgDI4CountCheckBox.AutoSize = true;
			this.msgDI4CountCheckBox.Location = new System.Drawing.Point(6, 97);
			this.msgDI4CountCheckBox.Name = "msgDI4CountCheckBox";
			this.msgDI4CountCheckBox.Size = new System.Drawing.Size(43, 19);
			this.msgDI4CountCheckBox.TabIndex = 3;
			this.msgDI4CountCheckBox.Text = "DI4";
			this.msgDI4CountCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgDI7CountCheckBox
			// 
			this.msgDI7CountCheckBox.AutoSize = true;
			this.msgDI7CountCheckBox.Location = new System.Drawing.Point(6, 172);
			this.msgDI7CountCheckBox.Name = "msgDI7CountCheckBox";
			this.msgDI7CountCheckBox.Size = new System.Drawing.Size(43, 19);
			this.msgDI7CountCheckBox.TabIndex = 6;
			this.msgDI7CountCheckBox.Text = "DI7";
			this.msgDI7CountCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgDI2CountCheckBox
			// 
			this.msgDI2CountCheckBox.AutoSize = true;
			this.msgDI2CountCheckBox.Location = new System.Drawing.Point(6, 47);
			this.msgDI2CountCheckBox.Name = "msgDI2CountCheckBox";
			this.msgDI2CountCheckBox.Size = new System.Drawing.Size(43, 19);
			this.msgDI2CountCheckBox.TabIndex = 1;
			this.msgDI2CountCheckBox.Text = "DI2";
			this.msgDI2CountCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgDI3CountCheckBox
			// 
			this.msgDI3CountCheckBox.AutoSize = true;
			this.msgDI3CountCheckBox.Location = new System.Drawing.Point(6, 72);
			this.msgDI3CountCheckBox.Name = "msgDI3CountCheckBox";
			this.msgDI3CountCheckBox.Size = new System.Drawing.Size(43, 19);
			this.msgDI3CountCheckBox.TabIndex = 2;
			this.msgDI3CountCheckBox.Text = "DI3";
			this.msgDI3CountCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgDIStateCheckBox
			// 
			this.msgDIStateCheckBox.AutoSize = true;
			this.msgDIStateCheckBox.Location = new System.Drawing.Point(3, 3);
			this.msgDIStateCheckBox.Name = "msgDIStateCheckBox";
			this.msgDIStateCheckBox.Size = new System.Drawing.Size(88, 19);
			this.msgDIStateCheckBox.TabIndex = 0;
			this.msgDIStateCheckBox.Text = "デジタル入力";
			this.msgDIStateCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgDOStateCheckBox
			// 
			this.msgDOStateCheckBox.AutoSize = true;
			this.msgDOStateCheckBox.Location = new System.Drawing.Point(176, 256);
			this.msgDOStateCheckBox.Name = "msgDOStateCheckBox";
			this.msgDOStateCheckBox.Size = new System.Drawing.Size(88, 19);
			this.msgDOStateCheckBox.TabIndex = 2;
			this.msgDOStateCheckBox.Text = "デジタル出力";
			this.msgDOStateCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgAIRawValueGroupBox
			// 
			this.msgAIRawValueGroupBox.Controls.Add(this.msgAI1RawValueCheckBox);
			this.msgAIRawValueGroupBox.Controls.Add(this.msgAI2RawValueCheckBox);
			this.msgAIRawValueGroupBox.Controls.Add(this.msgAI3RawValueCheckBox);
			this.msgAIRawValueGroupBox.Location = new System.Drawing.Point(176, 281);
			this.msgAIRawValueGroupBox.Name = "msgAIRawValueGroupBox";
			this.msgAIRawValueGroupBox.Size = new System.Drawing.Size(167, 97);
			this.msgAIRawValueGroupBox.TabIndex = 3;
			this.msgAIRawValueGroupBox.TabStop = false;
			this.msgAIRawValueGroupBox.Text = "アナログ入力(サンプル値)";
			// 
			// msgAI1RawValueCheckBox
			// 
			this.msgAI1RawValueCheckBox.AutoSize = true;
			this.msgAI1RawValueCheckBox.Location = new System.Drawing.Point(6, 22);
			this.msgAI1RawValueCheckBox.Name = "msgAI1RawValueCheckBox";
			this.msgAI1RawValueCheckBox.Size = new System.Drawing.Size(43, 19);
			this.msgAI1RawValueCheckBox.TabIndex = 0;
			this.msgAI1RawValueCheckBox.Text = "AI1";
			this.msgAI1RawValueCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgAI2RawValueCheckBox
			// 
			this.msgAI2RawValueCheckBox.AutoSize = true;
			this.msgAI2RawValueCheckBox.Location = new System.Drawing.Point(6, 47);
			this.msgAI2RawValueCheckBox.Name = "msgAI2RawValueCheckBox";
			this.msgAI2RawValueCheckBox.Size = new System.Drawing.Size(43, 19);
			this.msgAI2RawValueCheckBox.TabIndex = 1;
			this.msgAI2RawValueCheckBox.Text = "AI2";
			this.msgAI2RawValueCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgAI3RawValueCheckBox
			// 
			this.msgAI3RawValueCheckBox.AutoSize = true;
			this.msgAI3RawValueCheckBox.Location = new System.Drawing.Point(6, 72);
			this.msgAI3RawValueCheckBox.Name = "msgAI3RawValueCheckBox";
			this.msgAI3RawValueCheckBox.Size = new System.Drawing.Size(43, 19);
			this.msgAI3RawValueCheckBox.TabIndex = 2;
			this.msgAI3RawValueCheckBox.Text = "AI3";
			this.msgAI3RawValueCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgAIVoltGroupBox
			// 
			this.msgAIVoltGroupBox.Controls.Add(this.msgAI1VoltCheckBox);
			this.msgAIVoltGroupBox.Controls.Add(this.msgAI2VoltCheckBox);
			this.msgAIVoltGroupBox.Controls.Add(this.msgAI3VoltCheckBox);
			this.msgFlowLayoutPanel.SetFlowBreak(this.msgAIVoltGroupBox, true);
			this.msgAIVoltGroupBox.Location = new System.Drawing.Point(176, 384);
			this.msgAIVoltGroupBox.Name = "msgAIVoltGroupBox";
			this.msgAIVoltGroupBox.Size = new System.Drawing.Size(167, 97);
			this.msgAIVoltGroupBox.TabIndex = 4;
			this.msgAIVoltGroupBox.TabStop = false;
			this.msgAIVoltGroupBox.Text = "アナログ入力(電圧値)";
			// 
			// msgAI1VoltCheckBox
			// 
			this.msgAI1VoltCheckBox.AutoSize = true;
			this.msgAI1VoltCheckBox.Location = new System.Drawing.Point(6, 22);
			this.msgAI1VoltCheckBox.Name = "msgAI1VoltCheckBox";
			this.msgAI1VoltCheckBox.Size = new System.Drawing.Size(43, 19);
			this.msgAI1VoltCheckBox.TabIndex = 0;
			this.msgAI1VoltCheckBox.Text = "AI1";
			this.msgAI1VoltCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgAI2VoltCheckBox
			// 
			this.msgAI2VoltCheckBox.AutoSize = true;
			this.msgAI2VoltCheckBox.Location = new System.Drawing.Point(6, 47);
			this.msgAI2VoltCheckBox.Name = "msgAI2VoltCheckBox";
			this.msgAI2VoltCheckBox.Size = new System.Drawing.Size(43, 19);
			this.msgAI2VoltCheckBox.TabIndex = 1;
			this.msgAI2VoltCheckBox.Text = "AI2";
			this.msgAI2VoltCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgAI3VoltCheckBox
			// 
			this.msgAI3VoltCheckBox.AutoSize = true;
			this.msgAI3VoltCheckBox.Location = new System.Drawing.Point(6, 72);
			this.msgAI3VoltCheckBox.Name = "msgAI3VoltCheckBox";
			this.msgAI3VoltCheckBox.Size = new System.Drawing.Size(43, 19);
			this.msgAI3VoltCheckBox.TabIndex = 2;
			this.msgAI3VoltCheckBox.Text = "AI3";
			this.msgAI3VoltCheckBox.UseVisualStyleBackColor = true;
			// 
			// serialCommPanel
			// 
			this.serialCommPanel.Controls.Add(this.serialCommTypeComboBox);
			this.serialCommPanel.Controls.Add(this.serialCommTypeLabel);
			this.serialCommPanel.Location = new System.Drawing.Point(349, 3);
			this.serialCommPanel.Name = "serialCommPanel";
			this.serialCommPanel.Size = new System.Drawing.Size(167, 29);
			this.serialCommPanel.TabIndex = 6;
			// 
			// serialCommTypeComboBox
			// 
			this.serialCommTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.serialCommTypeComboBox.FormattingEnabled = true;
			this.serialCommTypeComboBox.Location = new System.Drawing.Point(77, 3);
			this.serialCommTypeComboBox.Name = "serialCommTypeComboBox";
			this.serialCommTypeComboBox.Size = new System.Drawing.Size(87, 23);
			this.serialCommTypeComboBox.TabIndex = 1;
			// 
			// serialCommTypeLabel
			// 
			this.serialCommTypeLabel.AutoSize = true;
			this.serialCommTypeLabel.Location = new System.Drawing.Point(3, 6);
			this.serialCommTypeLabel.Name = "serialCommTypeLabel";
			this.serialCommTypeLabel.Size = new System.Drawing.Size(68, 15);
			this.serialCommTypeLabel.TabIndex = 0;
			this.serialCommTypeLabel.Text = "シリアル通信";
			// 
			// msgSenSuGroupBox
			// 
			this.msgSenSuGroupBox.Controls.Add(this.msgSenSuWindSpeedCheckBox);
			this.msgSenSuGroupBox.Controls.Add(this.msgSenSuValueTypeCheckBox);
			this.msgSenSuGroupBox.Controls.Add(this.msgSenSuTypeFlagCheckBox);
			this.msgSenSuGroupBox.Controls.Add(this.msgSenSuPressureCheckBox);
			this.msgSenSuGroupBox.Controls.Add(this.msgSenSuLightCheckBox);
			this.msgSenSuGroupBox.Controls.Add(this.msgSenSuUVIndexCheckBox);
			this.msgSenSuGroupBox.Controls.Add(this.msgSenSuLowBattCheckBox);
			this.msgSenSuGroupBox.Controls.Add(this.msgSenSuGustSpeedCheckBox);
			this.msgSenSuGroupBox.Controls.Add(this.msgSenSuHumidityCheckBox);
			this.msgSenSuGroupBox.Controls.Add(this.msgSenSuRainCheckBox);
			this.msgSenSuGroupBox.Controls.Add(this.msgSenSuDirectionCheckBox);
			this.msgSenSuGroupBox.Controls.Add(this.msgSenSuTempCheckBox);
			this.msgSenSuGroupBox.Location = new System.Drawing.Point(349, 38);
			this.msgSenSuGroupBox.Name = "msgSenSuGroupBox";
			this.msgSenSuGroupBox.Size = new System.Drawing.Size(167, 322);
			this.msgSenSuGroupBox.TabIndex = 5;
			this.msgSenSuGroupBox.TabStop = false;
			this.msgSenSuGroupBox.Text = "SenSu-1510/1520";
			// 
			// msgSenSuWindSpeedCheckBox
			// 
			this.msgSenSuWindSpeedCheckBox.AutoSize = true;
			this.msgSenSuWindSpeedCheckBox.Location = new System.Drawing.Point(6, 122);
			this.msgSenSuWindSpeedCheckBox.Name = "msgSenSuWindSpeedCheckBox";
			this.msgSenSuWindSpeedCheckBox.Size = new System.Drawing.Size(50, 19);
			this.msgSenSuWindSpeedCheckBox.TabIndex = 4;
			this.msgSenSuWindSpeedCheckBox.Text = "風速";
			this.msgSenSuWindSpeedCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgSenSuValueTypeCheckBox
			// 
			this.msgSenSuValueTypeCheckBox.AutoSize = true;
			this.msgSenSuValueTypeCheckBox.Location = new System.Drawing.Point(6, 297);
			this.msgSenSuValueTypeCheckBox.Name = "msgSenSuValueTypeCheckBox";
			this.msgSenSuValueTypeCheckBox.Size = new System.Drawing.Size(124, 19);
			this.msgSenSuValueTypeCheckBox.TabIndex = 11;
			this.msgSenSuValueTypeCheckBox.Text = "送信データ形式情報";
			this.msgSenSuValueTypeCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgSenSuTypeFlagCheckBox
			// 
			this.msgSenSuTypeFlagCheckBox.AutoSize = true;
			this.msgSenSuTypeFlagCheckBox.Location = new System.Drawing.Point(6, 272);
			this.msgSenSuTypeFlagCheckBox.Name = "msgSenSuTypeFlagCheckBox";
			this.msgSenSuTypeFlagCheckBox.Size = new System.Drawing.Size(98, 19);
			this.msgSenSuTypeFlagCheckBox.TabIndex = 10;
			this.msgSenSuTypeFlagCheckBox.Text = "機種判別情報";
			this.msgSenSuTypeFlagCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgSenSuPressureCheckBox
			// 
			this.msgSenSuPressureCheckBox.AutoSize = true;
			this.msgSenSuPressureCheckBox.Location = new System.Drawing.Point(6, 247);
			this.msgSenSuPressureCheckBox.Name = "msgSenSuPressureCheckBox";
			this.msgSenSuPressureCheckBox.Size = new System.Drawing.Size(50, 19);
			this.msgSenSuPressureCheckBox.TabIndex = 9;
			this.msgSenSuPressureCheckBox.Text = "気圧";
			this.msgSenSuPressureCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgSenSuLightCheckBox
			// 
			this.msgSenSuLightCheckBox.AutoSize = true;
			this.msgSenSuLightCheckBox.Location = new System.Drawing.Point(6, 222);
			this.msgSenSuLightCheckBox.Name = "msgSenSuLightCheckBox";
			this.msgSenSuLightCheckBox.Size = new System.Drawing.Size(50, 19);
			this.msgSenSuLightCheckBox.TabIndex = 8;
			this.msgSenSuLightCheckBox.Text = "照度";
			this.msgSenSuLightCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgSenSuUVIndexCheckBox
			// 
			this.msgSenSuUVIndexCheckBox.AutoSize = true;
			this.msgSenSuUVIndexCheckBox.Location = new System.Drawing.Point(6, 197);
			this.msgSenSuUVIndexCheckBox.Name = "msgSenSuUVIndexCheckBox";
			this.msgSenSuUVIndexCheckBox.Size = new System.Drawing.Size(74, 19);
			this.msgSenSuUVIndexCheckBox.TabIndex = 7;
			this.msgSenSuUVIndexCheckBox.Text = "紫外線量";
			this.msgSenSuUVIndexCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgSenSuLowBattCheckBox
			// 
			this.msgSenSuLowBattCheckBox.AutoSize = true;
			this.msgSenSuLowBattCheckBox.Location = new System.Drawing.Point(6, 22);
			this.msgSenSuLowBattCheckBox.Name = "msgSenSuLowBattCheckBox";
			this.msgSenSuLowBattCheckBox.Size = new System.Drawing.Size(98, 19);
			this.msgSenSuLowBattCheckBox.TabIndex = 0;
			this.msgSenSuLowBattCheckBox.Text = "電池電圧低下";
			this.msgSenSuLowBattCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgSenSuGustSpeedCheckBox
			// 
			this.msgSenSuGustSpeedCheckBox.AutoSize = true;
			this.msgSenSuGustSpeedCheckBox.Location = new System.Drawing.Point(6, 147);
			this.msgSenSuGustSpeedCheckBox.Name = "msgSenSuGustSpeedCheckBox";
			this.msgSenSuGustSpeedCheckBox.Size = new System.Drawing.Size(74, 19);
			this.msgSenSuGustSpeedCheckBox.TabIndex = 5;
			this.msgSenSuGustSpeedCheckBox.Text = "瞬間風速";
			this.msgSenSuGustSpeedCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgSenSuHumidityCheckBox
			// 
			this.msgSenSuHumidityCheckBox.AutoSize = true;
			this.msgSenSuHumidityCheckBox.Location = new System.Drawing.Point(6, 97);
			this.msgSenSuHumidityCheckBox.Name = "msgSenSuHumidityCheckBox";
			this.msgSenSuHumidityCheckBox.Size = new System.Drawing.Size(50, 19);
			this.msgSenSuHumidityCheckBox.TabIndex = 3;
			this.msgSenSuHumidityCheckBox.Text = "湿度";
			this.msgSenSuHumidityCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgSenSuRainCheckBox
			// 
			this.msgSenSuRainCheckBox.AutoSize = true;
			this.msgSenSuRainCheckBox.Location = new System.Drawing.Point(6, 172);
			this.msgSenSuRainCheckBox.Name = "msgSenSuRainCheckBox";
			this.msgSenSuRainCheckBox.Size = new System.Drawing.Size(50, 19);
			this.msgSenSuRainCheckBox.TabIndex = 6;
			this.msgSenSuRainCheckBox.Text = "雨量";
			this.msgSenSuRainCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgSenSuDirectionCheckBox
			// 
			this.msgSenSuDirectionCheckBox.AutoSize = true;
			this.msgSenSuDirectionCheckBox.Location = new System.Drawing.Point(6, 47);
			this.msgSenSuDirectionCheckBox.Name = "msgSenSuDirectionCheckBox";
			this.msgSenSuDirectionCheckBox.Size = new System.Drawing.Size(50, 19);
			this.msgSenSuDirectionCheckBox.TabIndex = 1;
			this.msgSenSuDirectionCheckBox.Text = "風向";
			this.msgSenSuDirectionCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgSenSuTempCheckBox
			// 
			this.msgSenSuTempCheckBox.AutoSize = true;
			this.msgSenSuTempCheckBox.Location = new System.Drawing.Point(6, 72);
			this.msgSenSuTempCheckBox.Name = "msgSenSuTempCheckBox";
			this.msgSenSuTempCheckBox.Size = new System.Drawing.Size(50, 19);
			this.msgSenSuTempCheckBox.TabIndex = 2;
			this.msgSenSuTempCheckBox.Text = "温度";
			this.msgSenSuTempCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgMODBUSGroupBox
			// 
			this.msgMODBUSGroupBox.Controls.Add(this.msgMODBUSRecvStatusCheckBox);
			this.msgMODBUSGroupBox.Controls.Add(this.msgMODBUSRecvDataCheckBox);
			this.msgMODBUSGroupBox.Location = new System.Drawing.Point(349, 366);
			this.msgMODBUSGroupBox.Name = "msgMODBUSGroupBox";
			this.msgMODBUSGroupBox.Size = new System.Drawing.Size(167, 72);
			this.msgMODBUSGroupBox.TabIndex = 6;
			this.msgMODBUSGroupBox.TabStop = false;
			this.msgMODBUSGroupBox.Text = "MODBUS";
			// 
			// msgMODBUSRecvStatusCheckBox
			// 
			this.msgMODBUSRecvStatusCheckBox.AutoSize = true;
			this.msgMODBUSRecvStatusCheckBox.Location = new System.Drawing.Point(6, 22);
			this.msgMODBUSRecvStatusCheckBox.Name = "msgMODBUSRecvStatusCheckBox";
			this.msgMODBUSRecvStatusCheckBox.Size = new System.Drawing.Size(94, 19);
			this.msgMODBUSRecvStatusCheckBox.TabIndex = 0;
			this.msgMODBUSRecvStatusCheckBox.Text = "取得ステータス";
			this.msgMODBUSRecvStatusCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgMODBUSRecvDataCheckBox
			// 
			this.msgMODBUSRecvDataCheckBox.AutoSize = true;
			this.msgMODBUSRecvDataCheckBox.Location = new System.Drawing.Point(6, 47);
			this.msgMODBUSRecvDataCheckBox.Name = "msgMODBUSRecvDataCheckBox";
			this.msgMODBUSRecvDataCheckBox.Size = new System.Drawing.Size(76, 19);
			this.msgMODBUSRecvDataCheckBox.TabIndex = 1;
			this.msgMODBUSRecvDataCheckBox.Text = "取得データ";
			this.msgMODBUSRecvDataCheckBox.UseVisualStyleBackColor = true;
			// 
			// msgUNISONetGroupBox
			// 
			this.msgUNISONetGroupBox.Controls.Add(this.msgUNISONetRecvDataCheckBox);
			this.msgUNISONetGroupBox.Location = new System.Drawing.Point(349, 444);
			this.msgUNISONetGroupBox.Name = "msgUNISONetGroupBox";
			this.msgUNISONetGroupBox.Size = new System.Drawing.Size(167, 47);
			this.msgUNISONetGroupBox.TabIndex = 6;
			this.msgUNISONetGroupBox.TabStop = false;
			this.msgUNISONetGroupBox.Text = "UNISONet";
			// 
			// msgUNISONetRecvDataCheckBox
			// 
			this.msgUNISONetRecvDataCheckBox.AutoSize = true;
			this.msgUNISONetRecvDataCheckBox.Location = new System.Drawing.Point(6, 22);
			this.msgUNISONetRecvDataCheckBox.Name = "msgUNISONetRecvDataCheckBox";
			this.msgUNISONetRecvDataCheckBox.Size = new System.Drawing.Size(76, 19);
			this.msgUNISONetRecvDataCheckBox.TabIndex = 1;
			this.msgUNISONetRecvDataCheckBox.Text = "取得データ";
			this.msgUNISONetRecvDataCheckBox.UseVisualStyleBackColor = true;
			// 
			// settingTabControl
			// 
			this.settingTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.settingTabControl.Controls.Add(this.MsgTabPage);
			this.settingTabControl.Controls.Add(this.VoltTabPage);
			this.settingTabControl.Controls.Add(this.TempTabPage);
			this.settingTabControl.Controls.Add(this.AccelTabPage);
			this.settingTabControl.Controls.Add(this.GnssTabPage);
			this.settingTabControl.Controls.Add(this.DI1TabPage);
			this.settingTabControl.Controls.Add(this.DI2TabPage);
			this.settingTabControl.Controls.Add(this.DI3TabPage);
			this.settingTabControl.Controls.Add(this.DI4TabPage);
			this.settingTabControl.Controls.Add(this.DI5TabPage);
			this.settingTabControl.Controls.Add(this.DI6TabPage);
			this.settingTabControl.Controls.Add(this.DI7TabPage);
			this.settingTabControl.Controls.Add(this.DI8TabPage);
			this.settingTabControl.Controls.Add(this.AITabPage);
			this.settingTabControl.Controls.Add(this.doTabPage);
			this.settingTabControl.Controls.Add(this.SenSuTabPage);
			this.settingTabControl.Controls.Add(this.mqttTabPage);
			this.settingTabControl.Controls.Add(this.modbusTabPage);
			this.settingTabControl.Controls.Add(this.unisonetTabPage);
			this.settingTabControl.Location = new System.Drawing.Point(12, 85);
			this.settingTabControl.Multiline = true;
			this.settingTabControl.Name = "settingTabControl";
			this.settingTabControl.SelectedIndex = 0;
			this.settingTabControl.Size = new System.Drawing.Size(687, 602);
			this.settingTabControl.TabIndex = 15;
			// 
			// doTabPage
			// 
			this.doTabPage.Controls.Add(this.do4GroupBox);
			this.doTabPage.Controls.Add(this.do3GroupBox);
			this.doTabPage.Controls.Add(this.do2GroupBox);
			this.doTabPage.Controls.Add(this.do1GroupBox);
			this.doTabPage.Location = new System.Drawing.Point(4, 44);
			this.doTabPage.Name = "doTabPage";
			this.doTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.doTabPage.Size = new System.Drawing.Size(679, 554);
			this.doTabPage.TabIndex = 16;
			this.doTabPage.Text = "DO";
			this.doTabPage.UseVisualStyleBackColor = true;
			// 
			// do4GroupBox
			// 
			this.do4GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.do4GroupBox.Controls.Add(this.do4SettingControl);
			this.do4GroupBox.Location = new System.Drawing.Point(6, 417);
			this.do4GroupBox.Name = "do4GroupBox";
			this.do4GroupBox.Size = new System.Drawing.Size(667, 131);
			this.do4GroupBox.TabIndex = 3;
			this.do4GroupBox.TabStop = false;
			this.do4GroupBox.Text = "DO4";
			// 
			// do4SettingControl
			// 
			this.do4SettingControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.do4SettingControl.Location = new System.Drawing.Point(6, 22);
			this.do4SettingControl.Name = "do4SettingControl";
			this.do4SettingControl.Size = new System.Drawing.Size(655, 103);
			this.do4SettingControl.TabIndex = 0;
			// 
			// do3GroupBox
			// 
			this.do3GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.do3GroupBox.Controls.Add(this.do3SettingControl);
			this.do3GroupBox.Location = new System.Drawing.Point(6, 280);
			this.do3GroupBox.Name = "do3GroupBox";
			this.do3GroupBox.Size = new System.Drawing.Size(667, 131);
			this.do3GroupBox.TabIndex = 2;
			this.do3GroupBox.TabStop = false;
			this.do3GroupBox.Text = "DO3";
			// 
			// do3SettingControl
			// 
			this.do3SettingControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.do3SettingControl.Location = new System.Drawing.Point(6, 22);
			this.do3SettingControl.Name = "do3SettingControl";
			this.do3SettingControl.Size = new System.Drawing.Size(655, 103);
			this.do3SettingControl.TabIndex = 0;
			// 
			// do2GroupBox
			// 
			this.do2GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.do2GroupBox.Controls.Add(this.do2SettingControl);
			this.do2GroupBox.Location = new System.Drawing.Point(6, 143);
			this.do2GroupBox.Name = "do2GroupBox";
			this.do2GroupBox.Size = new System.Drawing.Size(667, 131);
			this.do2GroupBox.TabIndex = 1;
			this.do2GroupBox.TabStop = false;
			this.do2GroupBox.Text = "DO2";
			// 
			// do2SettingControl
			// 
			this.do2SettingControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.do2SettingControl.Location = new System.Drawing.Point(6, 22);
			this.do2SettingControl.Name = "do2SettingControl";
			this.do2SettingControl.Size = new System.Drawing.Size(655, 103);
			this.do2SettingControl.TabIndex = 0;
			// 
			// do1GroupBox
			// 
			this.do1GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.do1GroupBox.Controls.Add(this.do1SettingControl);
			this.do1GroupBox.Location = new System.Drawing.Point(6, 6);
			this.do1GroupBox.Name = "do1GroupBox";
			this.do1GroupBox.Size = new System.Drawing.Size(667, 131);
			this.do1GroupBox.TabIndex = 0;
			this.do1GroupBox.TabStop = false;
			this.do1GroupBox.Text = "DO1";
			// 
			// do1SettingControl
			// 
			this.do1SettingControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.do1SettingControl.Location = new System.Drawing.Point(6, 22);
			this.do1SettingControl.Name = "do1SettingControl";
			this.do1SettingControl.Size = new System.Drawing.Size(655, 103);
			this.do1SettingControl.TabIndex = 0;
			// 
			// mqttTabPage
			// 
			this.mqttTabPage.Controls.Add(this.intervalNumericUpDown);
			this.mqttTabPage.Controls.Add(this.brokerPortNumericUpDown);
			this.mqttTabPage.Controls.Add(this.absoluteTimeComboBox);
			this.mqttTabPage.Controls.Add(this.enableSSLComboBox);
			this.mqttTabPage.Controls.Add(this.brokerAddrTextBox);
			this.mqttTabPage.Controls.Add(this.topicTextBox);
			this.mqttTabPage.Controls.Add(this.clientIdTextBox);
			this.mqttTabPage.Controls.Add(this.intervalLabel);
			this.mqttTabPage.Controls.Add(this.absoluteTimeLabel);
			this.mqttTabPage.Controls.Add(this.label1);
			this.mqttTabPage.Controls.Add(this.brokerPortLabel);
			this.mqttTabPage.Controls.Add(this.brokerAddrLabel);
			this.mqttTabPage.Controls.Add(this.topicLabel);
			this.mqttTabPage.Controls.Add(this.clientIdLabel);
			this.mqttTabPage.Location = new System.Drawing.Point(4, 44);
			this.mqttTabPage.Name = "mqttTabPage";
			this.mqttTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.mqttTabPage.Size = new System.Drawing.Size(679, 554);
			this.mqttTabPage.TabIndex = 17;
			this.mqttTabPage.Text = "MQTT";
			this.mqttTabPage.UseVisualStyleBackColor = true;
			// 
			// intervalNumericUpDown
			// 
			this.intervalNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.intervalNumericUpDown.Location = new System.Drawing.Point(115, 151);
			this.intervalNumericUpDown.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
			this.intervalNumericUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.intervalNumericUpDown.Name = "intervalNumericUpDown";
			this.intervalNumericUpDown.Size = new System.Drawing.Size(558, 23);
			this.intervalNumericUpDown.TabIndex = 11;
			this.intervalNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			// 
			// brokerPortNumericUpDown
			// 
			this.brokerPortNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.brokerPortNumericUpDown.Location = new System.Drawing.Point(115, 93);
			this.brokerPortNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.brokerPortNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.brokerPortNumericUpDown.Name = "brokerPortNumericUpDown";
			this.brokerPortNumericUpDown.Size = new System.Drawing.Size(558, 23);
			this.brokerPortNumericUpDown.TabIndex = 7;
			this.brokerPortNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// enableSSLComboBox
			// 
			this.enableSSLComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.enableSSLComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.enableSSLComboBox.FormattingEnabled = true;
			this.enableSSLComboBox.Items.AddRange(new object[] {
            "無効",
            "有効"});
			this.enableSSLComboBox.Location = new System.Drawing.Point(115, 122);
			this.enableSSLComboBox.Name = "enableSSLComboBox";
			this.enableSSLComboBox.Size = new System.Drawing.Size(558, 23);
			this.enableSSLComboBox.TabIndex = 9;
			// 
			// brokerAddrTextBox
			// 
			this.brokerAddrTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.brokerAddrTextBox.Location = new System.Drawing.Point(115, 64);
			this.brokerAddrTextBox.MaxLength = 127;
			this.brokerAddrTextBox.Name = "brokerAddrTextBox";
			this.brokerAddrTextBox.Size = new System.Drawing.Size(558, 23);
			this.brokerAddrTextBox.TabIndex = 5;
			// 
			// topicTextBox
			// 
			this.topicTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.topicTextBox.Location = new System.Drawing.Point(115, 35);
			this.topicTextBox.MaxLength = 127;
			this.topicTextBox.Name = "topicTextBox";
			this.topicTextBox.Size = new System.Drawing.Size(558, 23);
			this.topicTextBox.TabIndex = 3;
			// 
			// clientIdTextBox
			// 
			this.clientIdTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.clientIdTextBox.Location = new System.Drawing.Point(115, 6);
			this.clientIdTextBox.MaxLength = 127;
			this.clientIdTextBox.Name = "clientIdTextBox";
			this.clientIdTextBox.Size = new System.Drawing.Size(558, 23);
			this.clientIdTextBox.TabIndex = 1;
			// 
			// intervalLabel
			// 
			this.intervalLabel.AutoSize = true;
			this.intervalLabel.Location = new System.Drawing.Point(54, 153);
			this.intervalLabel.Name = "intervalLabel";
			this.intervalLabel.Size = new System.Drawing.Size(55, 15);
			this.intervalLabel.TabIndex = 10;
			this.intervalLabel.Text = "送信間隔";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(61, 125);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 15);
			this.label1.TabIndex = 8;
			this.label1.Text = "SSL/TLS";
			// 
			// brokerPortLabel
			// 
			this.brokerPortLabel.AutoSize = true;
			this.brokerPortLabel.Location = new System.Drawing.Point(16, 95);
			this.brokerPortLabel.Name = "brokerPortLabel";
			this.brokerPortLabel.Size = new System.Drawing.Size(93, 15);
			this.brokerPortLabel.TabIndex = 6;
			this.brokerPortLabel.Text = "接続先ポート番号";
			// 
			// brokerAddrLabel
			// 
			this.brokerAddrLabel.AutoSize = true;
			this.brokerAddrLabel.Location = new System.Drawing.Point(31, 67);
			this.brokerAddrLabel.Name = "brokerAddrLabel";
			this.brokerAddrLabel.Size = new System.Drawing.Size(78, 15);
			this.brokerAddrLabel.TabIndex = 4;
			this.brokerAddrLabel.Text = "接続先アドレス";
			// 
			// topicLabel
			// 
			this.topicLabel.AutoSize = true;
			this.topicLabel.Location = new System.Drawing.Point(74, 38);
			this.topicLabel.Name = "topicLabel";
			this.topicLabel.Size = new System.Drawing.Size(35, 15);
			this.topicLabel.TabIndex = 2;
			this.topicLabel.Text = "Topic";
			// 
			// clientIdLabel
			// 
			this.clientIdLabel.AutoSize = true;
			this.clientIdLabel.Location = new System.Drawing.Point(39, 9);
			this.clientIdLabel.Name = "clientIdLabel";
			this.clientIdLabel.Size = new System.Drawing.Size(70, 15);
			this.clientIdLabel.TabIndex = 0;
			this.clientIdLabel.Text = "クライアントID";
			// 
			// modbusTabPage
			// 
			this.modbusTabPage.Controls.Add(this.modbusSettingControl);
			this.modbusTabPage.Location = new System.Drawing.Point(4, 44);
			this.modbusTabPage.Name = "modbusTabPage";
			this.modbusTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.modbusTabPage.Size = new System.Drawing.Size(679, 554);
			this.modbusTabPage.TabIndex = 18;
			this.modbusTabPage.Text = "MODBUS";
			this.modbusTabPage.UseVisualStyleBackColor = true;
			// 
			// modbusSettingControl
			// 
			this.modbusSettingControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.modbusSettingControl.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.modbusSettingControl.Location = new System.Drawing.Point(6, 6);
			this.modbusSettingControl.Name = "modbusSettingControl";
			this.modbusSettingControl.Size = new System.Drawing.Size(667, 517);
			this.modbusSettingControl.TabIndex = 0;
			// 
			// unisonetTabPage
			// 
			this.unisonetTabPage.Controls.Add(this.unisoNetSettingControl);
			this.unisonetTabPage.Location = new System.Drawing.Point(4, 44);
			this.unisonetTabPage.Name = "unisonetTabPage";
			this.unisonetTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.unisonetTabPage.Size = new System.Drawing.Size(679, 554);
			this.unisonetTabPage.TabIndex = 19;
			this.unisonetTabPage.Text = "UNISONet";
			this.unisonetTabPage.UseVisualStyleBackColor = true;
			// 
			// unisoNetSettingControl
			// 
			this.unisoNetSettingControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.unisoNetSettingControl.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.unisoNetSettingControl.Location = new System.Drawing.Point(6, 6);
			this.unisoNetSettingControl.Name = "unisoNetSettingControl";
			this.unisoNetSettingControl.Size = new System.Drawing.Size(667, 542);
			this.unisoNetSettingControl.TabIndex = 0;
			// 
			// versionLabel
			// 
			this.versionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.versionLabel.AutoSize = true;
			this.versionLabel.Location = new System.Drawing.Point(510, 59);
			this.versionLabel.Name = "versionLabel";
			this.versionLabel.Size = new System.Drawing.Size(108, 15);
			this.versionLabel.TabIndex = 13;
			this.versionLabel.Text = "ファームウェアバージョン";
			// 
			// versionTextBox
			// 
			this.versionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.versionTextBox.Location = new System.Drawing.Point(624, 56);
			this.versionTextBox.Name = "versionTextBox";
			this.versionTextBox.ReadOnly = true;
			this.versionTextBox.Size = new System.Drawing.Size(75, 23);
			this.versionTextBox.TabIndex = 14;
			// 
			// unitTypeTextBox
			// 
			this.unitTypeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.unitTypeTextBox.Location = new System.Drawing.Point(282, 56);
			this.unitTypeTextBox.Name = "unitTypeTextBox";
			this.unitTypeTextBox.ReadOnly = true;
			this.unitTypeTextBox.Size = new System.Drawing.Size(25, 23);
			this.unitTypeTextBox.TabIndex = 10;
			// 
			// unitTypeLabel
			// 
			this.unitTypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.unitTypeLabel.AutoSize = true;
			this.unitTypeLabel.Location = new System.Drawing.Point(221, 59);
			this.unitTypeLabel.Name = "unitTypeLabel";
			this.unitTypeLabel.Size = new System.Drawing.Size(55, 15);
			this.unitTypeLabel.TabIndex = 9;
			this.unitTypeLabel.Text = "装置種別";
			// 
			// customTypeTextBox
			// 
			this.customTypeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.customTypeTextBox.Location = new System.Drawing.Point(404, 56);
			this.customTypeTextBox.Name = "customTypeTextBox";
			this.customTypeTextBox.ReadOnly = true;
			this.customTypeTextBox.Size = new System.Drawing.Size(100, 23);
			this.customTypeTextBox.TabIndex = 12;
			// 
			// customTypeLabel
			// 
			this.customTypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.customTypeLabel.AutoSize = true;
			this.customTypeLabel.Location = new System.Drawing.Point(313, 59);
			this.customTypeLabel.Name = "customTypeLabel";
			this.customTypeLabel.Size = new System.Drawing.Size(85, 15);
			this.customTypeLabel.TabIndex = 11;
			this.customTypeLabel.Text = "カスタマイズ種別";
			// 
			// absoluteTimeComboBox
			// 
			this.absoluteTimeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.absoluteTimeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.absoluteTimeComboBox.FormattingEnabled = true;
			this.absoluteTimeComboBox.Items.AddRange(new object[] {
            "相対時刻",
            "絶対時刻"});
			this.absoluteTimeComboBox.Location = new System.Drawing.Point(115, 180);
			this.absoluteTimeComboBox.Name = "absoluteTimeComboBox";
			this.absoluteTimeComboBox.Size = new System.Drawing.Size(558, 23);
			this.absoluteTimeComboBox.TabIndex = 13;
			// 
			// absoluteTimeLabel
			// 
			this.absoluteTimeLabel.AutoSize = true;
			this.absoluteTimeLabel.Location = new System.Drawing.Point(6, 183);
			this.absoluteTimeLabel.Name = "absoluteTimeLabel";
			this.absoluteTimeLabel.Size = new System.Drawing.Size(103, 15);
			this.absoluteTimeLabel.TabIndex = 12;
			this.absoluteTimeLabel.Text = "送信時刻決定基準";
			// 
			// MitaRixForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(711, 699);
			this.Controls.Add(this.writeButton);
			this.Controls.Add(this.checkSizeButton);
			this.Controls.Add(this.readButton);
			this.Controls.Add(this.refreshButton);
			this.Controls.Add(this.portLabel);
			this.Controls.Add(this.portComboBox);
			this.Controls.Add(this.settingTabControl);
			this.Controls.Add(this.customTypeLabel);
			this.Controls.Add(this.unitTypeLabel);
			this.Controls.Add(this.versionLabel);
			this.Controls.Add(this.serialNumberLabel);
			this.Controls.Add(this.customTypeTextBox);
			this.Controls.Add(this.unitTypeTextBox);
			this.Controls.Add(this.versionTextBox);
			this.Controls.Add(this.serialNumberTextBox);
			this.Controls.Add(this.menuStrip1);
			this.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "MitaRixForm";
			this.Text = "MitaRix";
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.GnssTabPage.ResumeLayout(false);
			this.GnssTabPage.PerformLayout();
			this.speedGroupBox.ResumeLayout(false);
			this.speedGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.speedThresholdNumericUpDown)).EndInit();
			this.posGroupBox.ResumeLayout(false);
			this.posGroupBox.PerformLayout();
			this.origPosGroupBox.ResumeLayout(false);
			this.origPosGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.origLongNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.origLatNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.posRadiusNumericUpDown)).EndInit();
			this.SenSuTabPage.ResumeLayout(false);
			this.SenSuTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.resetTimeNumericUpDown)).EndInit();
			this.gustGroupBox.ResumeLayout(false);
			this.windSpeedGroupBox.ResumeLayout(false);
			this.AITabPage.ResumeLayout(false);
			this.aiTableLayoutPanel.ResumeLayout(false);
			this.ai1groupBox.ResumeLayout(false);
			this.ai2GroupBox.ResumeLayout(false);
			this.ai3GroupBox.ResumeLayout(false);
			this.DI8TabPage.ResumeLayout(false);
			this.DI7TabPage.ResumeLayout(false);
			this.DI6TabPage.ResumeLayout(false);
			this.DI5TabPage.ResumeLayout(false);
			this.DI4TabPage.ResumeLayout(false);
			this.DI3TabPage.ResumeLayout(false);
			this.DI2TabPage.ResumeLayout(false);
			this.DI1TabPage.ResumeLayout(false);
			this.AccelTabPage.ResumeLayout(false);
			this.shockGroupBox.ResumeLayout(false);
			this.shockGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.shockResetTimeNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shockCountThresholdNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shockThresholdNumericUpDown)).EndInit();
			this.angleGroupBox.ResumeLayout(false);
			this.angleGroupBox.PerformLayout();
			this.initialAngleGroupBox.ResumeLayout(false);
			this.initialAngleGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.angleInitialZNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.angleInitialYNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.angleInitialXNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.angleThresholdNumericUpDown)).EndInit();
			this.TempTabPage.ResumeLayout(false);
			this.VoltTabPage.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.inputVoltGroupBox.ResumeLayout(false);
			this.capVoltGroupBox.ResumeLayout(false);
			this.MsgTabPage.ResumeLayout(false);
			this.msgFlowLayoutPanel.ResumeLayout(false);
			this.msgFlowLayoutPanel.PerformLayout();
			this.msgPanel1.ResumeLayout(false);
			this.msgPanel1.PerformLayout();
			this.msgDIPanel.ResumeLayout(false);
			this.msgDIPanel.PerformLayout();
			this.msgDICountGroupBox.ResumeLayout(false);
			this.msgDICountGroupBox.PerformLayout();
			this.msgAIRawValueGroupBox.ResumeLayout(false);
			this.msgAIRawValueGroupBox.PerformLayout();
			this.msgAIVoltGroupBox.ResumeLayout(false);
			this.msgAIVoltGroupBox.PerformLayout();
			this.serialCommPanel.ResumeLayout(false);
			this.serialCommPanel.PerformLayout();
			this.msgSenSuGroupBox.ResumeLayout(false);
			this.msgSenSuGroupBox.PerformLayout();
			this.msgMODBUSGroupBox.ResumeLayout(false);
			this.msgMODBUSGroupBox.PerformLayout();
			this.msgUNISONetGroupBox.ResumeLayout(false);
			this.msgUNISONetGroupBox.PerformLayout();
			this.settingTabControl.ResumeLayout(false);
			this.doTabPage.ResumeLayout(false);
			this.do4GroupBox.ResumeLayout(false);
			this.do3GroupBox.ResumeLayout(false);
			this.do2GroupBox.ResumeLayout(false);
			this.do1GroupBox.ResumeLayout(false);
			this.mqttTabPage.ResumeLayout(false);
			this.mqttTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.intervalNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.brokerPortNumericUpDown)).EndInit();
			this.modbusTabPage.ResumeLayout(false);
			this.unisonetTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
