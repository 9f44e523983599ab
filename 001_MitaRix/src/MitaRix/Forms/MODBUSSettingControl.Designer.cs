namespace MitaRix
{
    partial class MODBUSSettingControl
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

        private void InitializeComponent()
        {
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.JsonKeyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DevAddrColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.ReadTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DataAddrColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.DataTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.WordOrderColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DataNumColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NoRecvColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.TimeoutColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.baudRateLabel = new System.Windows.Forms.Label();
            this.baudRateComboBox = new System.Windows.Forms.ComboBox();
            this.parityLabel = new System.Windows.Forms.Label();
            this.parityComboBox = new System.Windows.Forms.ComboBox();
            this.databitLabel = new System.Windows.Forms.Label();
            this.databitComboBox = new System.Windows.Forms.ComboBox();
            this.stopbitLabel = new System.Windows.Forms.Label();
            this.stopbitComboBox = new System.Windows.Forms.ComboBox();
            this.intervalLabel = new System.Windows.Forms.Label();
            this.intervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.firstDelayLabel = new System.Windows.Forms.Label();
            this.firstDelayNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.recvSendWaitLabel = new System.Windows.Forms.Label();
            this.recvSendWaitNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewNumericUpDownColumn1 = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.dataGridViewNumericUpDownColumn2 = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.dataGridViewNumericUpDownColumn3 = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstDelayNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recvSendWaitNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.JsonKeyColumn,
            this.DevAddrColumn,
            this.ReadTypeColumn,
            this.DataAddrColumn,
            this.DataTypeColumn,
            this.WordOrderColumn,
            this.DataNumColumn,
            this.NoRecvColumn,
            this.TimeoutColumn});
            this.dataGridView.Location = new System.Drawing.Point(0, 205);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowTemplate.Height = 21;
            this.dataGridView.Size = new System.Drawing.Size(300, 95);
            this.dataGridView.TabIndex = 14;
            this.dataGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView_CellValidating);
            this.dataGridView.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_RowValidating);
            // 
            // JsonKeyColumn
            // 
            this.JsonKeyColumn.HeaderText = "JSONキー";
            this.JsonKeyColumn.MaxInputLength = 15;
            this.JsonKeyColumn.Name = "JsonKeyColumn";
            this.JsonKeyColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DevAddrColumn
            // 
            this.DevAddrColumn.HeaderText = "装置アドレス";
            this.DevAddrColumn.Hexadecimal = true;
            this.DevAddrColumn.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.DevAddrColumn.Name = "DevAddrColumn";
            // 
            // ReadTypeColumn
            // 
            this.ReadTypeColumn.HeaderText = "読み出し元種別";
            this.ReadTypeColumn.Name = "ReadTypeColumn";
            this.ReadTypeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ReadTypeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DataAddrColumn
            // 
            this.DataAddrColumn.HeaderText = "データアドレス";
            this.DataAddrColumn.Hexadecimal = true;
            this.DataAddrColumn.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.DataAddrColumn.Name = "DataAddrColumn";
            // 
            // DataTypeColumn
            // 
            this.DataTypeColumn.HeaderText = "データ型";
            this.DataTypeColumn.Name = "DataTypeColumn";
            // 
            // WordOrderColumn
            // 
            this.WordOrderColumn.HeaderText = "ワードオーダー";
            this.WordOrderColumn.Name = "WordOrderColumn";
            // 
            // DataNumColumn
            // 
            this.DataNumColumn.HeaderText = "ワード数";
            this.DataNumColumn.Name = "DataNumColumn";
            // 
            // NoRecvColumn
            // 
            this.NoRecvColumn.HeaderText = "未受信時の値";
            this.NoRecvColumn.Name = "NoRecvColumn";
            // 
            // TimeoutColumn
            // 
            this.TimeoutColumn.DecimalPlaces = 2;
            this.TimeoutColumn.HeaderText = "タイムアウト時間";
            this.TimeoutColumn.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.TimeoutColumn.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TimeoutColumn.Name = "TimeoutColumn";
            // 
            // baudRateLabel
            // 
            this.baudRateLabel.AutoSize = true;
            this.baudRateLabel.Location = new System.Drawing.Point(73, 3);
            this.baudRateLabel.Name = "baudRateLabel";
            this.baudRateLabel.Size = new System.Drawing.Size(50, 15);
            this.baudRateLabel.TabIndex = 0;
            this.baudRateLabel.Text = "ボーレート";
            // 
            // baudRateComboBox
            // 
            this.baudRateComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.baudRateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.baudRateComboBox.FormattingEnabled = true;
            this.baudRateComboBox.Location = new System.Drawing.Point(129, 0);
            this.baudRateComboBox.Name = "baudRateComboBox";
            this.baudRateComboBox.Size = new System.Drawing.Size(171, 23);
            this.baudRateComboBox.TabIndex = 1;
            // 
            // parityLabel
            // 
            this.parityLabel.AutoSize = true;
            this.parityLabel.Location = new System.Drawing.Point(82, 32);
            this.parityLabel.Name = "parityLabel";
            this.parityLabel.Size = new System.Drawing.Size(41, 15);
            this.parityLabel.TabIndex = 2;
            this.parityLabel.Text = "パリティ";
            // 
            // parityComboBox
            // 
            this.parityComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.parityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.parityComboBox.FormattingEnabled = true;
            this.parityComboBox.Location = new System.Drawing.Point(129, 29);
            this.parityComboBox.Name = "parityComboBox";
            this.parityComboBox.Size = new System.Drawing.Size(171, 23);
            this.parityComboBox.TabIndex = 3;
            // 
            // databitLabel
            // 
            this.databitLabel.AutoSize = true;
            this.databitLabel.Location = new System.Drawing.Point(54, 61);
            this.databitLabel.Name = "databitLabel";
            this.databitLabel.Size = new System.Drawing.Size(69, 15);
            this.databitLabel.TabIndex = 4;
            this.databitLabel.Text = "データビット長";
            // 
            // databitComboBox
            // 
            this.databitComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.databitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.databitComboBox.FormattingEnabled = true;
            this.databitComboBox.Location = new System.Drawing.Point(129, 58);
            this.databitComboBox.Name = "databitComboBox";
            this.databitComboBox.Size = new System.Drawing.Size(171, 23);
            this.databitComboBox.TabIndex = 5;
            // 
            // stopbitLabel
            // 
            this.stopbitLabel.AutoSize = true;
            this.stopbitLabel.Location = new System.Drawing.Point(46, 90);
            this.stopbitLabel.Name = "stopbitLabel";
            this.stopbitLabel.Size = new System.Drawing.Size(77, 15);
            this.stopbitLabel.TabIndex = 6;
            this.stopbitLabel.Text = "ストップビット長";
            // 
            // stopbitComboBox
            // 
            this.stopbitComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stopbitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stopbitComboBox.FormattingEnabled = true;
            this.stopbitComboBox.Location = new System.Drawing.Point(129, 87);
            this.stopbitComboBox.Name = "stopbitComboBox";
            this.stopbitComboBox.Size = new System.Drawing.Size(171, 23);
            this.stopbitComboBox.TabIndex = 7;
            // 
            // intervalLabel
            // 
            this.intervalLabel.AutoSize = true;
            this.intervalLabel.Location = new System.Drawing.Point(68, 118);
            this.intervalLabel.Name = "intervalLabel";
            this.intervalLabel.Size = new System.Drawing.Size(55, 15);
            this.intervalLabel.TabIndex = 8;
            this.intervalLabel.Text = "取得間隔";
            // 
            // intervalNumericUpDown
            // 
            this.intervalNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.intervalNumericUpDown.Location = new System.Drawing.Point(129, 116);
            this.intervalNumericUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.intervalNumericUpDown.Name = "intervalNumericUpDown";
            this.intervalNumericUpDown.Size = new System.Drawing.Size(171, 23);
            this.intervalNumericUpDown.TabIndex = 9;
            // 
            // firstDelayLabel
            // 
            this.firstDelayLabel.AutoSize = true;
            this.firstDelayLabel.Location = new System.Drawing.Point(44, 147);
            this.firstDelayLabel.Name = "firstDelayLabel";
            this.firstDelayLabel.Size = new System.Drawing.Size(79, 15);
            this.firstDelayLabel.TabIndex = 10;
            this.firstDelayLabel.Text = "初回待機時間";
            // 
            // firstDelayNumericUpDown
            // 
            this.firstDelayNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.firstDelayNumericUpDown.Location = new System.Drawing.Point(129, 145);
            this.firstDelayNumericUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.firstDelayNumericUpDown.Name = "firstDelayNumericUpDown";
            this.firstDelayNumericUpDown.Size = new System.Drawing.Size(171, 23);
            this.firstDelayNumericUpDown.TabIndex = 11;
            // 
            // recvSendWaitLabel
            // 
            this.recvSendWaitLabel.AutoSize = true;
            this.recvSendWaitLabel.Location = new System.Drawing.Point(3, 176);
            this.recvSendWaitLabel.Name = "recvSendWaitLabel";
            this.recvSendWaitLabel.Size = new System.Drawing.Size(120, 15);
            this.recvSendWaitLabel.TabIndex = 12;
            this.recvSendWaitLabel.Text = "受信-送信間待機時間";
            // 
            // recvSendWaitNumericUpDown
            // 
            this.recvSendWaitNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.recvSendWaitNumericUpDown.DecimalPlaces = 2;
            this.recvSendWaitNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.recvSendWaitNumericUpDown.Location = new System.Drawing.Point(129, 174);
            this.recvSendWaitNumericUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.recvSendWaitNumericUpDown.Name = "recvSendWaitNumericUpDown";
            this.recvSendWaitNumericUpDown.Size = new System.Drawing.Size(171, 23);
            this.recvSendWaitNumericUpDown.TabIndex = 13;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "JSONキー";
            this.dataGridViewTextBoxColumn1.MaxInputLength = 15;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewNumericUpDownColumn1
            // 
            this.dataGridViewNumericUpDownColumn1.HeaderText = "装置アドレス";
            this.dataGridViewNumericUpDownColumn1.Hexadecimal = true;
            this.dataGridViewNumericUpDownColumn1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.dataGridViewNumericUpDownColumn1.Name = "dataGridViewNumericUpDownColumn1";
            // 
            // dataGridViewNumericUpDownColumn2
            // 
            this.dataGridViewNumericUpDownColumn2.HeaderText = "データアドレス";
            this.dataGridViewNumericUpDownColumn2.Hexadecimal = true;
            this.dataGridViewNumericUpDownColumn2.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.dataGridViewNumericUpDownColumn2.Name = "dataGridViewNumericUpDownColumn2";
            // 
            // dataGridViewNumericUpDownColumn3
            // 
            this.dataGridViewNumericUpDownColumn3.DecimalPlaces = 2;
            this.dataGridViewNumericUpDownColumn3.HeaderText = "タイムアウト時間";
            this.dataGridViewNumericUpDownColumn3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.dataGridViewNumericUpDownColumn3.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.dataGridViewNumericUpDownColumn3.Name = "dataGridViewNumericUpDownColumn3";
            // 
            // MODBUSSettingControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.recvSendWaitNumericUpDown);
            this.Controls.Add(this.recvSendWaitLabel);
            this.Controls.Add(this.firstDelayNumericUpDown);
            this.Controls.Add(this.firstDelayLabel);
            this.Controls.Add(this.intervalNumericUpDown);
            this.Controls.Add(this.intervalLabel);
            this.Controls.Add(this.stopbitLabel);
            this.Controls.Add(this.databitLabel);
            this.Controls.Add(this.parityLabel);
            this.Controls.Add(this.stopbitComboBox);
            this.Controls.Add(this.databitComboBox);
            this.Controls.Add(this.parityComboBox);
            this.Controls.Add(this.baudRateComboBox);
            this.Controls.Add(this.baudRateLabel);
            this.Controls.Add(this.dataGridView);
            this.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "MODBUSSettingControl";
            this.Size = new System.Drawing.Size(300, 300);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstDelayNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recvSendWaitNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.Label baudRateLabel;
        private System.Windows.Forms.Label parityLabel;
        private System.Windows.Forms.Label databitLabel;
        private System.Windows.Forms.Label stopbitLabel;
        private System.Windows.Forms.Label intervalLabel;
        public System.Windows.Forms.ComboBox baudRateComboBox;
        public System.Windows.Forms.ComboBox parityComboBox;
        public System.Windows.Forms.ComboBox databitComboBox;
        public System.Windows.Forms.ComboBox stopbitComboBox;
        public System.Windows.Forms.NumericUpDown intervalNumericUpDown;
        private System.Windows.Forms.DataGridViewTextBoxColumn JsonKeyColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn DevAddrColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn ReadTypeColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn DataAddrColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn DataTypeColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn WordOrderColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn DataNumColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn NoRecvColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn TimeoutColumn;
        private System.Windows.Forms.Label firstDelayLabel;
        public System.Windows.Forms.NumericUpDown firstDelayNumericUpDown;
        private System.Windows.Forms.Label recvSendWaitLabel;
        public System.Windows.Forms.NumericUpDown recvSendWaitNumericUpDown;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn dataGridViewNumericUpDownColumn1;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn dataGridViewNumericUpDownColumn2;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn dataGridViewNumericUpDownColumn3;
    }
}
