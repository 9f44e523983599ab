namespace MitaRix
{
    partial class DISettingControl
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.sendConditionComboBox = new System.Windows.Forms.ComboBox();
            this.sendConditionLabel = new System.Windows.Forms.Label();
            this.pulsePerCountLabel = new System.Windows.Forms.Label();
            this.pulsePerCountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxPulseCountLabel = new System.Windows.Forms.Label();
            this.maxPulseCountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.resetWhenMaxLabel = new System.Windows.Forms.Label();
            this.resetWhenMaxComboBox = new System.Windows.Forms.ComboBox();
            this.pulseResetTimeLabel = new System.Windows.Forms.Label();
            this.pulseResetTimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.resetTimeFromLabel = new System.Windows.Forms.Label();
            this.resetTimeFromComboBox = new System.Windows.Forms.ComboBox();
            this.lthDelayLabel = new System.Windows.Forms.Label();
            this.lthDelayNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.htlDelayLabel = new System.Windows.Forms.Label();
            this.htlDelayNumericUpDown = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.pulsePerCountNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxPulseCountNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pulseResetTimeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lthDelayNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htlDelayNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // sendConditionComboBox
            // 
            this.sendConditionComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sendConditionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sendConditionComboBox.FormattingEnabled = true;
            this.sendConditionComboBox.Items.AddRange(new object[] {
            "なし",
            "立ち上がりエッジ",
            "立下りエッジ",
            "両エッジ",
            "パルスカウント"});
            this.sendConditionComboBox.Location = new System.Drawing.Point(197, 3);
            this.sendConditionComboBox.Name = "sendConditionComboBox";
            this.sendConditionComboBox.Size = new System.Drawing.Size(100, 20);
            this.sendConditionComboBox.TabIndex = 1;
            // 
            // sendConditionLabel
            // 
            this.sendConditionLabel.AutoSize = true;
            this.sendConditionLabel.Location = new System.Drawing.Point(114, 6);
            this.sendConditionLabel.Name = "sendConditionLabel";
            this.sendConditionLabel.Size = new System.Drawing.Size(77, 12);
            this.sendConditionLabel.TabIndex = 0;
            this.sendConditionLabel.Text = "検出送信条件";
            // 
            // pulsePerCountLabel
            // 
            this.pulsePerCountLabel.AutoSize = true;
            this.pulsePerCountLabel.Location = new System.Drawing.Point(98, 31);
            this.pulsePerCountLabel.Name = "pulsePerCountLabel";
            this.pulsePerCountLabel.Size = new System.Drawing.Size(93, 12);
            this.pulsePerCountLabel.TabIndex = 2;
            this.pulsePerCountLabel.Text = "パルスカウント閾値";
            // 
            // pulsePerCountNumericUpDown
            // 
            this.pulsePerCountNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pulsePerCountNumericUpDown.Location = new System.Drawing.Point(197, 29);
            this.pulsePerCountNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pulsePerCountNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pulsePerCountNumericUpDown.Name = "pulsePerCountNumericUpDown";
            this.pulsePerCountNumericUpDown.Size = new System.Drawing.Size(100, 19);
            this.pulsePerCountNumericUpDown.TabIndex = 3;
            this.pulsePerCountNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // maxPulseCountLabel
            // 
            this.maxPulseCountLabel.AutoSize = true;
            this.maxPulseCountLabel.Location = new System.Drawing.Point(98, 56);
            this.maxPulseCountLabel.Name = "maxPulseCountLabel";
            this.maxPulseCountLabel.Size = new System.Drawing.Size(93, 12);
            this.maxPulseCountLabel.TabIndex = 4;
            this.maxPulseCountLabel.Text = "パルスカウント上限";
            // 
            // maxPulseCountNumericUpDown
            // 
            this.maxPulseCountNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.maxPulseCountNumericUpDown.Location = new System.Drawing.Point(197, 54);
            this.maxPulseCountNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.maxPulseCountNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxPulseCountNumericUpDown.Name = "maxPulseCountNumericUpDown";
            this.maxPulseCountNumericUpDown.Size = new System.Drawing.Size(100, 19);
            this.maxPulseCountNumericUpDown.TabIndex = 5;
            this.maxPulseCountNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // resetWhenMaxLabel
            // 
            this.resetWhenMaxLabel.AutoSize = true;
            this.resetWhenMaxLabel.Location = new System.Drawing.Point(62, 82);
            this.resetWhenMaxLabel.Name = "resetWhenMaxLabel";
            this.resetWhenMaxLabel.Size = new System.Drawing.Size(129, 12);
            this.resetWhenMaxLabel.TabIndex = 6;
            this.resetWhenMaxLabel.Text = "パルスカウント上限時動作";
            // 
            // resetWhenMaxComboBox
            // 
            this.resetWhenMaxComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.resetWhenMaxComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.resetWhenMaxComboBox.FormattingEnabled = true;
            this.resetWhenMaxComboBox.Items.AddRange(new object[] {
            "リセットなし",
            "リセットあり"});
            this.resetWhenMaxComboBox.Location = new System.Drawing.Point(197, 79);
            this.resetWhenMaxComboBox.Name = "resetWhenMaxComboBox";
            this.resetWhenMaxComboBox.Size = new System.Drawing.Size(100, 20);
            this.resetWhenMaxComboBox.TabIndex = 7;
            // 
            // pulseResetTimeLabel
            // 
            this.pulseResetTimeLabel.AutoSize = true;
            this.pulseResetTimeLabel.Location = new System.Drawing.Point(46, 107);
            this.pulseResetTimeLabel.Name = "pulseResetTimeLabel";
            this.pulseResetTimeLabel.Size = new System.Drawing.Size(145, 12);
            this.pulseResetTimeLabel.TabIndex = 8;
            this.pulseResetTimeLabel.Text = "パルスカウントリセット時間(秒)";
            // 
            // pulseResetTimeNumericUpDown
            // 
            this.pulseResetTimeNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pulseResetTimeNumericUpDown.Location = new System.Drawing.Point(197, 105);
            this.pulseResetTimeNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pulseResetTimeNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pulseResetTimeNumericUpDown.Name = "pulseResetTimeNumericUpDown";
            this.pulseResetTimeNumericUpDown.Size = new System.Drawing.Size(100, 19);
            this.pulseResetTimeNumericUpDown.TabIndex = 9;
            this.pulseResetTimeNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // resetTimeFromLabel
            // 
            this.resetTimeFromLabel.AutoSize = true;
            this.resetTimeFromLabel.Location = new System.Drawing.Point(18, 133);
            this.resetTimeFromLabel.Name = "resetTimeFromLabel";
            this.resetTimeFromLabel.Size = new System.Drawing.Size(173, 12);
            this.resetTimeFromLabel.TabIndex = 10;
            this.resetTimeFromLabel.Text = "パルスカウントリセット時間計測基準";
            // 
            // resetTimeFromComboBox
            // 
            this.resetTimeFromComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.resetTimeFromComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.resetTimeFromComboBox.FormattingEnabled = true;
            this.resetTimeFromComboBox.Location = new System.Drawing.Point(197, 130);
            this.resetTimeFromComboBox.Name = "resetTimeFromComboBox";
            this.resetTimeFromComboBox.Size = new System.Drawing.Size(100, 20);
            this.resetTimeFromComboBox.TabIndex = 11;
            // 
            // lthDelayLabel
            // 
            this.lthDelayLabel.AutoSize = true;
            this.lthDelayLabel.Location = new System.Drawing.Point(43, 158);
            this.lthDelayLabel.Name = "lthDelayLabel";
            this.lthDelayLabel.Size = new System.Drawing.Size(148, 12);
            this.lthDelayLabel.TabIndex = 12;
            this.lthDelayLabel.Text = "立ち上がり検出遅延時間(秒)";
            // 
            // lthDelayNumericUpDown
            // 
            this.lthDelayNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lthDelayNumericUpDown.DecimalPlaces = 1;
            this.lthDelayNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.lthDelayNumericUpDown.Location = new System.Drawing.Point(197, 156);
            this.lthDelayNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.lthDelayNumericUpDown.Name = "lthDelayNumericUpDown";
            this.lthDelayNumericUpDown.Size = new System.Drawing.Size(100, 19);
            this.lthDelayNumericUpDown.TabIndex = 13;
            // 
            // htlDelayLabel
            // 
            this.htlDelayLabel.AutoSize = true;
            this.htlDelayLabel.Location = new System.Drawing.Point(43, 183);
            this.htlDelayLabel.Name = "htlDelayLabel";
            this.htlDelayLabel.Size = new System.Drawing.Size(148, 12);
            this.htlDelayLabel.TabIndex = 14;
            this.htlDelayLabel.Text = "立ち下がり検出遅延時間(秒)";
            // 
            // htlDelayNumericUpDown
            // 
            this.htlDelayNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.htlDelayNumericUpDown.DecimalPlaces = 1;
            this.htlDelayNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.htlDelayNumericUpDown.Location = new System.Drawing.Point(197, 181);
            this.htlDelayNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.htlDelayNumericUpDown.Name = "htlDelayNumericUpDown";
            this.htlDelayNumericUpDown.Size = new System.Drawing.Size(100, 19);
            this.htlDelayNumericUpDown.TabIndex = 15;
            // 
            // DISettingControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.resetTimeFromLabel);
            this.Controls.Add(this.htlDelayNumericUpDown);
            this.Controls.Add(this.lthDelayNumericUpDown);
            this.Controls.Add(this.pulseResetTimeNumericUpDown);
            this.Controls.Add(this.htlDelayLabel);
            this.Controls.Add(this.lthDelayLabel);
            this.Controls.Add(this.pulseResetTimeLabel);
            this.Controls.Add(this.maxPulseCountNumericUpDown);
            this.Controls.Add(this.maxPulseCountLabel);
            this.Controls.Add(this.pulsePerCountNumericUpDown);
            this.Controls.Add(this.pulsePerCountLabel);
            this.Controls.Add(this.resetTimeFromComboBox);
            this.Controls.Add(this.resetWhenMaxComboBox);
            this.Controls.Add(this.resetWhenMaxLabel);
            this.Controls.Add(this.sendConditionComboBox);
            this.Controls.Add(this.sendConditionLabel);
            this.Name = "DISettingControl";
            this.Size = new System.Drawing.Size(300, 203);
            ((System.ComponentModel.ISupportInitialize)(this.pulsePerCountNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxPulseCountNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pulseResetTimeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lthDelayNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htlDelayNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label sendConditionLabel;
        public System.Windows.Forms.ComboBox sendConditionComboBox;
        private System.Windows.Forms.Label pulsePerCountLabel;
        public System.Windows.Forms.NumericUpDown pulsePerCountNumericUpDown;
        private System.Windows.Forms.Label maxPulseCountLabel;
        public System.Windows.Forms.NumericUpDown maxPulseCountNumericUpDown;
        private System.Windows.Forms.Label resetWhenMaxLabel;
        public System.Windows.Forms.ComboBox resetWhenMaxComboBox;
        private System.Windows.Forms.Label pulseResetTimeLabel;
        public System.Windows.Forms.NumericUpDown pulseResetTimeNumericUpDown;
        private System.Windows.Forms.Label resetTimeFromLabel;
        public System.Windows.Forms.ComboBox resetTimeFromComboBox;
        private System.Windows.Forms.Label lthDelayLabel;
        public System.Windows.Forms.NumericUpDown lthDelayNumericUpDown;
        private System.Windows.Forms.Label htlDelayLabel;
        public System.Windows.Forms.NumericUpDown htlDelayNumericUpDown;
    }
}
