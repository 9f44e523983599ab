namespace MitaRix
{
    partial class WWANConfigForm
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
            this.pdpGroupBox = new System.Windows.Forms.GroupBox();
            this.pdpTypeLabel = new System.Windows.Forms.Label();
            this.pdpTypeComboBox = new System.Windows.Forms.ComboBox();
            this.apnLabel = new System.Windows.Forms.Label();
            this.apnTextBox = new System.Windows.Forms.TextBox();
            this.authTypeLabel = new System.Windows.Forms.Label();
            this.authTypeComboBox = new System.Windows.Forms.ComboBox();
            this.userLabel = new System.Windows.Forms.Label();
            this.userTextBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.caUploadButton = new System.Windows.Forms.Button();
            this.certUploadButton = new System.Windows.Forms.Button();
            this.delCertButton = new System.Windows.Forms.Button();
            this.wwanMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pdpGroupBox.SuspendLayout();
            this.wwanMenuStrip.SuspendLayout();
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
            // pdpGroupBox
            // 
            this.pdpGroupBox.Controls.Add(this.pdpTypeComboBox);
            this.pdpGroupBox.Controls.Add(this.pdpTypeLabel);
            this.pdpGroupBox.Controls.Add(this.apnTextBox);
            this.pdpGroupBox.Controls.Add(this.apnLabel);
            this.pdpGroupBox.Controls.Add(this.authTypeComboBox);
            this.pdpGroupBox.Controls.Add(this.authTypeLabel);
            this.pdpGroupBox.Controls.Add(this.userTextBox);
            this.pdpGroupBox.Controls.Add(this.userLabel);
            this.pdpGroupBox.Controls.Add(this.passwordTextBox);
            this.pdpGroupBox.Controls.Add(this.passwordLabel);
            this.pdpGroupBox.Location = new System.Drawing.Point(12, 59);
            this.pdpGroupBox.Name = "pdpGroupBox";
            this.pdpGroupBox.Size = new System.Drawing.Size(600, 167);
            this.pdpGroupBox.TabIndex = 5;
            this.pdpGroupBox.TabStop = false;
            this.pdpGroupBox.Text = "接続先設定";
            // 
            // pdpTypeLabel
            // 
            this.pdpTypeLabel.AutoSize = true;
            this.pdpTypeLabel.Location = new System.Drawing.Point(12, 25);
            this.pdpTypeLabel.Name = "pdpTypeLabel";
            this.pdpTypeLabel.Size = new System.Drawing.Size(95, 15);
            this.pdpTypeLabel.TabIndex = 1;
            this.pdpTypeLabel.Text = "PDPタイプ";
            // 
            // pdpTypeComboBox
            // 
            this.pdpTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pdpTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pdpTypeComboBox.Location = new System.Drawing.Point(113, 22);
            this.pdpTypeComboBox.Name = "pdpTypeComboBox";
            this.pdpTypeComboBox.Size = new System.Drawing.Size(481, 23);
            this.pdpTypeComboBox.TabIndex = 2;
            // 
            // apnLabel
            // 
            this.apnLabel.AutoSize = true;
            this.apnLabel.Location = new System.Drawing.Point(12, 54);
            this.apnLabel.Name = "apnLabel";
            this.apnLabel.Size = new System.Drawing.Size(95, 15);
            this.apnLabel.TabIndex = 3;
            this.apnLabel.Text = "APN";
            // 
            // apnTextBox
            // 
            this.apnTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.apnTextBox.Location = new System.Drawing.Point(113, 51);
            this.apnTextBox.MaxLength = 100;
            this.apnTextBox.Name = "apnTextBox";
            this.apnTextBox.Size = new System.Drawing.Size(481, 23);
            this.apnTextBox.TabIndex = 4;
            // 
            // authTypeLabel
            // 
            this.authTypeLabel.AutoSize = true;
            this.authTypeLabel.Location = new System.Drawing.Point(12, 83);
            this.authTypeLabel.Name = "authTypeLabel";
            this.authTypeLabel.Size = new System.Drawing.Size(95, 15);
            this.authTypeLabel.TabIndex = 5;
            this.authTypeLabel.Text = "認証方式";
            // 
            // authTypeComboBox
            // 
            this.authTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.authTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.authTypeComboBox.Location = new System.Drawing.Point(113, 80);
            this.authTypeComboBox.Name = "authTypeComboBox";
            this.authTypeComboBox.Size = new System.Drawing.Size(481, 23);
            this.authTypeComboBox.TabIndex = 6;
            // 
            // userLabel
            // 
            this.userLabel.AutoSize = true;
            this.userLabel.Location = new System.Drawing.Point(12, 112);
            this.userLabel.Name = "userLabel";
            this.userLabel.Size = new System.Drawing.Size(95, 15);
            this.userLabel.TabIndex = 7;
            this.userLabel.Text = "ユーザー名";
            // 
            // userTextBox
            // 
            this.userTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userTextBox.Location = new System.Drawing.Point(113, 109);
            this.userTextBox.MaxLength = 127;
            this.userTextBox.Name = "userTextBox";
            this.userTextBox.Size = new System.Drawing.Size(481, 23);
            this.userTextBox.TabIndex = 8;
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(12, 141);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(95, 15);
            this.passwordLabel.TabIndex = 9;
            this.passwordLabel.Text = "パスワード";
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.passwordTextBox.Location = new System.Drawing.Point(113, 138);
            this.passwordTextBox.MaxLength = 127;
            this.passwordTextBox.UseSystemPasswordChar = true;
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.Size = new System.Drawing.Size(481, 23);
            this.passwordTextBox.TabIndex = 10;
            // 
            // caUploadButton
            // 
            this.caUploadButton.Location = new System.Drawing.Point(12, 232);
            this.caUploadButton.Name = "caUploadButton";
            this.caUploadButton.Size = new System.Drawing.Size(96, 23);
            this.caUploadButton.TabIndex = 6;
            this.caUploadButton.Text = "CA証明書書込";
            this.caUploadButton.UseVisualStyleBackColor = true;
            this.caUploadButton.Click += new System.EventHandler(this.caUploadButton_Click);
            // 
            // certUploadButton
            // 
            this.certUploadButton.Location = new System.Drawing.Point(114, 232);
            this.certUploadButton.Name = "certUploadButton";
            this.certUploadButton.Size = new System.Drawing.Size(140, 23);
            this.certUploadButton.TabIndex = 7;
            this.certUploadButton.Text = "クライアント証明書書込";
            this.certUploadButton.UseVisualStyleBackColor = true;
            this.certUploadButton.Click += new System.EventHandler(this.certUploadButton_Click);
            // 
            // delCertButton
            // 
            this.delCertButton.Location = new System.Drawing.Point(260, 232);
            this.delCertButton.Name = "delCertButton";
            this.delCertButton.Size = new System.Drawing.Size(96, 23);
            this.delCertButton.TabIndex = 8;
            this.delCertButton.Text = "証明書削除";
            this.delCertButton.UseVisualStyleBackColor = true;
            this.delCertButton.Click += new System.EventHandler(this.delCertButton_Click);
            // 
            // wwanMenuStrip
            // 
            this.wwanMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.wwanMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.wwanMenuStrip.Name = "wwanMenuStrip";
            this.wwanMenuStrip.Size = new System.Drawing.Size(624, 24);
            this.wwanMenuStrip.TabIndex = 9;
            this.wwanMenuStrip.Text = "menuStrip1";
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
            // WWANConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(624, 267);
            this.Controls.Add(this.delCertButton);
            this.Controls.Add(this.certUploadButton);
            this.Controls.Add(this.caUploadButton);
            this.Controls.Add(this.pdpGroupBox);
            this.Controls.Add(this.writeButton);
            this.Controls.Add(this.readButton);
            this.Controls.Add(this.refreshButton);
            this.Controls.Add(this.portLabel);
            this.Controls.Add(this.portComboBox);
            this.Controls.Add(this.wwanMenuStrip);
            this.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.wwanMenuStrip;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WWANConfigForm";
            this.Text = "LTE-M通信モジュール設定";
            this.pdpGroupBox.ResumeLayout(false);
            this.pdpGroupBox.PerformLayout();
            this.wwanMenuStrip.ResumeLayout(false);
            this.wwanMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button readButton;
        private System.Windows.Forms.Button writeButton;
        private System.Windows.Forms.Button refreshButton;
        private System.Windows.Forms.ComboBox portComboBox;
        private System.Windows.Forms.Label portLabel;
        private System.Windows.Forms.GroupBox pdpGroupBox;
        private System.Windows.Forms.Label pdpTypeLabel;
        private System.Windows.Forms.ComboBox pdpTypeComboBox;
        private System.Windows.Forms.Label apnLabel;
        private System.Windows.Forms.TextBox apnTextBox;
        private System.Windows.Forms.Label authTypeLabel;
        private System.Windows.Forms.ComboBox authTypeComboBox;
        private System.Windows.Forms.Label userLabel;
        private System.Windows.Forms.TextBox userTextBox;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.Button caUploadButton;
        private System.Windows.Forms.Button certUploadButton;
        private System.Windows.Forms.Button delCertButton;
        private System.Windows.Forms.MenuStrip wwanMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
    }
}
