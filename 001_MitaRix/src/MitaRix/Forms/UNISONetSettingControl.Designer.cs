namespace MitaRix
{
    partial class UNISONetSettingControl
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
            this.maxNumLabel = new System.Windows.Forms.Label();
            this.maxNumNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.onlyNewLabel = new System.Windows.Forms.Label();
            this.onlyNewComboBox = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.maxNumNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // maxNumLabel
            // 
            this.maxNumLabel.AutoSize = true;
            this.maxNumLabel.Location = new System.Drawing.Point(102, 5);
            this.maxNumLabel.Name = "maxNumLabel";
            this.maxNumLabel.Size = new System.Drawing.Size(89, 12);
            this.maxNumLabel.TabIndex = 0;
            this.maxNumLabel.Text = "最大送信データ数";
            // 
            // maxNumNumericUpDown
            // 
            this.maxNumNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.maxNumNumericUpDown.Location = new System.Drawing.Point(197, 3);
            this.maxNumNumericUpDown.Name = "maxNumNumericUpDown";
            this.maxNumNumericUpDown.Size = new System.Drawing.Size(100, 19);
            this.maxNumNumericUpDown.TabIndex = 1;
            // 
            // onlyNewLabel
            // 
            this.onlyNewLabel.AutoSize = true;
            this.onlyNewLabel.Location = new System.Drawing.Point(102, 31);
            this.onlyNewLabel.Name = "onlyNewLabel";
            this.onlyNewLabel.Size = new System.Drawing.Size(89, 12);
            this.onlyNewLabel.TabIndex = 2;
            this.onlyNewLabel.Text = "新規データのみ送信";
            // 
            // onlyNewComboBox
            // 
            this.onlyNewComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.onlyNewComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.onlyNewComboBox.FormattingEnabled = true;
            this.onlyNewComboBox.Items.AddRange(new object[] {
            "無効",
            "有効"});
            this.onlyNewComboBox.Location = new System.Drawing.Point(197, 28);
            this.onlyNewComboBox.Name = "onlyNewComboBox";
            this.onlyNewComboBox.Size = new System.Drawing.Size(100, 20);
            this.onlyNewComboBox.TabIndex = 3;
            // 
            // UNISONetSettingControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.onlyNewComboBox);
            this.Controls.Add(this.onlyNewLabel);
            this.Controls.Add(this.maxNumNumericUpDown);
            this.Controls.Add(this.maxNumLabel);
            this.Name = "UNISONetSettingControl";
            this.Size = new System.Drawing.Size(300, 54);
            ((System.ComponentModel.ISupportInitialize)(this.maxNumNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label maxNumLabel;
        public System.Windows.Forms.NumericUpDown maxNumNumericUpDown;
        private System.Windows.Forms.Label onlyNewLabel;
        public System.Windows.Forms.ComboBox onlyNewComboBox;
    }
}
