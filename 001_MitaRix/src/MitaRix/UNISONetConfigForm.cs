/*
 * Shows a window for managing units registered with a UNISONet module over a serial port. The port
 * list merges WMI captions with the port names reported by SerialPort, and the chosen entry's
 * device id is read from the combo box's SelectedValue. Reading units, unregistering a unit and
 * opening the settings dialog each pass that id on, and the first two open their own UNISONetComm,
 * wait 100 ms and dispose it. Grid rows carry a unit ID and a physical ID, and clicks on the two
 * button columns are routed by column to the settings dialog or to removal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;

namespace MitaRix
{
    public class UNISONetConfigForm : Form
    {
        private IContainer components;
        private Button readButton;
        private Button refreshButton;
        private ComboBox portComboBox;
        private Label portLabel;
        private Label label1;
        private DataGridView dataGridView;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn UnitIdColumn;
        private DataGridViewTextBoxColumn PhysicalIdColumn;
        private DataGridViewButtonColumn SettingButtonColumn;
        private DataGridViewButtonColumn RemoveButtonColumn;

        public UNISONetConfigForm()
        {
            InitializeComponent();

            refreshPortList();
        }

        private void refreshPortList()
        {
            // Key is the port device id later passed to UNISONetComm; Value is the text shown in
            // the combo box.
            var ports = new List<KeyValuePair<string, string>>();    // DeviceId, Caption
            var deviceIds = SerialPort.GetPortNames();   // 設定されているもののDeviceIDはこちらに

            // Captionはこちらに
            using (var portClass = new ManagementClass("Win32_SerialPort"))
            using (var portObjects = portClass.GetInstances())
            {
                // WMI entries whose DeviceID or Caption is not a string are skipped, and each
                // object is disposed once its two properties are read.
                foreach (ManagementObject mo in portObjects)
                {
                    var deviceId = mo.GetPropertyValue("DeviceID");
                    var caption = mo.GetPropertyValue("Caption");
                    mo.Dispose();
                    if (deviceId is string && caption is string)
                    {
                        ports.Add(new KeyValuePair<string, string>(deviceId as string, caption as string));
                    }
                }
            }
            // Names from GetPortNames with no matching WMI entry are added with the name as both
            // key and caption, so a port "COM7" missing from WMI still appears as "COM7"; the
            // Exists check keeps matched ports from being listed twice.
            foreach (var name in deviceIds)
                if (!ports.Exists(p => p.Key == name)) ports.Add(new KeyValuePair<string, string>(name, name));

            // DisplayMember and ValueMember are set before DataSource so the bound list shows
            // Value and SelectedValue returns Key.
            portComboBox.DisplayMember = "Value";
            portComboBox.ValueMember = "Key";
            portComboBox.DataSource = ports;
            // Preselects the first entry whose caption starts with "USB"; if none does, the
            // selection made by data binding is kept.
            foreach (var port in ports)
            {
                if (port.Value.StartsWith("USB"))
                {
                    portComboBox.SelectedItem = port;
                    break;
                }
            }
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            refreshPortList();
        }

        private void loadButton_Click(object sender, EventArgs e)
        {
            read();
        }

        private void dataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report -1 for the row or column index, which would fail when indexing
            // the grid.
            if(e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }

            var cell = (sender as DataGridView)[e.ColumnIndex, e.RowIndex];
            var row = cell.OwningRow;

            // These casts rely on read having stored an int unit ID and a string physical ID;
            // users cannot add rows, so every row comes from read.
            var unitId = (int)row.Cells[UnitIdColumn.Index].Value;
            var physicalId = (string)row.Cells[PhysicalIdColumn.Index].Value;

            // Clicks on the text columns match neither branch and do nothing.
            if (cell.OwningColumn == SettingButtonColumn)
            {
                showGPIOConfigDialog(unitId, physicalId);
            }
            else if(cell.OwningColumn == RemoveButtonColumn)
            {
                removeUnit(row);
            }
        }

        private async void read()
        {
            var portDeviceId = portComboBox.SelectedValue as string;

            UNISONetComm.UnitInfo[] units;

            try
            {
                using (var comm = new UNISONetComm(portDeviceId))
                {
                    // getUnitlist runs synchronously on the UI thread; only the 100 ms delay
                    // before the connection is disposed is awaited.
                    units = comm.getUnitlist();
                    await Task.Delay(100);
                }
            }
            catch (Exception ex)
            {
                // On any failure the method returns before touching the grid, so the previous unit
                // list stays visible.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
                        
            dataGridView.Rows.Clear();

            foreach (var u in units)
            {
                dataGridView.Rows.Add();
                // The row just added is always the last one, so its cells are filled by index
                // Count - 1.
                var row = dataGridView.Rows[dataGridView.Rows.Count - 1];

                row.Cells[UnitIdColumn.Index].Value = u.UnitId;
                row.Cells[PhysicalIdColumn.Index].Value = u.PhysicalId;
            }

            MessageBox.Show("UNISONet通信モジュールからユニット情報を取得しました", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private async void removeUnit(DataGridViewRow row)
        {
            var unitId = (int)row.Cells[UnitIdColumn.Index].Value;

            // Anything other than Yes cancels before a connection is opened.
            if(MessageBox.Show($"ID: {unitId} の子機を登録解除してもよろしいでしょうか？", this.Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            int result;
            try
            {
                var portDeviceId = portComboBox.SelectedValue as string;

                using (var comm = new UNISONetComm(portDeviceId))
                {
                    result = comm.removeUnit(unitId);
                    await Task.Delay(100);
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A positive result is a module error code shown by showError; zero or a negative
            // value counts as success.
            if(result > 0)
            {
                showError(result);
            }
            else
            {
                // Only this row is removed; the list is not read again from the module.
                dataGridView.Rows.Remove(row);

                MessageBox.Show($"ID: {unitId} の子機を登録解除しました", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void showGPIOConfigDialog(int unitId, string physicalId)
        {
            var portDeviceId = portComboBox.SelectedValue as string;

            try
            {
                // The dialog is disposed after its modal session ends; exceptions from its
                // constructor or ShowDialog are reported in a message box instead of propagating.
                using (var dialog = new UNISONetGPIOConfigForm(unitId, physicalId, portDeviceId))
                {
                    dialog.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Codes 1 to 9 map to labelled E01 to E09 texts; any other code is shown as a two-digit
        /// number, so 12 becomes "12" and 0 becomes "00".
        /// </summary>
        public static void showError(int error)
        {
            string errStr;

            switch (error)
            {
                case 1:
                    errStr = "E01 (一般エラー)";
                    break;
                case 2:
                    errStr = "E02 (不正なコマンド)";
                    break;
                case 3:
                    errStr = "E03 (不正なパラメータ数)";
                    break;
                case 4:
                    errStr = "E04 (不正なパラメータ値)";
                    break;
                case 5:
                    errStr = "E05 (権限なし)";
                    break;
                case 6:
                    errStr = "E06 (ピンが別用途で利用されている)";
                    break;
                case 7:
                    errStr = "E07 (現在のステータスに対し無効なコマンド、あるいは、パラメータ)";
                    break;
                case 8:
                    errStr = "E08 (ユニットが見つからない)";
                    break;
                case 9:
                    errStr = "E09 (タイムアウト)";
                    break;
                default:
                    errStr = $"{error:D2}";
                    break;
            }

            MessageBox.Show("UNISONetモジュールから " + errStr + " のエラーが返りました");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the click handlers; the grid is read-only with single-cell
        /// selection, and the button columns show their column Text on every button.
        /// </summary>
        private void InitializeComponent()
        {
            readButton = new Button();
            refreshButton = new Button();
            portComboBox = new ComboBox();
            portLabel = new Label();
            label1 = new Label();
            dataGridView = new DataGridView();
            dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            UnitIdColumn = new DataGridViewTextBoxColumn();
            PhysicalIdColumn = new DataGridViewTextBoxColumn();
            SettingButtonColumn = new DataGridViewButtonColumn();
            RemoveButtonColumn = new DataGridViewButtonColumn();
            ((ISupportInitialize)dataGridView).BeginInit();
            this.SuspendLayout();
            // 
            // readButton
            // 
            readButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            readButton.Location = new Point(412, 12);
            readButton.Name = "readButton";
            readButton.Size = new Size(100, 23);
            readButton.TabIndex = 3;
            readButton.Text = "ユニット情報取得";
            readButton.UseVisualStyleBackColor = true;
            readButton.Click += new EventHandler(loadButton_Click);
            // 
            // refreshButton
            // 
            refreshButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            refreshButton.Location = new Point(310, 12);
            refreshButton.Name = "refreshButton";
            refreshButton.Size = new Size(96, 23);
            refreshButton.TabIndex = 2;
            refreshButton.Text = "ポート情報更新";
            refreshButton.UseVisualStyleBackColor = true;
            refreshButton.Click += new EventHandler(refreshButton_Click);
            // 
            // portComboBox
            // 
            portComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            portComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            portComboBox.Location = new Point(51, 12);
            portComboBox.Name = "portComboBox";
            portComboBox.Size = new Size(253, 23);
            portComboBox.TabIndex = 1;
            // 
            // portLabel
            // 
            portLabel.AutoSize = true;
            portLabel.Location = new Point(12, 15);
            portLabel.Name = "portLabel";
            portLabel.Size = new Size(33, 15);
            portLabel.TabIndex = 0;
            portLabel.Text = "ポート";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(48, 38);
            label1.Name = "label1";
            label1.Size = new Size(309, 15);
            label1.TabIndex = 5;
            label1.Text = "※SELSELS BOXのDIPSWの3番のみをONにして接続してください";
            // 
            // dataGridView
            // 
            dataGridView.AllowUserToAddRows = false;
            dataGridView.AllowUserToDeleteRows = false;
            dataGridView.AllowUserToResizeRows = false;
            dataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView.Columns.AddRange(new DataGridViewColumn[] { UnitIdColumn, PhysicalIdColumn, SettingButtonColumn, RemoveButtonColumn });
            dataGridView.Location = new Point(12, 56);
            dataGridView.MultiSelect = false;
            dataGridView.Name = "dataGridView";
            dataGridView.ReadOnly = true;
            dataGridView.RowHeadersVisible = false;
            dataGridView.RowTemplate.Height = 21;
            dataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dataGridView.Size = new Size(500, 533);
            dataGridView.TabIndex = 6;
            dataGridView.CellContentClick += new DataGridViewCellEventHandler(dataGridView_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.HeaderText = "ユニットID";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn1.Width = 80;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.HeaderText = "物理ID";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn2.Width = 140;
            // 
            // UnitIdColumn
            // 
            UnitIdColumn.HeaderText = "ユニットID";
            UnitIdColumn.Name = "UnitIdColumn";
            UnitIdColumn.ReadOnly = true;
            UnitIdColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            UnitIdColumn.Width = 80;
            // 
            // PhysicalIdColumn
            // 
            PhysicalIdColumn.HeaderText = "物理ID";
            PhysicalIdColumn.Name = "PhysicalIdColumn";
            PhysicalIdColumn.ReadOnly = true;
            PhysicalIdColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            PhysicalIdColumn.Width = 160;
            // 
            // SettingButtonColumn
            // 
            SettingButtonColumn.HeaderText = "ユニット設定";
            SettingButtonColumn.Name = "SettingButtonColumn";
            SettingButtonColumn.ReadOnly = true;
            SettingButtonColumn.Text = "設定変更";
            SettingButtonColumn.UseColumnTextForButtonValue = true;
            // 
            // RemoveButtonColumn
            // 
            RemoveButtonColumn.HeaderText = "登録解除";
            RemoveButtonColumn.Name = "RemoveButtonColumn";
            RemoveButtonColumn.ReadOnly = true;
            RemoveButtonColumn.Text = "解除実行";
            RemoveButtonColumn.UseColumnTextForButtonValue = true;
            // 
            // UNISONetConfigForm
            // 
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(524, 601);
            this.Controls.Add(dataGridView);
            this.Controls.Add(label1);
            this.Controls.Add(readButton);
            this.Controls.Add(refreshButton);
            this.Controls.Add(portLabel);
            this.Controls.Add(portComboBox);
            this.Font = new Font("Yu Gothic UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "UNISONetConfigForm";
            this.Text = "UNISONet通信モジュール設定";
            ((ISupportInitialize)dataGridView).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
