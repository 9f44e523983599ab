namespace MitaRix
{
    partial class DOSettingControl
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
            this.controlTypeComboBox = new System.Windows.Forms.ComboBox();
            this.controlTypeLabel = new System.Windows.Forms.Label();
            this.diIndexLabel = new System.Windows.Forms.Label();
            this.diIndexNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.aiIndexLabel = new System.Windows.Forms.Label();
            this.aiIndexNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.diMaskCheckedLabel = new System.Windows.Forms.Label();
            this.diMaskCheckedListBox = new System.Windows.Forms.CheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.diIndexNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aiIndexNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // controlTypeComboBox
            // 
            this.controlTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlTypeComboBox.FormattingEnabled = true;
            this.controlTypeComboBox.Location = new System.Drawing.Point(99, 3);
            this.controlTypeComboBox.Name = "controlTypeComboBox";
            this.controlTypeComboBox.Size = new System.Drawing.Size(488, 20);
            this.controlTypeComboBox.TabIndex = 1;
            // 
            // controlTypeLabel
            // 
            this.controlTypeLabel.AutoSize = true;
            this.controlTypeLabel.Location = new System.Drawing.Point(40, 6);
            this.controlTypeLabel.Name = "controlTypeLabel";
            this.controlTypeLabel.Size = new System.Drawing.Size(53, 12);
            this.controlTypeLabel.TabIndex = 0;
            this.controlTypeLabel.Text = "出力方法";
            // 
            // diIndexLabel
            // 
            this.diIndexLabel.AutoSize = true;
            this.diIndexLabel.Location = new System.Drawing.Point(17, 31);
            this.diIndexLabel.Name = "diIndexLabel";
            this.diIndexLabel.Size = new System.Drawing.Size(76, 12);
            this.diIndexLabel.TabIndex = 2;
            this.diIndexLabel.Text = "連携先DI番号";
            // 
            // diIndexNumericUpDown
            // 
            this.diIndexNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.diIndexNumericUpDown.Location = new System.Drawing.Point(99, 29);
            this.diIndexNumericUpDown.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.diIndexNumericUpDown.Name = "diIndexNumericUpDown";
            this.diIndexNumericUpDown.Size = new System.Drawing.Size(488, 19);
            this.diIndexNumericUpDown.TabIndex = 3;
            // 
            // aiIndexLabel
            // 
            this.aiIndexLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.aiIndexLabel.AutoSize = true;
            this.aiIndexLabel.Location = new System.Drawing.Point(17, 100);
            this.aiIndexLabel.Name = "aiIndexLabel";
            this.aiIndexLabel.Size = new System.Drawing.Size(76, 12);
            this.aiIndexLabel.TabIndex = 6;
            this.aiIndexLabel.Text = "連携先AI番号";
            // 
            // aiIndexNumericUpDown
            // 
            this.aiIndexNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.aiIndexNumericUpDown.Location = new System.Drawing.Point(99, 98);
            this.aiIndexNumericUpDown.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.aiIndexNumericUpDown.Name = "aiIndexNumericUpDown";
            this.aiIndexNumericUpDown.Size = new System.Drawing.Size(488, 19);
            this.aiIndexNumericUpDown.TabIndex = 7;
            // 
            // diMaskCheckedLabel
            // 
            this.diMaskCheckedLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.diMaskCheckedLabel.Location = new System.Drawing.Point(3, 54);
            this.diMaskCheckedLabel.Name = "diMaskCheckedLabel";
            this.diMaskCheckedLabel.Size = new System.Drawing.Size(90, 38);
            this.diMaskCheckedLabel.TabIndex = 4;
            this.diMaskCheckedLabel.Text = "連携先DI (複数)";
            this.diMaskCheckedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // diMaskCheckedListBox
            // 
            this.diMaskCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.diMaskCheckedListBox.ColumnWidth = 50;
            this.diMaskCheckedListBox.FormattingEnabled = true;
            this.diMaskCheckedListBox.IntegralHeight = false;
            this.diMaskCheckedListBox.Items.AddRange(new object[] {
            "DI1",
            "DI2",
            "DI3",
            "DI4",
            "DI5",
            "DI6",
            "DI7",
            "DI8"});
            this.diMaskCheckedListBox.Location = new System.Drawing.Point(99, 54);
            this.diMaskCheckedListBox.MultiColumn = true;
            this.diMaskCheckedListBox.Name = "diMaskCheckedListBox";
            this.diMaskCheckedListBox.Size = new System.Drawing.Size(488, 38);
            this.diMaskCheckedListBox.TabIndex = 5;
            // 
            // DOSettingControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.diMaskCheckedListBox);
            this.Controls.Add(this.aiIndexNumericUpDown);
            this.Controls.Add(this.aiIndexLabel);
            this.Controls.Add(this.diMaskCheckedLabel);
            this.Controls.Add(this.diIndexNumericUpDown);
            this.Controls.Add(this.diIndexLabel);
            this.Controls.Add(this.controlTypeComboBox);
            this.Controls.Add(this.controlTypeLabel);
            this.Name = "DOSettingControl";
            this.Size = new System.Drawing.Size(590, 120);
            ((System.ComponentModel.ISupportInitialize)(this.diIndexNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aiIndexNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label controlTypeLabel;
        public System.Windows.Forms.ComboBox controlTypeComboBox;
        private System.Windows.Forms.Label diIndexLabel;
        public System.Windows.Forms.NumericUpDown diIndexNumericUpDown;
        private System.Windows.Forms.Label aiIndexLabel;
        public System.Windows.Forms.NumericUpDown aiIndexNumericUpDown;
        private System.Windows.Forms.Label diMaskCheckedLabel;
        public System.Windows.Forms.CheckedListBox diMaskCheckedListBox;
    }
}
