namespace MitaRix
{
    partial class AISettingControl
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
            this.sendConditionLabel = new System.Windows.Forms.Label();
            this.sendConditionCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.upperThresholdLabel = new System.Windows.Forms.Label();
            this.upperThresholdNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.lowerThresholdLabel = new System.Windows.Forms.Label();
            this.lowerThresholdNumericUpDown = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.upperThresholdNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerThresholdNumericUpDown)).BeginInit();
            this.SuspendLayout();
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
            // sendConditionCheckedListBox
            // 
            this.sendConditionCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sendConditionCheckedListBox.FormattingEnabled = true;
            this.sendConditionCheckedListBox.Items.AddRange(new object[] {
            "上方閾値上方向跨ぎ",
            "上方閾値下方向跨ぎ",
            "下方閾値上方向跨ぎ",
            "下方閾値下方向跨ぎ"});
            this.sendConditionCheckedListBox.Location = new System.Drawing.Point(197, 3);
            this.sendConditionCheckedListBox.Name = "sendConditionCheckedListBox";
            this.sendConditionCheckedListBox.Size = new System.Drawing.Size(100, 72);
            this.sendConditionCheckedListBox.TabIndex = 1;
            // 
            // upperThresholdLabel
            // 
            this.upperThresholdLabel.AutoSize = true;
            this.upperThresholdLabel.Location = new System.Drawing.Point(138, 83);
            this.upperThresholdLabel.Name = "upperThresholdLabel";
            this.upperThresholdLabel.Size = new System.Drawing.Size(53, 12);
            this.upperThresholdLabel.TabIndex = 2;
            this.upperThresholdLabel.Text = "上方閾値";
            // 
            // upperThresholdNumericUpDown
            // 
            this.upperThresholdNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.upperThresholdNumericUpDown.DecimalPlaces = 2;
            this.upperThresholdNumericUpDown.Location = new System.Drawing.Point(197, 81);
            this.upperThresholdNumericUpDown.Name = "upperThresholdNumericUpDown";
            this.upperThresholdNumericUpDown.Size = new System.Drawing.Size(100, 19);
            this.upperThresholdNumericUpDown.TabIndex = 3;
            // 
            // lowerThresholdLabel
            // 
            this.lowerThresholdLabel.AutoSize = true;
            this.lowerThresholdLabel.Location = new System.Drawing.Point(138, 108);
            this.lowerThresholdLabel.Name = "lowerThresholdLabel";
            this.lowerThresholdLabel.Size = new System.Drawing.Size(53, 12);
            this.lowerThresholdLabel.TabIndex = 4;
            this.lowerThresholdLabel.Text = "下方閾値";
            // 
            // lowerThresholdNumericUpDown
            // 
            this.lowerThresholdNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lowerThresholdNumericUpDown.DecimalPlaces = 2;
            this.lowerThresholdNumericUpDown.Location = new System.Drawing.Point(197, 106);
            this.lowerThresholdNumericUpDown.Name = "lowerThresholdNumericUpDown";
            this.lowerThresholdNumericUpDown.Size = new System.Drawing.Size(100, 19);
            this.lowerThresholdNumericUpDown.TabIndex = 5;
            // 
            // AISettingControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.lowerThresholdNumericUpDown);
            this.Controls.Add(this.lowerThresholdLabel);
            this.Controls.Add(this.upperThresholdNumericUpDown);
            this.Controls.Add(this.upperThresholdLabel);
            this.Controls.Add(this.sendConditionCheckedListBox);
            this.Controls.Add(this.sendConditionLabel);
            this.Name = "AISettingControl";
            this.Size = new System.Drawing.Size(300, 132);
            ((System.ComponentModel.ISupportInitialize)(this.upperThresholdNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerThresholdNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label sendConditionLabel;
        public System.Windows.Forms.CheckedListBox sendConditionCheckedListBox;
        private System.Windows.Forms.Label upperThresholdLabel;
        public System.Windows.Forms.NumericUpDown upperThresholdNumericUpDown;
        private System.Windows.Forms.Label lowerThresholdLabel;
        public System.Windows.Forms.NumericUpDown lowerThresholdNumericUpDown;
    }
}
