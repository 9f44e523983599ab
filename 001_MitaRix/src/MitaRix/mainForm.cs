/*
 * Connects the settings window to a measurement unit over a serial port, and also updates the
 * unit's firmware from a HEX file. Plugin DLLs fill per-customization tables keyed by a
 * custom-type string: setting items, serial comm type dictionaries, tab pages and message
 * controls. read() uses the custom type and unit type reported by the unit to pick a table entry,
 * enable the items that apply, and fill them with values through setControlVal. write,
 * checkMsgSize and ExportJSON collect values through getControlVals, so itemList must come from a
 * successful read first; EnableAll keeps those commands off until then. The firmware update
 * handler and the progress helpers share the progressForm field while an update runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Xml;
using System.IO.Ports;
using System.Drawing;
using System.Threading.Tasks;
using MitaRix_Common;
using DataGridViewNumericUpDownElements;

namespace MitaRix
{
    public partial class MitaRixForm : Form
    {
        /// <summary>
        /// Scans the application base directory for MitaRix_*.dll and, in each module, looks for a
        /// type named &lt;assembly name&gt;.MitaRixPlugin that implements IMitaRixPlugin. Every
        /// match adds its controls and tab pages, and adds entries keyed by its custom type to the
        /// three custom tables. Dictionary.Add throws on a key that is already present, so two
        /// plugins that report the same custom type stop loading with an exception.
        /// standardItemList and the two standard dictionaries must be set before this runs.
        /// </summary>
        private void LoadPlugins()
        {
            var basePath = AppDomain.CurrentDomain.BaseDirectory;
            // Example: MitaRix_Foo.dll gives assemblyName "MitaRix_Foo", so the type searched for
            // is "MitaRix_Foo.MitaRixPlugin".
            foreach(var dllPath in Directory.GetFiles(basePath, "MitaRix_*.dll"))
            {
                var assemblyName = Path.GetFileNameWithoutExtension(dllPath);
                var assembly = System.Reflection.Assembly.LoadFrom(dllPath);

                foreach (var module in assembly.GetModules())
                {
                    // Module.GetType returns null when the module has no such type, and that
                    // module is skipped.
                    var pluginType = module.GetType(assemblyName + ".MitaRixPlugin");
                    if (pluginType == null)
                        continue;
                    // The interface is matched by its full name string, so a type without
                    // IMitaRixPlugin is skipped rather than failing at the cast below.
                    if (pluginType.GetInterface(typeof(IMitaRixPlugin).ToString()) == null)
                        continue;

                    // Activator.CreateInstance needs a public parameterless constructor on the
                    // plugin type.
                    var plugin = (IMitaRixPlugin)Activator.CreateInstance(pluginType);
                    foreach(var control in plugin.MsgSettingControls)
                    {
                        // Clearing the margin makes the flow layout place plugin controls edge to
                        // edge.
                        control.Margin = Padding.Empty;
                        this.msgFlowLayoutPanel.Controls.Add(control);
                    }

                    foreach(var kvp in plugin.SettingTabPageControls)
                    {
                        var TabPageName = kvp.Key;
                        var settingTabPageControl = kvp.Value;
                        var tabPage = new TabPage(TabPageName);
                        tabPage.UseVisualStyleBackColor = true;
                        tabPage.Controls.Add(settingTabPageControl);
                        // Places the control at its own margins and sizes it to fill the new
                        // page's client area. The four-side anchor then keeps it stretched when
                        // the tab control resizes.
                        settingTabPageControl.Top = settingTabPageControl.Margin.Top;
                        settingTabPageControl.Left = settingTabPageControl.Margin.Left;
                        settingTabPageControl.Height = tabPage.ClientSize.Height - (settingTabPageControl.Margin.Top + settingTabPageControl.Margin.Bottom);
                        settingTabPageControl.Width = tabPage.ClientSize.Width - (settingTabPageControl.Margin.Left + settingTabPageControl.Margin.Right);
                        settingTabPageControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                        this.settingTabControl.TabPages.Add(tabPage);
                    }

                    string customType;
                    // The plugin gets the standard item list, returns its own item list, and
                    // reports its custom type through the out parameter; that type becomes the key
                    // for all three tables.
                    var customItemList = plugin.GetSettingItemList(standardItemList, out customType);
                    this.customItemListTable.Add(customType, customItemList);

                    // A plugin without this interface is mapped to the standard dictionary object
                    // itself, not a copy. read() copies the dictionary before removing entries, so
                    // the shared instance is not changed there.
                    if (pluginType.GetInterface(typeof(IGetSerialCommTypeDic).ToString()) == null)
                    {
                        this.customSerialCommTypeDicTable.Add(customType, this.standardSerialCommTypeDic);
                    }
                    else
                    {
                        // A second instance of the plugin type is created for this call, separate
                        // from the plugin instance above.
                        var getter = (IGetSerialCommTypeDic)Activator.CreateInstance(pluginType);
                        var customSerialCommTypeDic = getter.GetSerialCommTypeDic(this.standardSerialCommTypeDic);
                        this.customSerialCommTypeDicTable.Add(customType, customSerialCommTypeDic);
                    }

                    if (pluginType.GetInterface(typeof(IGetSerialCommUnitTypeDic).ToString()) == null)
                    {
                        this.customSerialCommUnitTypeDicTable.Add(customType, this.standardSerialCommUnitTypeDic);
                    }
                    else
                    {
                        // Same pattern as the comm type dictionary: the plugin gets the standard
                        // unit type dictionary and returns the one stored for its custom type.
                        var getter = (IGetSerialCommUnitTypeDic)Activator.CreateInstance(pluginType);
                        var customSerialCommUnitTypeDic = getter.GetSerialCommUnitTypeDic(this.standardSerialCommUnitTypeDic);
                        this.customSerialCommUnitTypeDicTable.Add(customType, customSerialCommUnitTypeDic);
                    }

                    string moduleName = plugin.Name;
                    string moduleVersion = plugin.Version;
                    // Each loaded plugin appends one name/version pair.
                    this.moduleInfoList.Add(new KeyValuePair<string, string>(moduleName, moduleVersion));
                }
            }
        }

        public void AddCustomSettingItemList(string customType, SettingItem[] settingItemList)
        {
            // Only the item list is registered here. read() also needs the custom type in both
            // serial comm tables, and a duplicate key throws.
            this.customItemListTable.Add(customType, settingItemList);
        }

        public void AddMsgSettingControl(Control control)
        {
            // Unlike the plugin path, the control's margin is left as the caller set it.
            this.msgFlowLayoutPanel.Controls.Add(control);
        }

        public void AddTabPage(TabPage tabPage)
        {
            tabPage.UseVisualStyleBackColor = true;
            this.settingTabControl.TabPages.Add(tabPage);
        }

        // COMポートリスト更新
        private void refreshPortList()
        {
            // Builds (port name, caption) pairs. Ports found through WMI Win32_SerialPort get
            // their descriptive Caption.
            List<KeyValuePair<string, string>> ports = new List<KeyValuePair<string, string>>();

            // シリアル番号ポートも検索
            string[] portList = SerialPort.GetPortNames();
            using (ManagementClass mngClass = new ManagementClass("Win32_SerialPort"))
            using (ManagementObjectCollection mngObjects = mngClass.GetInstances())
            {
                foreach (ManagementObject mngObject in mngObjects)
                {
                    object device_id = mngObject.GetPropertyValue("DeviceID");
                    object caption = mngObject.GetPropertyValue("Caption");
                    // Each WMI object is disposed as soon as its two properties are read.
                    mngObject.Dispose();
                    // WMI entries whose DeviceID or Caption is not a string are dropped.
                    if ((device_id is string) && (caption is string))
                    {
                        ports.Add(new KeyValuePair<string, string>(device_id as string, caption as string));
                    }
                }
            }
            foreach (string name in portList)
                if (!ports.Exists(p => p.Key == name)) ports.Add(new KeyValuePair<string, string>(name, name));

            // DisplayMember and ValueMember are set before DataSource, so the list shows captions
            // while SelectedValue returns the port name that SettingComm is opened with.
            this.portComboBox.DisplayMember = "Value";
            this.portComboBox.ValueMember = "Key";
            this.portComboBox.DataSource = ports;

            // USBデバイスならデフォルトで選択
            foreach (KeyValuePair<string, string> port in ports)
            {
                // Preselects the first port whose caption starts with "USB"; if there is none, the
                // binding's default selection stays.
                if (port.Value.StartsWith("USB"))
                {
                    this.portComboBox.SelectedItem = port;
                    break;
                }
            }
        }

        // COMポートリスト更新
        private void refreshButton_Click(object sender, EventArgs e)
        {
            refreshPortList();
        }

        // 設定値取得
        private void loadButton_Click(object sender, EventArgs e)
        {
            try
            {
                // EnableAll runs only after read() succeeds; if read throws, the buttons keep
                // whatever state DisableAll or earlier runs left.
                read();
                EnableAll();
                MessageBox.Show("設定値を取得しました。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // 設定値書き込み
        private void writeButton_Click(object sender, EventArgs e)
        {
            try
            {
                // write() stores the size in the msgSize field before saving, and the message
                // shows that stored value.
                write();
                MessageBox.Show(
                    "設定値を書き込みました。"
                    + "\n送信メッセージサイズ: " + msgSize.ToString(),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // 設定計測ユニットから各値読み込み
        private void read()
        {
            // Opens a connection on the selected port name. It reads version, unit type and custom
            // type, then picks the item list and comm types. It loads settings, enables the items
            // that apply, and fills them. Any failure throws to loadButton_Click.
            using (SettingComm comm = new SettingComm(this.portComboBox.SelectedValue as string))
            {
                //バージョン取得
                string ver = comm.getVer();
                this.versionTextBox.Text = ver;
                // verInt is compared with each item's minVer below.
                int verInt = Common.convVerToInt(ver);

                //ユニット種別取得
                string unitType = comm.getUnitType();
                // A missing unit type is treated as "B", both for display and for every filter
                // below.
                if (unitType == null)
                    unitType = "B";
                this.unitTypeTextBox.Text = unitType;

                //カスタマイズ種別取得
                string customType = comm.getCustom();
                // A missing custom type becomes the empty-string key.
                if (customType == null)
                    customType = "";
                string customName;
                // customNameTable gives the display name; a code without an entry is shown as the
                // raw code.
                if (!this.customNameTable.TryGetValue(customType, out customName))
                    customName = customType;

                //カスタマイズ種別確認
                if (!this.customItemListTable.ContainsKey(customType)
                    || !this.customSerialCommTypeDicTable.ContainsKey(customType)
                    || !this.customSerialCommUnitTypeDicTable.ContainsKey(customType))
                {
                    throw new Exception("カスタマイズ種別 " + customName + " には対応していません");
                }
                this.customTypeTextBox.Text = customName;

                // GPS-Dが選択できるか(リモート経由で誤ってGPS-Dにするのを防ぐ)
                if (unitType == "B")
                {
                    // Unit type "B" allows GNSS items without asking the unit. Other types read
                    // the GNSS_Antenna setting, where a value that won't parse counts as 0, which
                    // turns GNSS items off.
                    this.gnssAntenna = true;
                }
                else
                {
                    int gnssAntenna;
                    if (!int.TryParse(comm.getSetting("GNSS_Antenna"), out gnssAntenna))
                        gnssAntenna = 0;
                    this.gnssAntenna = (gnssAntenna != 0);
                }

                // カスタマイズ種別に対応する設定項目リスト
                this.itemList = this.customItemListTable[customType];

                // カスタマイズ種別とユニット種別に応じたシリアル通信の型のリスト
                var serialCommTypeDic = new Dictionary<int, string>(this.customSerialCommTypeDicTable[customType]);
                var customSerialCommUnitTypeDic = this.customSerialCommUnitTypeDicTable[customType];
                // ToList takes a snapshot, so removing from serialCommTypeDic during the loop is
                // fine. Each comm type whose unit type list lacks the current unit type is
                // removed. Example: an entry listing only "B" is dropped for a unit of type "C".
                foreach(var kvp in customSerialCommUnitTypeDic.ToList())
                {
                    var unitTypeList = kvp.Value;
                    if (!unitTypeList.Contains(unitType))
                    {
                        serialCommTypeDic.Remove(kvp.Key);
                    }
                }
                // The combo box gets the filtered pairs as a list of key/value pairs.
                this.serialCommTypeComboBox.DataSource = serialCommTypeDic.ToList();

                //設定値取得 バージョンによってはコマンドがなく取得エラーになる
                if (comm.load() < 0)
                    throw new Exception("設定値読み込み失敗");

                // DisableAll turns off the items of every custom type; the loop below re-enables
                // only those that pass the version, unit type and GNSS checks and are modifiable.
                DisableAll();

                // 取得したバージョンとユニット種別から使用可能な設定項目だけ入力可能にする
                foreach (SettingItem item in this.itemList)
                {
                    if (verInt < item.minVer)
                        continue;

                    // A null item.unitType means the item applies to every unit type.
                    if ((item.unitType != null) &&
                        ((unitType == null) || (!item.unitType.Contains(unitType))))
                        continue;

                    // Uses the gnssAntenna field set above.
                    if (item.forGNSS && !gnssAntenna)
                        continue;

                    if (item.modifiable)
                        EnableControl(item.control);
                }

                foreach (Control control in this.Controls)
                {
                    // Each top-level control of the form is passed, with the unit type, custom
                    // type and version.
                    SetFirmVRTforControl(control, unitType, customType, verInt);
                }

                // 使用可能な設定項目をそのユニットで取得した値にセットする
                foreach (SettingItem item in this.itemList)
                {
                    // Same three checks as the enabling loop, so only applicable items are read
                    // from the unit. Non-modifiable items that pass are still filled with a value
                    // here, even though they stay disabled.
                    if (verInt < item.minVer)
                        continue;

                    if ((item.unitType != null) &&
                        ((unitType == null) || (!item.unitType.Contains(unitType))))
                        continue;

                    if (item.forGNSS && !gnssAntenna)
                        continue;

                    string valueStr = comm.getSetting(item.name);
                    // A non-numeric string on a numeric control makes int.Parse throw inside
                    // setControlVal, which ends the read.
                    setControlVal(item.control, valueStr);
                }
            }
        }

        // 設定計測ユニットへ設定値書き込み
        private void write()
        {
            // Sends every value that getControlVals returns: modifiable items whose control is
            // enabled or whose cell is editable. It checks the message size and saves only if the
            // size is not negative.
            using (SettingComm comm = new SettingComm(this.portComboBox.SelectedValue as string))
            {
                // 現在のコントロールの値を設定計測ユニットの設定値としてセットする
                foreach (var kvp in getControlVals(this.itemList))
                {
                    comm.setSetting(kvp.Key, kvp.Value);
                }

                // セットできたかを判定するため送信するメッセージサイズを取得する
                int msgSize = comm.getMsgSize();
                // A negative size throws before save(), so the unit keeps its stored settings.
                if (msgSize < 0)
                    throw new Exception("メッセージサイズ超過");

                // 設定値を書き込む
                this.msgSize = msgSize;
                if (comm.save() < 0)
                    throw new Exception("設定値保存失敗");
            }
        }

        // 送信メッセージサイズ確認
        private int checkMsgSize()
        {
            // 設定計測ユニットへ書き込まずにメッセージサイズだけ確認する
            using (SettingComm comm = new SettingComm(this.portComboBox.SelectedValue as string))
            {
                // Stages the same values as write() but never calls save, only asks for the
                // resulting message size.
                foreach (var kvp in getControlVals(this.itemList))
                {
                    comm.setSetting(kvp.Key, kvp.Value);
                }

                int msgSize = comm.getMsgSize();
                if (msgSize < 0)
                    throw new Exception("メッセージサイズ超過");
                return msgSize;
            }
        }

        // 再計算ボタン
        private void checkSizeButton_Click(object sender, EventArgs e)
        {
            try
            {
                int msgSize = checkMsgSize();
                MessageBox.Show(
                    "送信メッセージサイズ: " + msgSize.ToString(),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // 修正不可能に
        private void DisableAll()
        {
            // Command buttons and the import/export menu stay off until EnableAll runs after a
            // successful read.
            this.checkSizeButton.Enabled = false;
            this.writeButton.Enabled = false;
            this.exportToolStripMenuItem.Enabled = false;
            this.importToolStripMenuItem.Enabled = false;
            foreach (var kvp in this.customItemListTable)
            {
                foreach (SettingItem item in kvp.Value)
                {
                    // A non-modifiable TextBox that is ReadOnly stays enabled, and one that is
                    // editable is disabled. Every other item goes through DisableControl.
                    if(!item.modifiable && item.control is TextBox)
                    {
                        TextBox textBox = item.control as TextBox;
                        if (!textBox.ReadOnly)
                            textBox.Enabled = false;
                    }
                    else
                    {
                        DisableControl(item.control);
                    }
                }
            }
        }

        /// <summary>
        /// Takes object because an item may be a Control or a DataGridViewCell. A cell cannot be
        /// disabled, so it is made read-only and drawn with system grey colours. Any other type is
        /// left unchanged.
        /// </summary>
        private static void DisableControl(object control)
        {
            if (control is Control)
            {
                (control as Control).Enabled = false;
            }
            else if (control is DataGridViewCell)
            {
                (control as DataGridViewCell).ReadOnly = true;
                (control as DataGridViewCell).Style = new DataGridViewCellStyle() { BackColor = SystemColors.Control, ForeColor = SystemColors.GrayText };
            }
        }

        /// <summary>
        /// The reverse of DisableControl: a cell becomes editable again and takes its grid's
        /// default style. It needs the cell to belong to a DataGridView.
        /// </summary>
        private static void EnableControl(object control)
        {
            if (control is Control)
            {
                (control as Control).Enabled = true;
            }
            else if (control is DataGridViewCell)
            {
                (control as DataGridViewCell).ReadOnly = false;
                (control as DataGridViewCell).Style = (control as DataGridViewCell).DataGridView.DefaultCellStyle;
            }
        }

        // 修正可能に
        private void EnableAll()
        {
            this.checkSizeButton.Enabled = true;
            this.writeButton.Enabled = true;
            this.exportToolStripMenuItem.Enabled = true;
            this.importToolStripMenuItem.Enabled = true;
        }

        // JSONインポート
        private void ImportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog returns without reading a file.
            OpenFileDialog ofdialog = new OpenFileDialog();
            ofdialog.Filter = "JSONファイル (*.json)|*.json|すべてのファイル (*.*)|*.*";
            if (ofdialog.ShowDialog() != DialogResult.OK)
                return;

            try
            {
                ImportJSON(ofdialog.FileName);
                MessageBox.Show("設定値をJSONファイルからインポートしました。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // JSONエクスポート
        private void ExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog returns without writing a file.
            SaveFileDialog sfdialog = new SaveFileDialog();
            sfdialog.Filter = "JSONファイル (*.json)|*.json|すべてのファイル (*.*)|*.*";
            if (sfdialog.ShowDialog() != DialogResult.OK)
                return;

            try
            {
                ExportJSON(sfdialog.FileName);
                MessageBox.Show("設定値をJSONファイルにエクスポートしました。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // 終了
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // JSONから取り込み
        private void ImportJSON(string filename)
        {
            // Reads the JSON file as a flat string-to-string dictionary through jsonSerializer.
            // Only keys matching an item name in the current itemList are applied. Unknown keys
            // are ignored, and items missing from the file keep their current value.
            Dictionary<string, string> valueDic;
            using (var stream = new FileStream(filename, FileMode.Open, FileAccess.Read))
            using (var reader = JsonReaderWriterFactory.CreateJsonReader(stream, Encoding.UTF8, XmlDictionaryReaderQuotas.Max, null))
            {
                valueDic = (Dictionary<string, string>)this.jsonSerializer.ReadObject(reader);
            }

            // Unlike getControlVals, this does not check enabled or read-only state, so disabled
            // items also receive imported values.
            foreach (SettingItem item in this.itemList)
            {
                if (valueDic.ContainsKey(item.name))
                {
                    setControlVal(item.control, valueDic[item.name]);
                }
            }
        }

        // JSONに出力
        private void ExportJSON(string filename)
        {
            // Uses the same dictionary that write() would send. FileMode.Create replaces an
            // existing file, and the writer owns the stream and indents its output.
            var valueDic = getControlVals(this.itemList);
            using (var stream = new FileStream(filename, FileMode.Create , FileAccess.Write))
            using (var writer = JsonReaderWriterFactory.CreateJsonWriter(stream, Encoding.UTF8, true, true))
            {
                this.jsonSerializer.WriteObject(writer, valueDic);
            }
        }

        /// <summary>
        /// Converts each modifiable item whose Control is enabled, or whose cell is not read-only,
        /// into the integer-like string that the unit and the JSON files use. Items are keyed by
        /// item.name. Dictionary.Add throws if two items share a name.
        /// </summary>
        public static Dictionary<string, string> getControlVals(SettingItem[] itemList)
        {
            Dictionary<string, string> valueDic = new Dictionary<string, string>();
            foreach (SettingItem item in itemList)
            {
                if (!item.modifiable)
                    continue;
                if (item.control is Control)
                {
                    if ((item.control as Control).Enabled == false)
                        continue;
                }
                else if (item.control is DataGridViewCell)
                {
                    if ((item.control as DataGridViewCell).ReadOnly == true)
                        continue;
                }

                string valueStr;
                // A bound ComboBox sends its SelectedValue, and an unbound one sends its selected
                // index.
                if (item.control is ComboBox)
                {
                    ComboBox control = item.control as ComboBox;
                    if ((control.DataSource != null) && (control.ValueMember != null))
                    {
                        valueStr = control.SelectedValue.ToString();
                    }
                    else
                    {
                        valueStr = control.SelectedIndex.ToString();
                    }
                }
                else if (item.control is DataGridViewComboBoxCell)
                {
                    DataGridViewComboBoxCell cell = item.control as DataGridViewComboBoxCell;
                    // The cell's current Value is sent as text.
                    valueStr = cell.Value.ToString();
                }
                else if (item.control is NumericUpDown)
                {
                    NumericUpDown control = item.control as NumericUpDown;
                    decimal value = control.Value;
                    // Scales to a whole number by DecimalPlaces. Example: Value 12.34 with 2
                    // decimal places becomes 1234. The int cast truncates toward zero, so digits
                    // beyond DecimalPlaces are dropped.
                    for (int i = 0; i < control.DecimalPlaces; i++)
                    {
                        value *= 10;
                    }
                    int value_conv = (int)value;
                    valueStr = value_conv.ToString();
                }
                else if (item.control is DataGridViewNumericUpDownCell)
                {
                    DataGridViewNumericUpDownCell control = item.control as DataGridViewNumericUpDownCell;
                    // Same scaling as NumericUpDown; the cell's Value is unboxed as decimal.
                    decimal value = (decimal)control.Value;
                    for (int i = 0; i < control.DecimalPlaces; i++)
                    {
                        value *= 10;
                    }
                    int value_conv = (int)value;
                    valueStr = value_conv.ToString();
                }
                else if (item.control is CheckBox)
                {
                    CheckBox control = item.control as CheckBox;
                    // Checked becomes "1" and unchecked becomes "0".
                    valueStr = (control.Checked == false) ? "0" : "1";
                }
                else if (item.control is DataGridViewCheckBoxCell)
                {
                    DataGridViewCheckBoxCell cell = item.control as DataGridViewCheckBoxCell;
                    valueStr = ((bool)cell.Value == false) ? "0" : "1";
                }
                else if (item.control is CheckedListBox)
                {
                    CheckedListBox control = item.control as CheckedListBox;
                    // Packs checked items into a bitmask with bit i for item i. Example: items 0
                    // and 2 checked gives 1 | 4 = 5.
                    int valueInt = 0;
                    for (int i = 0; i < control.Items.Count; i++)
                    {
                        if (control.GetItemChecked(i))
                            valueInt |= (1 << i);
                    }
                    valueStr = valueInt.ToString();
                }
                else if(item.control is DataGridViewTextBoxCell)
                {
                    // Text box cells send their Value as a string.
                    valueStr = (string)(item.control as DataGridViewTextBoxCell).Value;
                }
                else if(item.control is Control)
                {
                    // Any other Control, such as a TextBox, sends its Text.
                    valueStr = (item.control as Control).Text;
                }
                else
                {
                    // Reached when the item holds neither a Control nor a DataGridViewCell.
                    throw new Exception("設定項目にコントロールが正しく割り当てられていません");
                }
                valueDic.Add(item.name, valueStr);
            }
            return valueDic;
        }

        /// <summary>
        /// The inverse of getControlVals: it parses a value string from the unit or a JSON file
        /// into the control. Numeric forms go through int.Parse, so a non-numeric or out-of-range
        /// string throws FormatException or OverflowException.
        /// </summary>
        public static void setControlVal(object control, string valueStr)
        {
            if (control is ComboBox)
            {
                ComboBox control_ = control as ComboBox;
                if ((control_.DataSource != null) && (control_.ValueMember != null))
                {
                    // The target type comes from the current SelectedValue: a boxed int is parsed
                    // as int, and an enum is parsed by name or number through Enum.Parse. If the
                    // current value is neither, nothing is set.
                    if (control_.SelectedValue is int?)
                    {
                        control_.SelectedValue = int.Parse(valueStr);
                    }
                    else if (control_.SelectedValue is Enum)
                    {
                        control_.SelectedValue = Enum.Parse(control_.SelectedValue.GetType(), valueStr);
                    }
                }
                else
                {
                    // An unbound ComboBox takes the number as its index.
                    control_.SelectedIndex = int.Parse(valueStr);
                }
            }
            else if (control is DataGridViewComboBoxCell)
            {
                DataGridViewComboBoxCell cell = control as DataGridViewComboBoxCell;
                // Only a cell whose current value is an int is updated; other cells keep their
                // value.
                if (cell.Value is int? || cell.Value is int)
                {
                    cell.Value = int.Parse(valueStr);
                }
            }
            else if (control is NumericUpDown)
            {
                NumericUpDown control_ = control as NumericUpDown;
                // Undoes the scaling in getControlVals and clamps to the control's range. Example:
                // "1234" with 2 decimal places gives 12.34; with Maximum 10 it becomes 10, so
                // out-of-range values don't make the Value setter throw.
                decimal value = int.Parse(valueStr);
                for (int i = 0; i < control_.DecimalPlaces; i++)
                {
                    value /= 10;
                }
                if (value < control_.Minimum)
                {
                    value = control_.Minimum;
                }
                else if (value > control_.Maximum)
                {
                    value = control_.Maximum;
                }
                control_.Value = value;
            }
            else if (control is DataGridViewNumericUpDownCell)
            {
                DataGridViewNumericUpDownCell cell = control as DataGridViewNumericUpDownCell;
                // Same unscaling and clamping as NumericUpDown, using the cell's own
                // DecimalPlaces, Minimum and Maximum.
                decimal value = int.Parse(valueStr);
                for (int i = 0; i < cell.DecimalPlaces; i++)
                {
                    value /= 10;
                }
                if (value < cell.Minimum)
                {
                    value = cell.Minimum;
                }
                else if (value > cell.Maximum)
                {
                    value = cell.Maximum;
                }
                cell.Value = value;
            }
            else if (control is CheckBox)
            {
                CheckBox control_ = control as CheckBox;
                int value = int.Parse(valueStr);
                // Any nonzero number checks the box.
                control_.Checked = (value == 0) ? false : true;
            }
            else if (control is DataGridViewCheckBoxCell)
            {
                DataGridViewCheckBoxCell cell = control as DataGridViewCheckBoxCell;
                int value = int.Parse(valueStr);
                cell.Value = (value == 0) ? false : true;
            }
            else if (control is CheckedListBox)
            {
                CheckedListBox control_ = control as CheckedListBox;
                int value = int.Parse(valueStr);
                for (int i = 0; i < control_.Items.Count; i++)
                {

                    // Item i is checked when bit i is set. Example: 5 checks items 0 and 2 and
                    // unchecks the rest.
                    CheckState checkState = (value & (1 << i)) == 0 ? CheckState.Unchecked : CheckState.Checked;
                    control_.SetItemCheckState(i, checkState);
                }
            }
            else if (control is DataGridViewTextBoxCell)
            {
                (control as DataGridViewTextBoxCell).Value = valueStr;
            }
            else if (control is Control)
            {
                (control as Control).Text = valueStr;
            }
            else
            {
                throw new Exception("設定項目にコントロールが正しく割り当てられていません");
            }
        }

        /// <summary>
        /// Shows a modeless ProgressForm, disables the main window and awaits updateFirmware.
        /// Exceptions from that call surface in the catch below. The progressForm field is set for
        /// the progress helpers and cleared in finally. The using block disposes the progress
        /// window on every path.
        /// </summary>
        private async void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var ofdialog = new OpenFileDialog();
            ofdialog.Filter = "HEXファイル (*.hex)|*.hex|すべてのファイル (*.*)|*.*";
            if (ofdialog.ShowDialog() != DialogResult.OK)
                return;

            using (var progressForm = new ProgressForm())
            {
                try
                {
                    this.progressForm = progressForm;
                    // Progress<int> is created on the UI thread, so showProgress runs there even
                    // when Report is called from another thread.
                    var progress = new Progress<int>(showProgress);
                    // Called after the field is set; before that, setProgressMessage returns
                    // without effect.
                    setProgressMessage("ファームウェアの送信準備中です", false);

                    progressForm.Text = this.Text;
                    progressForm.StartPosition = FormStartPosition.CenterParent;
                    progressForm.Percent = 0;
                    // Disabling the main form keeps its other handlers from starting serial
                    // operations during the update; finally re-enables it.
                    this.Enabled = false;
                    progressForm.Show(this);

                    int result = await this.updateFirmware(progress, ofdialog.FileName);
                    // Update forces a repaint so the last progress value is drawn before the
                    // message box appears.
                    progressForm.Update();

                    if (result >= 0)
                        MessageBox.Show(progressForm, "ファームウェアを更新しました", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show(progressForm, "ファームウェアの更新に失敗しました", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    progressForm.Hide();
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    this.progressForm = null;
                    this.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Ignores reports that arrive after the field has been cleared.
        /// </summary>
        private void showProgress(int percent)
        {
            if (this.progressForm != null)
                this.progressForm.Percent = percent;
        }

        /// <summary>
        /// updateFirmware calls this from thread pool work, so the labels are changed through
        /// Invoke when off the UI thread.
        /// </summary>
        private void setProgressMessage(string msg, bool showPercent)
        {
            if (this.progressForm == null)
                return;
            if (this.InvokeRequired)
                this.Invoke(new Action(() => {
                    this.progressForm.Message = msg;
                    this.progressForm.ShowPercent = showPercent;
                }));
            else
            {
                this.progressForm.Message = msg;
                this.progressForm.ShowPercent = showPercent;
            }
        }

        /// <summary>
        /// Collects the HEX record lines, switches the unit to its loader, and sends each line
        /// through UpdateComm. It then checks the received firmware and either copies it into place
        /// or stops. Every failure after the reset calls boot() before throwing.
        /// </summary>
        private async Task<int> updateFirmware(IProgress<int> progress, string filename)
        {
            var hexList = new List<string>();
            int result = 0;

            using (var reader = new StreamReader(filename))
            {
                await Task.Run(() =>
                {
                    // File reading runs on the thread pool. Lines starting with ':' are kept.
                    // Other lines, including empty ones, are ignored unless they are 80 characters
                    // or longer, which throws.
                    while (reader.Peek() >= 0)
                    {
                        var line = reader.ReadLine();
                        if (line.Length == 0 || line[0] != ':')
                        {
                            if (line.Length >= 80)
                                throw new Exception("HEXファイルの1行が長すぎます");
                        }
                        else
                        {
                            hexList.Add(line);
                        }
                    }
                });
                // A file without any record lines is rejected before the unit is touched.
                if (hexList.Count <= 0)
                    throw new Exception("不正なHEXファイルです");
            }

            string port = this.portComboBox.SelectedValue as string;
            // This using block disposes the settings connection before UpdateComm opens the same
            // port name.
            using (var comm = new SettingComm(port))
            {
                if (await Task.Run(() => comm.resetToLoader()) != 0)
                    throw new Exception("書き込みモード設定失敗");
            }

            progress.Report(0);
            // A fixed 5-second delay comes before the loader connection is opened.
            await Task.Delay(5000);	//Bootモードが立ち上がるまで待つ

            using (var updateComm = new UpdateComm(port))
            {
                string oldVer = null;
                await Task.Run(() =>
                {
                    // "FFFFFFFF" is treated as having no previous version, which selects the
                    // first-write path below.
                    oldVer = updateComm.getVer();
                    if (oldVer == "FFFFFFFF")
                        oldVer = null;
                });

                setProgressMessage("ファームウェアの送信中です", true);
                for (int i = 0; i < hexList.Count; i++)
                {
                    // Each line is sent on the thread pool so the UI keeps running. Only a return
                    // of -1 stops the loop.
                    int sendResult = await Task.Run(() => updateComm.sendHexLine(hexList[i]));
                    if (sendResult == -1)
                    {
                        result = sendResult;
                        break;
                    }
                    // Example: with 200 lines, i = 99 gives 49 and reports 50; the last line, i =
                    // 199, reports 100. Reported values run from 1 to 100.
                    int percent = 100 * i / hexList.Count;
                    progress.Report(percent + 1);  // 1%くらいの進捗を表示
                }

                // result is nonzero only when a send returned -1.
                if (result != 0)
                {
                    updateComm.boot();
                    throw new Exception("ファームウェアの送信に失敗しました");
                }

                setProgressMessage("ファームウェアの確認中です", false);
                // All checks run on the thread pool; message boxes are shown through Invoke with
                // the progress window as owner.
                await Task.Run(() =>
                {
                    if (updateComm.checkFirm() < 0)
                    {
                        updateComm.boot();
                        throw new Exception("ファームウェアが不正です");
                    }

                    string newVer = updateComm.getNewVer();
                    if (newVer == "FFFFFFFF")
                    {
                        updateComm.boot();
                        throw new Exception("ファームウェアバージョンが不正です");
                    }

                    // With no previous version, the unit type check, custom type check,
                    // confirmation and copyFirm are skipped; only the new version is reported
                    // before boot.
                    if (oldVer == null)
                    {
                        // 初回は説明のメッセージボックスのみ
                        this.Invoke(new Action(() =>
                        {
                            MessageBox.Show(this.progressForm,
                                "ファームウェア Ver. " + newVer + " を書き込みました",
                                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }));
                    }
                    else
                    {
                        //ユニット種別確認
                        string oldUnitType = updateComm.getType();
                        string newUnitType = updateComm.getNewType();
                        // An empty unit type counts as "B" on both sides, matching read()'s
                        // default for a missing unit type.
                        if (oldUnitType == "") oldUnitType = "B";
                        if (newUnitType == "") newUnitType = "B";
                        if (oldUnitType != newUnitType)
                        {
                            updateComm.boot();
                            throw new Exception("ユニット種別が一致していません");
                        }

                        //カスタマイズ種別確認
                        string oldCustom = updateComm.getCustom();
                        string newCustom = updateComm.getNewCustom();
                        if (oldCustom != newCustom)
                        {
                            // Differing custom types are accepted only for "0" changing to "ALMON"
                            // or to "MD10".
                            if (!((oldCustom == "0" && newCustom == "ALMON")
                                || (oldCustom == "0" && newCustom == "MD10")))
                            {
                                updateComm.boot();
                                throw new Exception("カスタマイズ種別が一致していません");
                            }
                        }

                        // Invoke with a Func returns the user's answer to this pool thread; any
                        // answer other than OK boots and aborts.
                        var dialogResult = (DialogResult)this.Invoke(new Func<DialogResult>(() =>
                        {
                            return MessageBox.Show(this.progressForm,
                                "ファームウェア Ver. " + oldVer + " から Ver. " + newVer + " へ更新します",
                                this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        }));
                        if (dialogResult != DialogResult.OK)
                        {
                            updateComm.boot();
                            throw new Exception("更新を中止しました");
                        }

                        setProgressMessage("ファームウェアの更新中です", false);
                        // copyFirm is the step that installs the received firmware; a negative
                        // result aborts.
                        if (updateComm.copyFirm() < 0)
                        {
                            updateComm.boot();
                            throw new Exception("ファームウェアの更新に失敗しました");
                        }
                    }
                    // Reached on both success paths, the first write and the confirmed update.
                    updateComm.boot();
                });
            }

            // Any nonzero result has already thrown, so the value returned here is 0.
            return result;
        }
    }
}
