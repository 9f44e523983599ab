/*
 * Builds a two-column settings grid for one GPIO pin and writes each edit straight back into the
 * gpioInfo passed to the constructor. The constructor picks row builders by the pin type: pin
 * settings first, then the matching task settings. Each make...Row method reads the current value
 * from gpioInfo and creates a row through makeComboBoxRow or makeNumericUpDownRow. It also
 * registers a lambda that converts the cell's value and stores it back, kept in
 * cellValueChangedHandlerDic keyed by the value cell. dataGridView_CellValueChanged looks up the
 * edited cell there and runs its lambda, but only once initialized is set, and closing the form
 * commits any edit still in progress.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static MitaRix.UNISONetComm;

namespace MitaRix
{
    /// <summary>
    /// UNISON NET GPIOピン設定画面クラス
    /// </summary>
    internal partial class UNISONetGPIOPinConfigForm : Form
    {
        /// <summary>
        /// GPIO情報
        /// </summary>
        private GPIOInfo gpioInfo;

        /// <summary>
        /// コンボボックスのキータグ
        /// </summary>
        private const string keyTag = "Key";

        /// <summary>
        /// コンボボックスの値タグ
        /// </summary>
        private const string valueTag = "Value";

        /// <summary>
        /// 初期化済みかどうか
        /// </summary>
        private bool initialized = false;

        /// <summary>
        /// セル値更新ハンドラ辞書
        /// </summary>
        private Dictionary<DataGridViewCell, CellValueChangedHandler> cellValueChangedHandlerDic = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="gpioInfo">GPIO情報</param>
        /// <param name="unitId">ユニットID</param>
        /// <param name="physicalId">物理ハードウェアID</param>
        /// <param name="pinIndex">ピン番号</param>
        public UNISONetGPIOPinConfigForm(GPIOInfo gpioInfo, int unitId, string physicalId, int pinIndex)
        {
            // InitializeComponent must run first because it creates dataGridView and its two
            // columns, which every row builder below fills.
            InitializeComponent();

            // The designer title gets unit and pin appended here, and the switch below appends the
            // pin kind; for unitId 3 and pinIndex 5 an analog input pin ends up titled "ピン設定
            // ユニットID: 3 ピン番号: 5 アナログ入力".
            Text += string.Format(" ユニットID: {0} ピン番号: {1}", unitId, pinIndex);

            // gpioInfo and the handler dictionary must both exist before the switch, because every
            // row builder reads gpioInfo and registers its handler in the dictionary.
            this.gpioInfo = gpioInfo;
            cellValueChangedHandlerDic = new Dictionary<DataGridViewCell, CellValueChangedHandler>();

            // Analog and digital inputs share addInputTaskRows, while each output kind has its own
            // task rows; a pin type not listed here adds no rows at all and leaves the title
            // without a kind label.
            switch (gpioInfo.Pin.Type)
            {
                case PinType.Ain:
                    Text += " アナログ入力";
                    addAinRows();
                    addInputTaskRows();
                    break;
                case PinType.Din:
                    Text += " デジタル入力";
                    addDinRows();
                    addInputTaskRows();
                    break;
                case PinType.Aout:
                    Text += " アナログ出力";
                    addAoutRows();
                    addAoutTaskRows();
                    break;
                case PinType.Dout:
                    Text += " デジタル出力";
                    addDoutRows();
                    addDoutTaskRows();
                    break;
            }

            // Set only after all rows exist, so value-change events raised while rows are built
            // and added are ignored instead of writing loaded values back into gpioInfo.
            initialized = true;
        }

        /// <summary>
        /// アナログ入力の行の追加
        /// </summary>
        private void addAinRows()
        {
            // The order of Rows.Add calls is the display order; handlers are found by cell
            // instance, not by row index, so reordering these calls does not disturb dispatch.
            dataGridView.Rows.Add(makeAinSampleTimeRow());
            dataGridView.Rows.Add(makeAinRefVoltRow());
            dataGridView.Rows.Add(makeAinInputScalingRow());
        }

        /// <summary>
        /// デジタル入力の行の追加
        /// </summary>
        private void addDinRows()
        {
            dataGridView.Rows.Add(makeDinPullRow());
            dataGridView.Rows.Add(makeDinHysteresisRow());
        }

        /// <summary>
        /// アナログ出力の行の追加
        /// </summary>
        private void addAoutRows()
        {
            // Analog output has a single pin-level setting, the prescaler.
            dataGridView.Rows.Add(makeAoutPrescalerRow());
        }

        /// <summary>
        /// デジタル出力の行の追加
        /// </summary>
        private void addDoutRows()
        {
            // Digital output shows all six pin rows regardless of the values chosen in them; no
            // row is hidden or disabled by another row's value.
            dataGridView.Rows.Add(makeDoutInitialStateRow());
            dataGridView.Rows.Add(makeDoutPullRow());
            dataGridView.Rows.Add(makeDoutIOModeRow());
            dataGridView.Rows.Add(makeDoutDriveCurrentRow());
            dataGridView.Rows.Add(makeDoutCurrentModeRow());
            dataGridView.Rows.Add(makeDoutThroughRateControlRow());
        }

        /// <summary>
        /// アナログ入力またはデジタル入力タスクの行の追加
        /// </summary>
        private void addInputTaskRows()
        {
            // makeTaskEnabledRow is shared by all four task row sets and is always their first
            // task row.
            dataGridView.Rows.Add(makeTaskEnabledRow());
            dataGridView.Rows.Add(makeInputTaskIsRelativeRow());
            dataGridView.Rows.Add(makeInputTaskStartTimeRow());
            dataGridView.Rows.Add(makeInputTaskIntervalRow());
            // The upper bound of this row depends on the pin type, 8 for analog input and 16 for
            // digital input.
            dataGridView.Rows.Add(makeInputTaskSamplesPerPacketRow());
            dataGridView.Rows.Add(makeInputTaskNumberOfTimes());
        }

        /// <summary>
        /// アナログ出力タスクの行の追加
        /// </summary>
        private void addAoutTaskRows()
        {
            dataGridView.Rows.Add(makeTaskEnabledRow());
            // Analog output task rows put the pulse shape and duration before the timing rows.
            dataGridView.Rows.Add(makeAoutTaskPulseIntervalRow());
            dataGridView.Rows.Add(makeAoutTaskPulseWidthRow());
            dataGridView.Rows.Add(makeAoutTaskDurationRow());
            dataGridView.Rows.Add(makeAoutTaskIsRelativeRow());
            dataGridView.Rows.Add(makeAoutTaskStartTimeRow());
            dataGridView.Rows.Add(makeAoutTaskIntervalRow());
            dataGridView.Rows.Add(makeAoutTaskSamplesPerPacketRow());
            dataGridView.Rows.Add(makeAoutTaskNumberOfTimes());
        }

        /// <summary>
        /// デジタル出力タスクの行の追加
        /// </summary>
        private void addDoutTaskRows()
        {
            dataGridView.Rows.Add(makeTaskEnabledRow());
            // Digital output task rows start with the output level to drive, then duration and
            // timing.
            dataGridView.Rows.Add(makeDoutTaskHighLowRow());
            dataGridView.Rows.Add(makeDoutTaskDurationRow());
            dataGridView.Rows.Add(makeDoutTaskIsRelativeRow());
            dataGridView.Rows.Add(makeDoutTaskStartTimeRow());
            dataGridView.Rows.Add(makeDoutTaskIntervalRow());
            dataGridView.Rows.Add(makeDoutTaskSamplesPerPacketRow());
            dataGridView.Rows.Add(makeDoutTaskNumberOfTimes());
        }

        #region アナログ入力

        /// <summary>
        /// サンプル時間
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeAinSampleTimeRow()
        {
            var headerValue = "サンプル時間";
            // The keys 3 to 14 are what is stored in Ain.SampleTime; the texts are only what the
            // combo box shows.
            var dic = new Dictionary<int, string>() {
                { 3, "2.7 us" },
                { 4, "5.3 us" },
                { 5, "10.6 us" },
                { 6, "21.3 us" },
                { 7, "42.6 us" },
                { 8, "85.3 us" },
                { 9, "170 us" },
                { 10, "341 us" },
                { 11, "682 us" },
                { 12, "1.37 ms" },
                { 13, "2.73 ms" },
                { 14, "5.46 ms" },
            };
            var value = gpioInfo.Pin.Ain.SampleTime;
            // The cast to int works because the combo cell's ValueMember is the KeyValuePair key,
            // so cell.Value holds the dictionary key rather than the display text.
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Pin.Ain.SampleTime = (int)cell.Value);
            return makeComboBoxRow(headerValue, dic, value, changedHandler);
        }

        /// <summary>
        /// リファレンス電圧
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeAinRefVoltRow()
        {
            var headerValue = "リファレンス電圧";
            var dic = new Dictionary<RefVolt, string>() {
                { RefVolt.VDDS, "VDDS (RFMへの電源電圧)" },
                { RefVolt.Fixed, "固定 (4.3V)" },
            };
            // The current RefVolt is used as the initial combo value, so it has to match one of
            // the two keys listed above to be selectable.
            var value = gpioInfo.Pin.Ain.RefVolt;
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Pin.Ain.RefVolt = (RefVolt)cell.Value);
            return makeComboBoxRow(headerValue, dic, value, changedHandler);
        }

        /// <summary>
        /// 入力信号スケーリング
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeAinInputScalingRow()
        {
            var headerValue = "入力信号スケーリング";
            var dic = new Dictionary<InputScaling, string>() {
                { InputScaling.Enabled, "有効" },
                { InputScaling.Disabled, "無効" },
            };
            // Enabled and Disabled are the only two choices offered for InputScaling.
            var value = gpioInfo.Pin.Ain.InputScaling;
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Pin.Ain.InputScaling = (InputScaling)cell.Value);
            return makeComboBoxRow(headerValue, dic, value, changedHandler);
        }

        #endregion

        #region デジタル入力

        /// <summary>
        /// プルアップ/プルダウン
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeDinPullRow()
        {
            var headerValue = "pull";
            var dic = new Dictionary<Pull, string>() {
                { Pull.PullDown, "pull-down" },
                { Pull.PullUp, "pull-up" },
                { Pull.NoPull, "no pull" }
            };
            var value = gpioInfo.Pin.Din.Pull;
            // The digital input and digital output pull rows offer identical choices but write to
            // different objects, Din.Pull here and Dout.Pull in makeDoutPullRow.
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Pin.Din.Pull = (Pull)cell.Value);
            return makeComboBoxRow(headerValue, dic, value, changedHandler);
        }

        /// <summary>
        /// ヒステリシス
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeDinHysteresisRow()
        {
            var headerValue = "ヒステリシス";
            var dic = new Dictionary<Hysteresis, string>() {
                { Hysteresis.Disabled, "無効" },
                { Hysteresis.Enabled, "有効" },
            };
            // Hysteresis is read from the digital input settings and written back there by the
            // handler below.
            var value = gpioInfo.Pin.Din.Hysteresis;
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Pin.Din.Hysteresis = (Hysteresis)cell.Value);
            return makeComboBoxRow(headerValue, dic, value, changedHandler);
        }

        #endregion

        #region アナログ出力

        /// <summary>
        /// プリスケーラ
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeAoutPrescalerRow()
        {
            var headerValue = "プリスケーラ";
            // Pin.Aout.PreScaler is stored zero-based and shown one-based, then clamped for
            // display into 1 to 256; a stored 0 shows 1, 255 shows 256, 300 shows 256 and -5 shows
            // 1. The clamp changes only the displayed value, not gpioInfo, until the user edits
            // the cell.
            var preScaler = gpioInfo.Pin.Aout.PreScaler + 1;
            if (preScaler < 1)
            {
                preScaler = 1;
            }
            else if (preScaler > 256)
            {
                preScaler = 256;
            }
            // Reverses the display offset: choosing 1 stores 0 and choosing 256 stores 255.
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Pin.Aout.PreScaler = decimal.ToInt32((decimal)cell.Value) - 1);
            // The numeric cell limits input to 1 through 256, matching the clamp above.
            return makeNumericUpDownRow(headerValue, decimal.One, 256, preScaler, changedHandler);
        }

        #endregion

        #region デジタル出力

        /// <summary>
        /// 初期出力状態
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeDoutInitialStateRow()
        {
            var headerValue = "初期出力状態";
            var dic = new Dictionary<InitialState, string>() {
                { InitialState.Low, "0出力" },
                { InitialState.High, "1出力" },
                { InitialState.HiZ, "ハイインピーダンス出力" },
            };
            // Three initial states are offered, low, high and high impedance.
            var value = gpioInfo.Pin.Dout.InitialState;
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Pin.Dout.InitialState = (InitialState)cell.Value);
            return makeComboBoxRow(headerValue, dic, value, changedHandler);
        }

        /// <summary>
        /// プルアップ/プルダウン
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeDoutPullRow()
        {
            var headerValue = "pull";
            var dic = new Dictionary<Pull, string>() {
                { Pull.PullDown, "pull-down" },
                { Pull.PullUp, "pull-up" },
                { Pull.NoPull, "no pull" }
            };
            var value = gpioInfo.Pin.Dout.Pull;
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Pin.Dout.Pull = (Pull)cell.Value);
            return makeComboBoxRow(headerValue, dic, value, changedHandler);
        }

        /// <summary>
        /// I/Oモード
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeDoutIOModeRow()
        {
            var headerValue = "I/Oモード";
            var dic = new Dictionary<IOMode, string>() {
                { IOMode.PushPull, "プッシュプル" },
                { IOMode.OpenDrain, "オープンドレイン" },
                { IOMode.OpenSource, "オープンソース" }
            };
            // The property is named IoMode on the settings object although the enum type is
            // IOMode.
            var value = gpioInfo.Pin.Dout.IoMode;
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Pin.Dout.IoMode = (IOMode)cell.Value);
            return makeComboBoxRow(headerValue, dic, value, changedHandler);
        }

        /// <summary>
        /// 駆動電流
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeDoutDriveCurrentRow()
        {
            var headerValue = "駆動電流";
            var dic = new Dictionary<DriveCurrent, string>() {
                { DriveCurrent.Auto, "電源電圧に応じた自動制御 (VDDSで最小2mA)" },
                { DriveCurrent.Minimum, "最小の駆動電流 (3.3Vで最小2mA)" },
                { DriveCurrent.Middle, "中間の駆動電流 (2.5Vで最小2mA)" },
                { DriveCurrent.Maximum, "最大の駆動電流 (1.8Vで最小2mA)" },
            };
            // Four drive current choices map directly onto DriveCurrent enum values.
            var value = gpioInfo.Pin.Dout.DriveCurrent;
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Pin.Dout.DriveCurrent = (DriveCurrent)cell.Value);
            return makeComboBoxRow(headerValue, dic, value, changedHandler);
        }

        /// <summary>
        /// 電流モード
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeDoutCurrentModeRow()
        {
            // The label says this setting only matters when drive current is automatic, but the
            // form shows and stores it for every drive current choice.
            var headerValue = "電流モード (駆動電流制御が自動制御の場合に有効)";
            var dic = new Dictionary<CurrentMode, string>() {
                { CurrentMode.LC, "2MA : 低電流(LC)モード" },
                { CurrentMode.HC, "4MA : 高電流(HC)モード" },
                { CurrentMode.EC, "4_8MA : 拡張電流(EC)モード" },
            };
            var value = gpioInfo.Pin.Dout.CurrentMode;
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Pin.Dout.CurrentMode = (CurrentMode)cell.Value);
            return makeComboBoxRow(headerValue, dic, value, changedHandler);
        }

        /// <summary>
        /// スルーレート制御
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeDoutThroughRateControlRow()
        {
            var headerValue = "スルーレート制御";
            var dic = new Dictionary<ThroughRateControl, string>() {
                { ThroughRateControl.Disabled, "無効" },
                { ThroughRateControl.Enabled, "有効" },
            };
            // Disabled is listed first, so it is the top entry of the combo box.
            var value = gpioInfo.Pin.Dout.ThroughRateControl;
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Pin.Dout.ThroughRateControl = (ThroughRateControl)cell.Value);
            return makeComboBoxRow(headerValue, dic, value, changedHandler);
        }

        #endregion

        #region 計測/出力開始条件

        /// <summary>
        /// 有効
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeTaskEnabledRow()
        {
            var headerValue = "タスク有効";
            var dic = new Dictionary<bool, string>() {
                { false, "無効" },
                { true, "有効" }
            };
            // Any task type other than None counts as enabled.
            var value = gpioInfo.Task.Type == TaskType.None ? false : true;
            var changedHandler = new CellValueChangedHandler(cell =>
            {
                var enabled = (bool)cell.Value;
                // Disabling only sets Task.Type to None and leaves every other task field
                // unchanged, so re-enabling keeps the earlier start time, interval and counts.
                if (!enabled)
                {
                    gpioInfo.Task.Type = TaskType.None;
                    return;
                }

                // Enabling chooses the task type that matches the pin type; for a pin type not
                // listed, Task.Type keeps whatever value it had.
                switch (gpioInfo.Pin.Type)
                {
                    case PinType.Ain:
                        gpioInfo.Task.Type = TaskType.Ain;
                        break;
                    case PinType.Din:
                        gpioInfo.Task.Type = TaskType.Din;
                        break;
                    case PinType.Aout:
                        gpioInfo.Task.Type = TaskType.Aout;
                        break;
                    case PinType.Dout:
                        gpioInfo.Task.Type = TaskType.Dout;
                        break;
                }
            });
            return makeComboBoxRow(headerValue, dic, value, changedHandler);
        }

        #endregion

        #region 計測開始条件

        /// <summary>
        /// 起動時刻
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeInputTaskIsRelativeRow()
        {
            var headerValue = "計測開始時刻の基準";
            // false means the start time is an absolute epoch-seconds value, true means it is
            // counted from the current time.
            var dic = new Dictionary<bool, string>() {
                { false, "エポック秒" },
                { true, "現在時刻" }
            };
            var value = gpioInfo.Task.Input.IsRelativeTime;
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Task.Input.IsRelativeTime = (bool)cell.Value);
            return makeComboBoxRow(headerValue, dic, value, changedHandler);
        }

        /// <summary>
        /// 開始時刻
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeInputTaskStartTimeRow()
        {
            var headerValue = "計測開始時刻";
            var startTime = gpioInfo.Task.Input.StartTime;
            // The cell range stops at UInt32.MaxValue (4294967295) although the value is stored
            // through decimal.ToUInt64, which drops any fractional part.
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Task.Input.StartTime = decimal.ToUInt64((decimal)cell.Value));
            return makeNumericUpDownRow(headerValue, decimal.Zero, UInt32.MaxValue, startTime, changedHandler);
        }

        /// <summary>
        /// 間隔
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeInputTaskIntervalRow()
        {
            var headerValue = "計測間隔";
            var interval = gpioInfo.Task.Input.Interval;
            // The range is 1 to 65535 so the value always fits decimal.ToUInt16; zero cannot be
            // entered as an interval.
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Task.Input.Interval = decimal.ToUInt16((decimal)cell.Value));
            return makeNumericUpDownRow(headerValue, decimal.One, UInt16.MaxValue, interval, changedHandler);
        }

        /// <summary>
        /// 1パケットのサンプル数
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeInputTaskSamplesPerPacketRow()
        {
            var headerValue = "1パケットのサンプル数";
            // maxNum stays 0 for other pin types, but this row is only built for analog and
            // digital inputs.
            var maxNum = 0;
            switch (gpioInfo.Pin.Type)
            {
                case PinType.Ain:
                    maxNum = 8;
                    break;
                case PinType.Din:
                    maxNum = 16;
                    break;
            }
            // Unlike the other rows, this clamp changes gpioInfo itself during construction; a
            // digital input pin holding 20 is reset to 16 even if the user edits nothing.
            if (gpioInfo.Task.Input.SamplesPerPacket > maxNum)
            {
                gpioInfo.Task.Input.SamplesPerPacket = maxNum;
            }
            var samplesPerPacket = gpioInfo.Task.Input.SamplesPerPacket;
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Task.Input.SamplesPerPacket = decimal.ToInt32((decimal)cell.Value));
            // The cell accepts 0 up to the per-type maximum computed above.
            return makeNumericUpDownRow(headerValue, decimal.Zero, maxNum, samplesPerPacket, changedHandler);
        }

        /// <summary>
        /// 計測回数
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeInputTaskNumberOfTimes()
        {
            var headerValue = "計測回数";
            var numberOfTimes = gpioInfo.Task.Input.NumberOfTimes;
            // A negative stored count is shown as 0, so the model's -1 and the display's 0 stand
            // for the same setting.
            if (numberOfTimes < 0)
            {
                numberOfTimes = 0;
            }
            var changedHandler = new CellValueChangedHandler(cell =>
            {
                // Converts back the other way: entering 0 stores -1 and entering 10 stores 10, so
                // the model never receives 0 from this row.
                var val = decimal.ToInt32((decimal)cell.Value);
                if (val == 0)
                {
                    val = -1;
                }
                gpioInfo.Task.Input.NumberOfTimes = val;
            });
            // The count is limited to 0 through 255 (Byte.MaxValue).
            return makeNumericUpDownRow(headerValue, decimal.Zero, Byte.MaxValue, numberOfTimes, changedHandler);
        }

        #endregion

        #region アナログ出力開始条件

        /// <summary>
        /// パルス間隔
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeAoutTaskPulseIntervalRow()
        {
            var headerValue = "パルス間隔";
            var pulseInterval = gpioInfo.Task.Aout.PulseInterval;
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Task.Aout.PulseInterval = decimal.ToUInt16((decimal)cell.Value));
            // Pulse interval accepts 0 through 65535 and is stored as UInt16.
            return makeNumericUpDownRow(headerValue, decimal.Zero, UInt16.MaxValue, pulseInterval, changedHandler);
        }

        /// <summary>
        /// パルス幅
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeAoutTaskPulseWidthRow()
        {
            var headerValue = "パルス幅";
            var pulseWidth = gpioInfo.Task.Aout.PulseWidth;
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Task.Aout.PulseWidth = decimal.ToUInt16((decimal)cell.Value));
            // Pulse width uses the same 0 to 65535 range as pulse interval.
            return makeNumericUpDownRow(headerValue, decimal.Zero, UInt16.MaxValue, pulseWidth, changedHandler);
        }

        /// <summary>
        /// 出力時間
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeAoutTaskDurationRow()
        {
            var headerValue = "出力時間";
            var duration = gpioInfo.Task.Aout.Duration;
            // Duration uses the same mapping as the count rows: a negative stored value shows as
            // 0, and 0 entered here is stored as -1.
            if (duration < 0)
            {
                duration = 0;
            }
            var changedHandler = new CellValueChangedHandler(cell =>
            {
                var val = decimal.ToInt32((decimal)cell.Value);
                if (val == 0)
                {
                    val = -1;
                }
                gpioInfo.Task.Aout.Duration = val;
            });
            // The upper limit for duration is 65535, larger than the 255 used for the count rows.
            return makeNumericUpDownRow(headerValue, decimal.Zero, UInt16.MaxValue, duration, changedHandler);
        }

        /// <summary>
        /// 起動時刻
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeAoutTaskIsRelativeRow()
        {
            var headerValue = "出力開始時刻の基準";
            var dic = new Dictionary<bool, string>() {
                { false, "エポック秒" },
                { true, "現在時刻" }
            };
            var value = gpioInfo.Task.Aout.IsRelativeTime;
            // Same epoch-seconds or current-time choice as the input task, stored in Task.Aout.
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Task.Aout.IsRelativeTime = (bool)cell.Value);
            return makeComboBoxRow(headerValue, dic, value, changedHandler);
        }

        /// <summary>
        /// 開始時刻
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeAoutTaskStartTimeRow()
        {
            var headerValue = "出力開始時刻";
            var startTime = gpioInfo.Task.Aout.StartTime;
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Task.Aout.StartTime = decimal.ToUInt64((decimal)cell.Value));
            // Same 0 to UInt32.MaxValue range as the input start time, stored as UInt64.
            return makeNumericUpDownRow(headerValue, decimal.Zero, UInt32.MaxValue, startTime, changedHandler);
        }

        /// <summary>
        /// 間隔
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeAoutTaskIntervalRow()
        {
            var headerValue = "出力間隔";
            var interval = gpioInfo.Task.Aout.Interval;
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Task.Aout.Interval = decimal.ToUInt16((decimal)cell.Value));
            // Output interval, like the input interval, has a minimum of 1.
            return makeNumericUpDownRow(headerValue, decimal.One, UInt16.MaxValue, interval, changedHandler);
        }

        /// <summary>
        /// 1パケットのサンプル数
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeAoutTaskSamplesPerPacketRow()
        {
            var headerValue = "1パケットのサンプル数";
            var samplesPerPacket = gpioInfo.Task.Aout.SamplesPerPacket;
            // Analog output offers only 0, 1, 2 and 4 samples per packet; the key is stored as an
            // int, so there is no arithmetic between display and model.
            var dic = new Dictionary<int, string>() {
                { 0, "0" },
                { 1, "1" },
                { 2, "2" },
                { 4, "4" },
            };
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Task.Aout.SamplesPerPacket = (int)cell.Value);
            return makeComboBoxRow(headerValue, dic, samplesPerPacket, changedHandler);
        }

        /// <summary>
        /// 出力回数
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeAoutTaskNumberOfTimes()
        {
            var headerValue = "出力回数";
            var numberOfTimes = gpioInfo.Task.Aout.NumberOfTimes;
            // Negative counts display as 0; on edit, 0 is written back as -1, for example -1 shows
            // 0 and entering 3 stores 3.
            if (numberOfTimes < 0)
            {
                numberOfTimes = 0;
            }
            var changedHandler = new CellValueChangedHandler(cell =>
            {
                var val = decimal.ToInt32((decimal)cell.Value);
                if (val == 0)
                {
                    val = -1;
                }
                gpioInfo.Task.Aout.NumberOfTimes = val;
            });
            return makeNumericUpDownRow(headerValue, decimal.Zero, Byte.MaxValue, numberOfTimes, changedHandler);
        }

        #endregion

        #region デジタル出力開始条件

        /// <summary>
        /// 出力状態
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeDoutTaskHighLowRow()
        {
            var headerValue = "出力状態";
            // The output level is read before the dictionary is built; order does not matter since
            // both are only passed to makeComboBoxRow.
            var value = gpioInfo.Task.Dout.HighLow;
            var dic = new Dictionary<HighLow, string>() {
                { HighLow.Low, "Low" },
                { HighLow.High, "High" }
            };
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Task.Dout.HighLow = (HighLow)cell.Value);
            return makeComboBoxRow(headerValue, dic, value, changedHandler);
        }

        /// <summary>
        /// 出力時間
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeDoutTaskDurationRow()
        {
            var headerValue = "出力時間";
            var duration = gpioInfo.Task.Dout.Duration;
            // Same duration mapping as analog output: negative shows 0, 0 is stored as -1, limit
            // 65535.
            if (duration < 0)
            {
                duration = 0;
            }
            var changedHandler = new CellValueChangedHandler(cell =>
            {
                var val = decimal.ToInt32((decimal)cell.Value);
                if (val == 0)
                {
                    val = -1;
                }
                gpioInfo.Task.Dout.Duration = val;
            });
            return makeNumericUpDownRow(headerValue, decimal.Zero, UInt16.MaxValue, duration, changedHandler);
        }

        /// <summary>
        /// 起動時刻
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeDoutTaskIsRelativeRow()
        {
            var headerValue = "出力開始時刻の基準";
            var dic = new Dictionary<bool, string>() {
                { false, "エポック秒" },
                { true, "現在時刻" }
            };
            var value = gpioInfo.Task.Dout.IsRelativeTime;
            // Same start-time basis choice as the other tasks, stored in Task.Dout.
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Task.Dout.IsRelativeTime = (bool)cell.Value);
            return makeComboBoxRow(headerValue, dic, value, changedHandler);
        }

        /// <summary>
        /// 開始時刻
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeDoutTaskStartTimeRow()
        {
            var headerValue = "出力開始時刻";
            var startTime = gpioInfo.Task.Dout.StartTime;
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Task.Dout.StartTime = decimal.ToUInt64((decimal)cell.Value));
            // Start time range is 0 to UInt32.MaxValue, stored as UInt64.
            return makeNumericUpDownRow(headerValue, decimal.Zero, UInt32.MaxValue, startTime, changedHandler);
        }

        /// <summary>
        /// 間隔
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeDoutTaskIntervalRow()
        {
            var headerValue = "出力間隔";
            var interval = gpioInfo.Task.Dout.Interval;
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Task.Dout.Interval = decimal.ToUInt16((decimal)cell.Value));
            // Digital output interval also starts at 1 and fits UInt16.
            return makeNumericUpDownRow(headerValue, decimal.One, UInt16.MaxValue, interval, changedHandler);
        }

        /// <summary>
        /// 1パケットのサンプル数
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeDoutTaskSamplesPerPacketRow()
        {
            var headerValue = "1パケットのサンプル数";
            var samplesPerPacket = gpioInfo.Task.Dout.SamplesPerPacket;
            // Digital output allows 0, 1, 2 and then even counts up to 16, a wider set than the
            // analog output's 0, 1, 2, 4.
            var dic = new Dictionary<int, string>() {
                { 0, "0" },
                { 1, "1" },
                { 2, "2" },
                { 4, "4" },
                { 6, "6" },
                { 8, "8" },
                { 10, "10" },
                { 12, "12" },
                { 14, "14" },
               { 16, "16" },
            };
            var changedHandler = new CellValueChangedHandler(cell => gpioInfo.Task.Dout.SamplesPerPacket = (int)cell.Value);
            return makeComboBoxRow(headerValue, dic, samplesPerPacket, changedHandler);
        }

        /// <summary>
        /// 出力回数
        /// </summary>
        /// <returns></returns>
        private DataGridViewRow makeDoutTaskNumberOfTimes()
        {
            var headerValue = "出力回数";
            var numberOfTimes = gpioInfo.Task.Dout.NumberOfTimes;
            // Negative counts display as 0 and an entered 0 is stored as -1, the same as the other
            // count rows.
            if (numberOfTimes < 0)
            {
                numberOfTimes = 0;
            }
            var changedHandler = new CellValueChangedHandler(cell =>
            {
                var val = decimal.ToInt32((decimal)cell.Value);
                if (val == 0)
                {
                    val = -1;
                }
                gpioInfo.Task.Dout.NumberOfTimes = val;
            });
            // The count is limited to 0 through 255.
            return makeNumericUpDownRow(headerValue, decimal.Zero, Byte.MaxValue, numberOfTimes, changedHandler);
        }

        #endregion

        /// <summary>
        /// コンボボックスの行の生成
        /// </summary>
        /// <typeparam name="T">コンボボックスの値の型</typeparam>
        /// <param name="headerValue">ヘッダーの値</param>
        /// <param name="dic">コンボボックスの要素辞書</param>
        /// <param name="value">初期値</param>
        /// <param name="valueChangedHandler">値変更ハンドラ</param>
        /// <returns>行</returns>
        private DataGridViewRow makeComboBoxRow<T>(string headerValue, Dictionary<T, string> dic, T value, CellValueChangedHandler valueChangedHandler = null)
        {
            // Each row carries its own cells, so column 1 can hold a combo box in one row and a
            // numeric cell in another even though the designer declares it as a text box column.
            var row = new DataGridViewRow();

            var cell_header = new DataGridViewTextBoxCell();
            row.Cells.Add(cell_header);
            var cell_value = new DataGridViewComboBoxCell();
            row.Cells.Add(cell_value);

            cell_header.Value = headerValue;
            cell_header.ReadOnly = true;

            // Key and Value are the property names of KeyValuePair, so the cell shows the
            // dictionary text while its Value is the key of type T, which is what the handlers
            // cast back.
            cell_value.ValueMember = keyTag;
            cell_value.DisplayMember = valueTag;
            // Each cell gets its own BindingList built from the dictionary's entries, so changing
            // one cell's list does not affect another row's list.
            var bindingList = new BindingList<KeyValuePair<T, string>>(dic.ToList());
            cell_value.DataSource = bindingList;
            // The initial value is set before the row is in the grid and before initialized is
            // true, so loading it does not run the handler.
            cell_value.Value = value;

            // The handler is optional; a cell built without one can be edited but its value is
            // written nowhere by this form.
            if (valueChangedHandler != null)
            {
                // Dictionary.Add throws on a duplicate key, but each call creates a fresh cell, so
                // every key is unique.
                cellValueChangedHandlerDic.Add(cell_value, valueChangedHandler);
            }
            return row;
        }

        /// <summary>
        /// 数値更新アップダウンの行の生成
        /// </summary>
        /// <param name="headerValue">ヘッダーの値</param>
        /// <param name="min">最小値</param>
        /// <param name="max">最大値</param>
        /// <param name="value">初期値</param>
        /// <param name="valueChangedHandler">値変更ハンドラ</param>
        /// <returns>行</returns>
        private DataGridViewRow makeNumericUpDownRow(string headerValue, decimal min, decimal max, decimal value, CellValueChangedHandler valueChangedHandler = null)
        {
            var row = new DataGridViewRow();

            var cell_header = new DataGridViewTextBoxCell();
            row.Cells.Add(cell_header);
            // The numeric cell comes from DataGridViewNumericUpDownElements; this form only sets
            // its bounds and value.
            var cell_value = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownCell();
            row.Cells.Add(cell_value);

            cell_header.Value = headerValue;
            cell_header.ReadOnly = true;
            // Bounds and value are decimals, and the numeric handlers cast cell.Value back to
            // decimal before converting to the model's integer type.
            cell_value.Maximum = max;
            cell_value.Minimum = min;
            cell_value.Value = value;

            if (valueChangedHandler != null)
            {
                // Registered exactly like the combo cells, keyed by the numeric cell instance.
                cellValueChangedHandlerDic.Add(cell_value, valueChangedHandler);
            }
            return row;
        }

        /// <summary>
        /// セル値変更ハンドラデリゲート
        /// </summary>
        /// <param name="cell">変更セル</param>
        private delegate void CellValueChangedHandler(DataGridViewCell cell);

        /// <summary>
        /// セル値変更時のイベント
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントデータ</param>
        private void dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Events before the constructor finishes are dropped so that filling the grid never
            // writes back into gpioInfo.
            if (!initialized)
            {
                return;
            }
            // Negative indices mark header cells, which have no handler and cannot be indexed in
            // the grid.
            if ((e.ColumnIndex < 0) || (e.RowIndex < 0))
            {
                return;
            }
            // The grid indexer returns the cell object, which is matched by instance against the
            // registered cells; the read-only item-name cells in column 0 have no entry and are
            // ignored.
            var cell = (sender as DataGridView)[e.ColumnIndex, e.RowIndex];
            if (cellValueChangedHandlerDic.TryGetValue(cell, out CellValueChangedHandler changedHandler))
            {
                // The handler reads cell.Value itself, so it sees the already committed value.
                changedHandler(cell);
            }
        }

        /// <summary>
        /// ウィンドウが閉じられるときのイベント
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントデータ</param>
        private void UNISONetGPIOPinConfigForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An edit still open in a cell has not yet been committed to the cell; committing it
            // here raises CellValueChanged so that its handler stores the value in gpioInfo before
            // the form closes.
            dataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
    }
}
