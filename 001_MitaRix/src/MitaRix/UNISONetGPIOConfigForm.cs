/*
 * Edits one unit's settings in two grids, battery-voltage monitoring in unitConfigDataGridView and
 * per-pin GPIO function in dataGridView, backed by the fields unitConfig and gpioInfoArray.
 * readConfig loads both from the device through UNISONetComm and keeps clones in origUnitConfig
 * and origGpioInfoArray as the baseline. Grid edits flow back into the working objects through the
 * CellValueChanged handlers, which stay silent until the constructor sets initialized. writeConfig
 * validates with checkConfig and then sends only the pins that differ from the baseline. Closing
 * the form compares working data with the baseline and offers to write. JSON import and export
 * move the same data to and from files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace MitaRix
{
    internal partial class UNISONetGPIOConfigForm : Form
    {
        /// <summary>
        /// Root object of the import/export file; UseSimpleDictionaryFormat makes GPIO a JSON
        /// object keyed "Pin0", "Pin1" and so on, rather than an array of Key/Value pairs.
        /// </summary>
        [DataContract]
        public class JsonData : UNISONetComm.SettingDataContract
        {
            [DataMember]
            public UnitConfig Unit { get; set; } = new UnitConfig();
            [DataMember]
            public Dictionary<String, UNISONetComm.GPIOInfo> GPIO { get; set; } = new Dictionary<string, UNISONetComm.GPIOInfo>();
        }

        /// <summary>
        /// Unit-wide settings; the battery monitor flag is the only member, and it is also what the
        /// close-time Equals comparison looks at.
        /// </summary>
        [DataContract]
        public class UnitConfig : UNISONetComm.SettingDataContract
        {
            [DataMember]
            public UNISONetComm.Batmon Batmon { get; set; }
        }

        /// <summary>
        /// Shared by ImportJSON and ExportJSON so that files written here can be read back with the
        /// same dictionary format.
        /// </summary>
        private readonly DataContractJsonSerializerSettings serializerSettings = new DataContractJsonSerializerSettings { UseSimpleDictionaryFormat = true };

        /// <summary>
        /// Working copy edited through the grid; the Batmon row's handler writes into whatever
        /// object this field holds when the handler runs, so reassigning it in readConfig or
        /// ImportJSON keeps edits flowing to the new object.
        /// </summary>
        private UnitConfig unitConfig = new UnitConfig();
        /// <summary>
        /// Baseline read from the device, replaced only by readConfig or after a successful write;
        /// import leaves it alone, so imported values count as unsaved changes.
        /// </summary>
        private UnitConfig origUnitConfig;

        /// <summary>
        /// 各種GUIコントロールの値が変更されたときに呼ばれるデリゲート
        /// </summary>
        private delegate void CellValueChangedHandler(DataGridViewCell cell);
        /// <summary>
        /// Maps each combo cell created by makeComboBoxRow to the action that copies its value into
        /// unitConfig; lookup is by cell instance, so only cells registered here react to edits.
        /// </summary>
        private Dictionary<DataGridViewCell, CellValueChangedHandler> unitConfigCellValueChangedHandlerDic;

        /// <summary>
        /// Snapshot per pin used by writeConfig to skip unchanged pins; index equals pin number.
        /// </summary>
        public UNISONetComm.GPIOInfo[] origGpioInfoArray;
        public UNISONetComm.GPIOInfo[] gpioInfoArray;

        private int unitId;
        private string physicalId;
        private string port;
        private bool initialized = false;

        /// <summary>
        /// Full set of choices bound to the whole column; individual cells later get narrower lists
        /// in readConfig.
        /// </summary>
        private readonly Dictionary<UNISONetComm.PinType, string> pinTypeDic = new Dictionary<UNISONetComm.PinType, string>
        {
            { UNISONetComm.PinType.Unused, "未使用" },
            { UNISONetComm.PinType.Ain, "アナログ入力" },
            { UNISONetComm.PinType.Din, "デジタル入力" },
            { UNISONetComm.PinType.Aout, "アナログ出力" },
            { UNISONetComm.PinType.Dout, "デジタル出力" },
            { UNISONetComm.PinType.Int, "割り込み" },
            { UNISONetComm.PinType.SPI0, "SPI0" },
            { UNISONetComm.PinType.SPI1, "SPI1" },
            { UNISONetComm.PinType.I2C, "I2C" },
            { UNISONetComm.PinType.Preset, "プリセット" },
        };

        /// <summary>
        /// Choices offered for pins 0 to 6, which have no analog input.
        /// </summary>
        private readonly Dictionary<UNISONetComm.PinType, string> pin0to6PinTypeDic = new Dictionary<UNISONetComm.PinType, string>
        {
            { UNISONetComm.PinType.Unused, "未使用" },
            { UNISONetComm.PinType.Din, "デジタル入力" },
            { UNISONetComm.PinType.Aout, "アナログ出力" },
            { UNISONetComm.PinType.Dout, "デジタル出力" },
        };

        /// <summary>
        /// Choices offered for pins 7 to 11; for example pin 8 lists analog input, but pin 3 does
        /// not.
        /// </summary>
        private readonly Dictionary<UNISONetComm.PinType, string> pin7to11PinTypeDic = new Dictionary<UNISONetComm.PinType, string>
        {
            { UNISONetComm.PinType.Unused, "未使用" },
            { UNISONetComm.PinType.Ain, "アナログ入力" },
            { UNISONetComm.PinType.Din, "デジタル入力" },
            { UNISONetComm.PinType.Aout, "アナログ出力" },
            { UNISONetComm.PinType.Dout, "デジタル出力" },
        };

        /// <summary>
        /// Pins numbered 12 and up may only be set to unused.
        /// </summary>
        private readonly Dictionary<UNISONetComm.PinType, string> noexistPinTypeDic = new Dictionary<UNISONetComm.PinType, string>
        {
            { UNISONetComm.PinType.Unused, "未使用" },
        };

        /// <summary>
        /// Property names of KeyValuePair, so combo cells store the enum key and show the Japanese
        /// label.
        /// </summary>
        private const string keyTag = "Key";
        private const string valueTag = "Value";

        public UNISONetGPIOConfigForm(int unitId, string physicalId, string port)
        {
            // Builds controls before any grid is touched; initialized is still false, so value
            // changes made during setup do not reach the handlers.
            InitializeComponent();

            Text += $" ユニットID: {unitId} 物理ID: {physicalId}";
            this.unitId = unitId;
            this.physicalId = physicalId;

            PinTypeColumn.ValueMember = keyTag;
            PinTypeColumn.DisplayMember = valueTag;

            PinTypeColumn.DataSource = new BindingList<KeyValuePair<UNISONetComm.PinType, string>>(pinTypeDic.ToList());

            unitConfigCellValueChangedHandlerDic = new Dictionary<DataGridViewCell, CellValueChangedHandler>();

            // This row is built from a default UnitConfig and replaced as soon as readConfig runs.
            unitConfigDataGridView.Rows.Add(makeBatmonRow());

            // port must be stored before readConfig, which opens the connection with it; an
            // exception from the read is not caught here and leaves the constructor to the caller.
            this.port = port;
            readConfig();
            // From here on, grid value changes are treated as user edits.
            initialized = true;
        }

        /// <summary>
        /// Builds the battery-monitor row with an enabled/disabled combo initialised from the
        /// current unitConfig.
        /// </summary>
        private DataGridViewRow makeBatmonRow()
        {
            String headerValue = "電圧モニタリング";
            var batmonDic = new Dictionary<UNISONetComm.Batmon, string>
            {
                { UNISONetComm.Batmon.Disabled, "無効" },
                { UNISONetComm.Batmon.Enabled, "有効" },
            };
            UNISONetComm.Batmon value = unitConfig.Batmon;
            CellValueChangedHandler valueChangedHandler = new CellValueChangedHandler(cell => { unitConfig.Batmon = (UNISONetComm.Batmon)cell.Value; });

            return makeComboBoxRow(headerValue, batmonDic, value, valueChangedHandler);
        }

        /// <summary>
        /// Opens the per-pin dialog when a button in the settings column is clicked; header clicks
        /// have negative indexes and are ignored.
        /// </summary>
        private void dataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            DataGridView dataGridView = sender as DataGridView;
            DataGridViewRow selectedRow = dataGridView.Rows[e.RowIndex];

            // The pin number is read from the row's index cell, which readConfig fills with a
            // boxed int, so the cast matches.
            int pinIndex = (int)selectedRow.Cells[PinIndexColumn.Index].Value;
            if (e.ColumnIndex == ConfigButtonColumn.Index)
            {
                // The dialog receives the working GPIOInfo for that pin, not a copy made here.
                using (UNISONetGPIOPinConfigForm gpioPinConfigForm = new UNISONetGPIOPinConfigForm(gpioInfoArray[pinIndex], unitId, physicalId, pinIndex))
                {
                    gpioPinConfigForm.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Copies a changed pin function into gpioInfoArray and keeps the pin's task consistent
        /// with it.
        /// </summary>
        private void dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!initialized) return;

            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            DataGridView dataGridView = sender as DataGridView;
            int pinIndex = (int)dataGridView.Rows[e.RowIndex].Cells[PinIndexColumn.Index].Value;

            // 機能
            if (e.ColumnIndex == PinTypeColumn.Index)
            {
                UNISONetComm.PinType pinType = (UNISONetComm.PinType)dataGridView[e.ColumnIndex, e.RowIndex].Value;
                gpioInfoArray[pinIndex].Pin.Type = pinType;

                // PinTypeからTaskTypeを求め、gpioInfoArray[pinIndex].Task.Typeと不一致の場合に
                // gpioInfoArray[pinIndex].Task.Typeを変更する
                UNISONetComm.TaskType convert_type = UNISONetComm.getTaskTypeFromPinType(pinType);
                UNISONetComm.TaskType current_type = gpioInfoArray[pinIndex].Task.Type;
                // A task already set to None is left alone; otherwise a task whose type no longer
                // matches the new pin type is cleared, e.g. a pin switched to digital output that
                // still carries a type different from the converted one gets TaskType.None.
                if (current_type != UNISONetComm.TaskType.None && current_type != convert_type)
                {
                    gpioInfoArray[pinIndex].Task.Type = UNISONetComm.TaskType.None;
                }
            }
        }

        /// <summary>
        /// Builds a two-cell row: a read-only label and a combo bound to the dictionary entries;
        /// when a handler is given it is registered under the combo cell so
        /// unitConfigDataGridView_CellValueChanged can find it.
        /// </summary>
        private DataGridViewRow makeComboBoxRow<T>(String headerValue, Dictionary<T, string> dic, T value, CellValueChangedHandler valueChangedHandler = null)
        {
            DataGridViewRow row = new DataGridViewRow();

            DataGridViewTextBoxCell itemCell = new DataGridViewTextBoxCell();
            row.Cells.Add(itemCell);

            DataGridViewComboBoxCell valueCell = new DataGridViewComboBoxCell();
            row.Cells.Add(valueCell);

            itemCell.Value = headerValue;
            itemCell.ReadOnly = true;
            valueCell.ValueMember = keyTag;
            valueCell.DisplayMember = valueTag;

            valueCell.DataSource = new BindingList<KeyValuePair<T, string>>(dic.ToList());
            // The value must be a key of dic, because ValueMember is the Key property.
            valueCell.Value = value;

            if ( valueChangedHandler != null ) unitConfigCellValueChangedHandlerDic.Add(valueCell, valueChangedHandler);

            return row;
        }

        /// <summary>
        /// Dispatches a changed unit-setting cell to its registered handler; cells without a
        /// handler, such as the label column, are ignored.
        /// </summary>
        private void unitConfigDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!initialized) return;

            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            DataGridViewCell cell = (sender as DataGridView)[e.ColumnIndex, e.RowIndex];
            if (unitConfigCellValueChangedHandlerDic.TryGetValue(cell, out CellValueChangedHandler handler))
            {
                handler(cell);
            }
        }

        /// <summary>
        /// Decides whether to write on close: Yes writes and stays open if the write fails or
        /// throws, No closes and discards the edits, Cancel keeps the form open.
        /// </summary>
        private void UNISONetGPIOConfigForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool isModified = false;
            // Commits any combo still in edit mode so its value reaches the working objects before
            // the comparison.
            unitConfigDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
            dataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (!unitConfig.Equals(origUnitConfig)) isModified = true;
            // The reference check short-circuits when both fields point to the same array;
            // otherwise elements are compared one by one with their Equals.
            if (!gpioInfoArray.Equals(origGpioInfoArray) && !gpioInfoArray.SequenceEqual(origGpioInfoArray)) isModified = true;

            if (isModified)
            {
                DialogResult dialogResult = MessageBox.Show("設定が変更されています。装置に書き込みますか？", Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dialogResult != DialogResult.Yes)
                {
                    if (dialogResult == DialogResult.Cancel) e.Cancel = true;
                    return;
                }

                bool result;
                try
                {
                    result = writeConfig();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    result = false;
                }
                if (!result) e.Cancel = true;
            }
        }

        /// <summary>
        /// Reads the unit setting and all pin settings from the device, then rebuilds both grids
        /// from them.
        /// </summary>
        private void readConfig()
        {
            UnitConfig readUnitConfig = new UnitConfig();
            UNISONetComm.GPIOInfo[] readGpioInfoArray;

            // A new connection is opened for each read and closed before the grids are touched.
            using (UNISONetComm comm = new UNISONetComm(port))
            {
                readUnitConfig.Batmon = comm.getPresetBatmon(unitId);
                readGpioInfoArray = comm.getGPIOInfo(unitId);
            }

            unitConfigDataGridView.Rows.Clear();
            // The working object is a clone, so edits never alter the baseline kept in
            // origUnitConfig.
            unitConfig = (UnitConfig)readUnitConfig.Clone();
            origUnitConfig = readUnitConfig;
            unitConfigDataGridView.Rows.Add(makeBatmonRow());

            dataGridView.Rows.Clear();
            // Two separate clones per pin keep the working array and the baseline independent; the
            // array length is whatever count the device reports.
            gpioInfoArray = new UNISONetComm.GPIOInfo[readGpioInfoArray.Length];
            origGpioInfoArray = new UNISONetComm.GPIOInfo[readGpioInfoArray.Length];
            for (int i = 0; i < readGpioInfoArray.Length; ++i)
            {
                gpioInfoArray[i] = (UNISONetComm.GPIOInfo)readGpioInfoArray[i].Clone();
                origGpioInfoArray[i] = (UNISONetComm.GPIOInfo)readGpioInfoArray[i].Clone();
            }

            for (int i = 0; i < readGpioInfoArray.Length; ++i)
            {
                dataGridView.Rows.Add();
                DataGridViewRow row = dataGridView.Rows[dataGridView.Rows.Count - 1];

                row.Cells[PinIndexColumn.Index].Value = i;

                UNISONetComm.GPIOInfo readGpioInfo = readGpioInfoArray[i];

                // Pin numbers pick the per-cell choice list: 0 to 6, 7 to 11, and 12 and up each
                // have their own.
                Dictionary<UNISONetComm.PinType, string> pinTypeDic = null;
                if (i <= 6) pinTypeDic = pin0to6PinTypeDic;
                else if (i <= 11) pinTypeDic = pin7to11PinTypeDic;
                else pinTypeDic = noexistPinTypeDic;

                DataGridViewComboBoxCell pinCell = (DataGridViewComboBoxCell)row.Cells[PinTypeColumn.Index];
                pinCell.ValueMember = keyTag;
                pinCell.DisplayMember = valueTag;
                // A per-cell data source overrides the column-wide list for this cell only.
                pinCell.DataSource = new BindingList<KeyValuePair<UNISONetComm.PinType, string>>(pinTypeDic.ToList());
                pinCell.Value = readGpioInfo.Pin.Type;
            }
        }

        /// <summary>
        /// Writes the working settings to the device; returns false after showing the device error
        /// when a pin or task call returns a positive code, and throws when a call returns a
        /// negative code or checkConfig rejects the settings.
        /// </summary>
        private bool writeConfig()
        {
            int ret = 0;

            checkConfig();

            using (UNISONetComm comm = new UNISONetComm(port))
            {
                // The battery monitor setting is sent on every write, whether or not it changed.
                ret = comm.setPresetBatmon(unitId, unitConfig.Batmon);
                if (ret < 0) throw new Exception("電圧モニタリングの設定に失敗しました");
                for (int i = 0; i < gpioInfoArray.Length; ++i)
                {
                    // Pins equal to their baseline are skipped, so unchanged pins cause no
                    // traffic.
                    if (gpioInfoArray[i].Equals(origGpioInfoArray[i])) continue;
                    UNISONetComm.GPIOInfo current = gpioInfoArray[i];
                    UNISONetComm.GPIOInfo orig = origGpioInfoArray[i];

                    // A changed pin is freed first and then set up again for its new type; types
                    // without a case here, such as unused, stay freed with ret set to 0.
                    if (!current.Pin.Equals(orig.Pin))
                    {
                        ret = comm.freeGPIO(unitId, i);
                        if (ret < 0) throw new Exception("GPIOピンの解放に失敗しました");
                        if (ret > 0) break;   //Soundbug限定で原因特定不明エラー的なものが返ってくることが稀にあるので、その場合は次に進まないようにbreakする
                        switch (current.Pin.Type)
                        {
                            case UNISONetComm.PinType.Ain:
                                ret = comm.initGPIOAin(unitId, i, current.Pin);
                                break;
                            case UNISONetComm.PinType.Din:
                                ret = comm.initGPIODin(unitId, i, current.Pin);
                                break;
                            case UNISONetComm.PinType.Aout:
                                ret = comm.initGPIOAout(unitId, i, current.Pin);
                                break;
                            case UNISONetComm.PinType.Dout:
                                ret = comm.initGPIODout(unitId, i, current.Pin);
                                break;
                            default:
                                ret = 0;
                                break;
                        }
                        if (ret < 0) throw new Exception("GPIOピンの初期化に失敗しました");
                        if (ret > 0) break;
                    }

                    // A changed task is stopped and then restarted for its type; analog and
                    // digital input share one call, and any other type only stops the task.
                    if (!current.Task.Equals(orig.Task))
                    {
                        ret = comm.stopGPIOTask(unitId, i);
                        if (ret < 0) throw new Exception("GPIOタスクの停止に失敗しました");
                        if (ret > 0) break;
                        switch (current.Task.Type)
                        {
                            case UNISONetComm.TaskType.Ain:
                            case UNISONetComm.TaskType.Din:
                                ret = comm.setGPIOInput(unitId, i, current.Task);
                                break;
                            case UNISONetComm.TaskType.Aout:
                                ret = comm.setGPIOAout(unitId, i, current.Task);
                                break;
                            case UNISONetComm.TaskType.Dout:
                                ret = comm.setGPIODout(unitId, i, current.Task);
                                break;
                            default:
                                ret = 0;
                                break;
                        }
                        if (ret < 0) throw new Exception("GPIOタスクの設定に失敗しました");
                        if (ret > 0) break;
                    }
                }
                // Sync is requested only when every step returned 0; the loop's break on a
                // positive code skips it.
                if (ret == 0)
                {
                    ret = comm.reqConfSync(unitId);
                    if (ret < 0) throw new Exception("設定同期に失敗しました");
                    if (ret == 0) MessageBox.Show("ID: " + unitId.ToString() + " の子機の設定を書き込みました");
                }
            }
            // A positive code from a pin or task step ends the write early and is reported through
            // the shared error display.
            if (ret > 0)
            {
                UNISONetConfigForm.showError(ret);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 設定値を確認するヘルパー関数。
        /// 装置に設定保存前に呼び出すことを想定。
        /// </summary>
        private void checkConfig()
        {
            dataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
            unitConfigDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
            // With monitoring enabled, pins 9 and 10 must be unused; the array must then hold at
            // least 11 pins for these indexes.
            if (unitConfig.Batmon == UNISONetComm.Batmon.Enabled)
            {
                if (gpioInfoArray[9].Pin.Type != UNISONetComm.PinType.Unused)
                {
                    throw new Exception("ピン9に機能が割り当てられています。\n電圧モニタリングを有効にする場合、ピン9、10は未使用に設定してください。");
                }
                if (gpioInfoArray[10].Pin.Type != UNISONetComm.PinType.Unused)
                {
                    throw new Exception("ピン10に機能が割り当てられています。\n電圧モニタリングを有効にする場合、ピン9、10は未使用に設定してください。");
                }
            }
        }

        /// <summary>
        /// Lets the user choose a JSON file and loads it into the working settings; any read or
        /// parse error is shown instead of thrown.
        /// </summary>
        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            //[ファイルの種類] ボックスに表示される選択肢を指定する
            ofd.Filter = "JSONファイル (*.json)|*.json|すべてのファイル (*.*)|*.*";
            //ダイアログボックスを表示する
            DialogResult dr = ofd.ShowDialog();

            //OKボタンがクリックされたとき
            if (dr != DialogResult.OK) return;
            try
            {
                ImportJSON(ofd.FileName);
                MessageBox.Show("設定値をJSONファイルからインポートしました。", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation runs before the save dialog, so invalid settings never prompt for a
                // file name.
                checkConfig();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            SaveFileDialog sfd = new SaveFileDialog();
            //[ファイルの種類] ボックスに表示される選択肢を指定する
            sfd.Filter = "JSONファイル (*.json)|*.json|すべてのファイル (*.*)|*.*";
            //ダイアログボックスを表示する
            DialogResult dr = sfd.ShowDialog();

            //OKボタンがクリックされたとき
            if (dr != DialogResult.OK) return;
            try
            {
                ExportJSON(sfd.FileName);
                MessageBox.Show("設定値をJSONファイルにエクスポートしました。", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Replaces the working unit and pin settings with the file's contents without touching the
        /// device or the baseline.
        /// </summary>
        private void ImportJSON(string filename)
        {
            JsonData unitData;
            using (FileStream fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read))
            {
                using (XmlDictionaryReader jsonReader = JsonReaderWriterFactory.CreateJsonReader(fileStream, Encoding.UTF8, XmlDictionaryReaderQuotas.Max, null))
                {
                    DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(JsonData), serializerSettings);
                    unitData = (JsonData)ser.ReadObject(jsonReader);
                }
            }

            unitConfigDataGridView.Rows.Clear();
            // A file without a Unit entry falls back to default unit settings.
            unitConfig = unitData.Unit ?? new UnitConfig();
            unitConfigDataGridView.Rows.Add(makeBatmonRow());

            // Only the current pin count is filled: keys beyond it are ignored, and missing keys
            // or a missing GPIO object give that pin a new default GPIOInfo.
            for (int i = 0; i < gpioInfoArray.Length; ++i)
            {
                if (unitData.GPIO != null && unitData.GPIO.TryGetValue(string.Format("Pin{0}", i), out UNISONetComm.GPIOInfo gpio))
                {
                    gpioInfoArray[i] = gpio;
                }
                else
                {
                    gpioInfoArray[i] = new UNISONetComm.GPIOInfo();
                }
                // Runs after initialized is set, so this assignment can go through
                // dataGridView_CellValueChanged, which may clear a task whose type no longer
                // matches the pin type.
                dataGridView[PinTypeColumn.Index, i].Value = gpioInfoArray[i].Pin.Type;
            }

            dataGridView.RefreshEdit();
        }

        /// <summary>
        /// Validates, then writes the working settings to the file, replacing any existing content,
        /// with indented output.
        /// </summary>
        private void ExportJSON(string filename)
        {
            dataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
            checkConfig();

            JsonData unitData = new JsonData();

            unitData.Unit = unitConfig;
            // Keys use the same "Pin{i}" pattern that ImportJSON looks up.
            for (int i = 0; i < gpioInfoArray.Length; ++i) unitData.GPIO.Add($"Pin{i}", gpioInfoArray[i]);

            using (FileStream fileStream = new FileStream(filename, FileMode.Create, FileAccess.Write))
            {
                using (XmlDictionaryWriter jsonWriter = JsonReaderWriterFactory.CreateJsonWriter(fileStream, Encoding.UTF8, true, true))
                {
                    DataContractJsonSerializer ser = new DataContractJsonSerializer(unitData.GetType(), serializerSettings);
                    ser.WriteObject(jsonWriter, unitData);
                }
            }
        }

        /// <summary>
        /// Replaces all working settings and the baseline with fresh values from the device, after
        /// confirmation; errors are shown in a message box.
        /// </summary>
        private void readButton_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("現在の設定値を破棄し、装置から取得してもよろしいでしょうか？", Text, MessageBoxButtons.YesNo);
            if (dialogResult != DialogResult.Yes) return;
            try
            {
                readConfig();
                MessageBox.Show("設定を取得しました", Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Validates first so a rejected setting is reported before any confirmation or device
        /// access.
        /// </summary>
        private void writeButton_Click(object sender, EventArgs e)
        {
            try
            {
                checkConfig();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK);
                return;
            }

            DialogResult dialogResult = MessageBox.Show("現在の設定値を装置に書き込んでもよろしいでしょうか？", Text, MessageBoxButtons.YesNo);
            if (dialogResult != DialogResult.Yes) return;
            try
            {
                if (!writeConfig()) return;
                // After a successful write the baseline becomes a clone of the written data, so
                // closing the form no longer reports changes.
                origUnitConfig = (UnitConfig)unitConfig.Clone();
                origGpioInfoArray = new UNISONetComm.GPIOInfo[gpioInfoArray.Length];
                for (int i = 0; i < gpioInfoArray.Length; ++i) origGpioInfoArray[i] = (UNISONetComm.GPIOInfo)gpioInfoArray[i].Clone();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK);
            }
        }
    }
}
