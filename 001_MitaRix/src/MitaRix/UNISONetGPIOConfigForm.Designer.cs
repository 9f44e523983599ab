namespace MitaRix
{
    partial class UNISONetGPIOConfigForm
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.gpioMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readButton = new System.Windows.Forms.Button();
            this.writeButton = new System.Windows.Forms.Button();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.PinIndexColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PinTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ConfigButtonColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.unitConfigDataGridView = new System.Windows.Forms.DataGridView();
            this.ItemNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitConfigItemColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitConfigValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gpioMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitConfigDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpioMenuStrip
            // 
            this.gpioMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.gpioMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.gpioMenuStrip.Name = "gpioMenuStrip";
            this.gpioMenuStrip.Size = new System.Drawing.Size(464, 24);
            this.gpioMenuStrip.TabIndex = 1;
            this.gpioMenuStrip.Text = "menuStrip1";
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
            this.importToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.importToolStripMenuItem.Text = "インポート(&I)";
            this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.exportToolStripMenuItem.Text = "エクスポート(&E)";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // readButton
            // 
            this.readButton.Location = new System.Drawing.Point(12, 27);
            this.readButton.Name = "readButton";
            this.readButton.Size = new System.Drawing.Size(75, 23);
            this.readButton.TabIndex = 2;
            this.readButton.Text = "設定取得";
            this.readButton.UseVisualStyleBackColor = true;
            this.readButton.Click += new System.EventHandler(this.readButton_Click);
            // 
            // writeButton
            // 
            this.writeButton.Location = new System.Drawing.Point(93, 27);
            this.writeButton.Name = "writeButton";
            this.writeButton.Size = new System.Drawing.Size(75, 23);
            this.writeButton.TabIndex = 2;
            this.writeButton.Text = "設定書込";
            this.writeButton.UseVisualStyleBackColor = true;
            this.writeButton.Click += new System.EventHandler(this.writeButton_Click);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PinIndexColumn,
            this.PinTypeColumn,
            this.ConfigButtonColumn});
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Location = new System.Drawing.Point(0, 0);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowTemplate.Height = 21;
            this.dataGridView.Size = new System.Drawing.Size(440, 398);
            this.dataGridView.TabIndex = 0;
            this.dataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellContentClick);
            this.dataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellValueChanged);
            // 
            // PinIndexColumn
            // 
            this.PinIndexColumn.HeaderText = "ピン番号";
            this.PinIndexColumn.Name = "PinIndexColumn";
            this.PinIndexColumn.ReadOnly = true;
            this.PinIndexColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PinTypeColumn
            // 
            this.PinTypeColumn.HeaderText = "機能";
            this.PinTypeColumn.Name = "PinTypeColumn";
            // 
            // ConfigButtonColumn
            // 
            this.ConfigButtonColumn.HeaderText = "設定";
            this.ConfigButtonColumn.Name = "ConfigButtonColumn";
            this.ConfigButtonColumn.Text = "設定変更";
            this.ConfigButtonColumn.UseColumnTextForButtonValue = true;
            // 
            // unitConfigDataGridView
            // 
            this.unitConfigDataGridView.AllowUserToAddRows = false;
            this.unitConfigDataGridView.AllowUserToDeleteRows = false;
            this.unitConfigDataGridView.AllowUserToResizeRows = false;
            this.unitConfigDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.unitConfigDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemNameColumn,
            this.ValueColumn});
            this.unitConfigDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.unitConfigDataGridView.Location = new System.Drawing.Point(0, 0);
            this.unitConfigDataGridView.Name = "unitConfigDataGridView";
            this.unitConfigDataGridView.RowHeadersVisible = false;
            this.unitConfigDataGridView.RowTemplate.Height = 21;
            this.unitConfigDataGridView.Size = new System.Drawing.Size(440, 64);
            this.unitConfigDataGridView.TabIndex = 3;
            this.unitConfigDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.unitConfigDataGridView_CellValueChanged);
            // 
            // ItemNameColumn
            // 
            this.ItemNameColumn.HeaderText = "設定項目";
            this.ItemNameColumn.Name = "ItemNameColumn";
            this.ItemNameColumn.ReadOnly = true;
            this.ItemNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ItemNameColumn.Width = 150;
            // 
            // ValueColumn
            // 
            this.ValueColumn.HeaderText = "設定値";
            this.ValueColumn.Name = "ValueColumn";
            this.ValueColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValueColumn.Width = 150;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(12, 56);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.unitConfigDataGridView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView);
            this.splitContainer1.Size = new System.Drawing.Size(440, 466);
            this.splitContainer1.SplitterDistance = 64;
            this.splitContainer1.TabIndex = 4;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "ピン番号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 200;
            // 
            // unitConfigItemColumn
            // 
            this.unitConfigItemColumn.HeaderText = "設定項目";
            this.unitConfigItemColumn.Name = "unitConfigItemColumn";
            this.unitConfigItemColumn.ReadOnly = true;
            this.unitConfigItemColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.unitConfigItemColumn.Width = 200;
            // 
            // unitConfigValueColumn
            // 
            this.unitConfigValueColumn.HeaderText = "設定値";
            this.unitConfigValueColumn.Name = "unitConfigValueColumn";
            this.unitConfigValueColumn.ReadOnly = true;
            this.unitConfigValueColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.unitConfigValueColumn.Width = 200;
            // 
            // UNISONetGPIOConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(464, 534);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.writeButton);
            this.Controls.Add(this.readButton);
            this.Controls.Add(this.gpioMenuStrip);
            this.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MainMenuStrip = this.gpioMenuStrip;
            this.Name = "UNISONetGPIOConfigForm";
            this.Text = "ユニット設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UNISONetGPIOConfigForm_FormClosing);
            this.gpioMenuStrip.ResumeLayout(false);
            this.gpioMenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitConfigDataGridView)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.MenuStrip gpioMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.Button readButton;
        private System.Windows.Forms.Button writeButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitConfigItemColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitConfigValueColumn;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn PinIndexColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn PinTypeColumn;
        private System.Windows.Forms.DataGridViewButtonColumn ConfigButtonColumn;
        private System.Windows.Forms.DataGridView unitConfigDataGridView;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValueColumn;
    }
}
