/*
 * Drives a device over a serial line using a text command protocol. Each request is one
 * LF-terminated line, and replies come back as text lines with a prefix ("cmd:", "unitlist:",
 * "gpio info:", "preset batmon:"). The read loops pick these out of whatever else the port
 * delivers. Setter methods build a command string, send it with sendCmd and turn the "cmd:" reply
 * into a code through waitCmdResp; query methods read and parse their own prefixed lines into
 * UnitInfo, GPIOInfo or a Batmon value. All calls share one SerialPort and the readTimeout budget,
 * and sendCmd first discards pending input, so a command's reply must be read before the next
 * command is sent. The nested DataContract classes carry pin and task settings between the parser
 * and the command builders; defaults are restored on deserialization, and copying and equality go
 * through binary serialization.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Windows.Forms;

namespace MitaRix
{
    class UNISONetComm : IDisposable
    {
        #region CLI cmd
        /// <summary>
        /// Third token of a "gpio info:" line; getGPIOInfo uses it to tell a pin-configuration line
        /// ("pin") from a task-configuration line ("task").
        /// </summary>
        private const string Pin = "pin";
        private const string Task = "task";
        #endregion

        /// <summary>
        /// Sent as its numeric value (Disabled 0, Enabled 1) by setPresetBatmon, and cast back from
        /// the reply digit by getPresetBatmon.
        /// </summary>
        public enum Batmon
        {
            Disabled,
            Enabled,
        }

        /// <summary>
        /// The explicit values of this and the following enums are what goes on the wire. The init
        /// and set methods cast each member to int in the command, and getGPIOInfo casts parsed
        /// integers straight back, so an unknown number from the device becomes an unnamed enum
        /// value rather than an error.
        /// </summary>
        public enum CurrentMode
        {
            LC = 0x00,
            HC = 0x01,
            EC = 0x02
        }

        public enum DriveCurrent
        {
            Auto = 0x00,
            Minimum = 0x01,
            Middle = 0x02,
            Maximum = 0x03,
        }

        public enum HighLow
        {
            Low = 0,
            High = 1,
        }

        public enum Hysteresis
        {
            Disabled,
            Enabled,
        }

        /// <summary>
        /// The values are not consecutive (0, 4, 6), and a reply carrying any other integer is
        /// still cast without complaint.
        /// </summary>
        public enum IOMode
        {
            PushPull = 0x00,
            OpenDrain = 0x04,
            OpenSource = 0x06,
        }

        public enum InitialState
        {
            Low = 0x00,
            High = 0x01,
            HiZ = 0x02,
        }

        /// <summary>
        /// Enabled is 0 here, the reverse of the other Enabled/Disabled enums, so the two members
        /// cannot be reordered without changing what is sent.
        /// </summary>
        public enum InputScaling
        {
            Enabled,
            Disabled,
        }

        /// <summary>
        /// Numbering starts at 1, so default(Pull) is 0 and names no member; DinSettings and
        /// DoutSettings start Pull at NoPull.
        /// </summary>
        public enum Pull
        {
            PullDown = 0x01,
            PullUp = 0x02,
            NoPull = 0x03,
        }

        /// <summary>基準電圧</summary>
        public enum RefVolt
        {
            /// <summary>VDDS</summary>
            VDDS,
            /// <summary>固定値(1.2V)</summary>
            Fixed,
        }

        public enum ThroughRateControl
        {
            Disabled,
            Enabled,
        }

        /// <summary>
        /// The single port that every command and read goes through. close sets it to null, after
        /// which any further command dereferences null.
        /// </summary>
        private System.IO.Ports.SerialPort port;

        /// <summary>
        /// Budget in milliseconds that each reply loop allows, checked against a Stopwatch. It is
        /// separate from port.ReadTimeout, which bounds each single ReadByte call inside readLine.
        /// </summary>
        private int readTimeout = 5_000;

        /// <summary>
        /// Opens the port as soon as the object is built, so a constructed instance is ready to
        /// send. Read and write timeouts are both 5000 ms, and a blocked ReadByte or Write throws
        /// TimeoutException after that.
        /// </summary>
        public UNISONetComm(string portName)
        {
            port = new System.IO.Ports.SerialPort(portName);
            port.ReadTimeout = 5_000;
            port.WriteTimeout = 5_000;
            // Open is handed to Retry.Exec rather than called once; how the constructor behaves on
            // a port that will not open depends on that helper.
            Retry.Exec(() =>
            {
                port.Open();
            }, 3u, 10);
        }

        /// <summary>
        /// ポートを閉じます
        /// </summary>
        public void close()
        {
            // Makes close idempotent: a second call, including the one made by Dispose, returns
            // without touching the port.
            if (port == null)
            {
                return;
            }
            port.Close();
            port = null;
        }

        /// <summary>
        /// LF送信
        /// </summary>
        public void sendLF()
        {
            // An empty command goes out as a lone "\n". Like every sendCmd call, it also empties
            // the receive buffer.
            this.sendCmd("");
        }

        /// <summary>
        /// ユニット一覧情報の取得
        /// </summary>
        /// <returns>ユニット一覧情報の配列</returns>
        /// <exception cref="Exception"></exception>
        /// <exception cref="TimeoutException"></exception>
        public UnitInfo[] getUnitlist()
        {
            char[] sep = new char[] { ' ' };

            // The command reply comes first as a "cmd:" line, so the list lines are read only
            // after waitCmdResp returns 0. A negative or E-coded reply throws instead.
            this.sendCmd("unitlist");
            int resp = this.waitCmdResp();
            if (resp < 0)
            {
                throw new Exception("ユニット一覧情報の取得要求に失敗しました");
            }
            else if (resp > 0)
            {
                throw new Exception(string.Format("UNISONet モジュールから E{0:D2} のエラーが返りました", resp));
            }

            // rcvCount counts every entry line in arrival order, including skipped ones. listTotal
            // and lastListIdx keep the values from the latest entry and stay -1 when none arrives,
            // so the final check throws on an empty list.
            int rcvCount = 0;
            int listTotal = -1;
            int lastListIdx = -1;

            var retArr = new List<UnitInfo>();

            /*** 応答で返ってくるのは unitlist unitId (no) (no) (guid) (1)です ***/

            Stopwatch sw = new Stopwatch();
            sw.Start();

            while (true)
            {
                // Lines without the prefix are skipped, including the empty line readLine yields
                // between CR and LF. The timeout is checked only on skipped lines, so a steady
                // stream of unrelated lines ends in TimeoutException once readTimeout has passed
                // since the last accepted entry.
                string resStr = this.readLine();

                if (!resStr.StartsWith($"unitlist:"))
                {
                    if (sw.ElapsedMilliseconds >= this.readTimeout)
                    {
                        throw new TimeoutException("ユニット一覧情報の受信がタイムアウトしました");
                    }
                    continue;
                }

                int offset = "unitlist:".Length;
                string parsedStr = resStr.Substring(offset);
                string[] elms = parsedStr.Trim().Split(sep);

                // An entry splits on single spaces into five tokens (unit id, list index, list
                // total, physical id, status), and a lone "END" token ends the list. A token count
                // other than one or five throws.
                if (elms.Length != 1 && elms.Length != 5)
                {
                    throw new Exception($"ユニット一覧の取得の応答が不正です");
                }
                else if (elms.Length == 1 && elms[0] == "END")
                {
                    break;
                }

                // ユニット情報
                UnitInfo unitInfo = new UnitInfo(elms);

                rcvCount++;
                lastListIdx = unitInfo.ListIdx;
                listTotal = unitInfo.ListTotal;

                // Indices must run 1, 2, 3 and so on in arrival order, so a gap or a repeat
                // throws. For example, receiving index 2 as the first entry gives rcvCount 1 and
                // fails here.
                if (unitInfo.ListIdx != rcvCount)
                {
                    throw new Exception($"ユニット一覧のインデックス番号が不正です");
                }

                // Entries whose physical id is all ff bytes are counted but left out of the
                // result, so the returned array can be shorter than listTotal.
                if (unitInfo.PhysicalId != "ff:ff:ff:ff:ff:ff:ff:ff")
                {
                    retArr.Add(unitInfo);
                }

                // Restarting after each accepted entry makes readTimeout a limit on the gap
                // between entries, not on the whole list.
                sw.Restart();
            }

            // Worked case: entries with index 1 of 2 and 2 of 2, then END, give rcvCount 2,
            // listTotal 2 and lastListIdx 2, and pass. If END comes after only the first entry,
            // rcvCount 1 differs from listTotal 2 and this throws.
            if ((rcvCount != listTotal) || (rcvCount != lastListIdx))
            {
                throw new Exception($"ユニット数が一致していません");
            }

            return retArr.ToArray();
        }

        /// <summary>
        /// ユニットの登録解除(削除) *注意 使用しないこと
        /// </summary>
        /// <param name="unitId">ユニットID</param>
        /// <returns>コマンドの応答</returns>
        public int removeUnit(int unitId)
        {
            // Unlike the unit-addressed commands below, this one names the unit as an argument
            // with no leading $, and the id is not range-checked before sending.
            string str = $"unitlist remove {unitId}";
            this.sendCmd(cmd: str);
            int resp = this.waitCmdResp();

            return resp;
        }

        #region GPIO

        /// <summary>
        /// Only Ain, Din, Aout and Dout pins have a matching task type; every other pin type, such
        /// as Int or I2C, maps to None.
        /// </summary>
        public static TaskType getTaskTypeFromPinType(PinType pinType)
        {
            if (!PinTaskTypeDic.TryGetValue(pinType, out TaskType taskType))
            {
                return TaskType.None;
            }

            return taskType;
        }

        /// <summary>
        /// GPIO設定情報の取得
        /// </summary>
        /// <param name="unitId">UNISONetモジュールのユニットID</param>
        /// <returns>GPIO情報</returns>
        /// <exception cref="Exception"></exception>
        /// <exception cref="TimeoutException"></exception>
        public GPIOInfo[] getGPIOInfo(int unitId)
        {
            char[] sep = new char[] { ' ' };

            // Unit ids below 2 are rejected here by returning null rather than throwing, so
            // callers must check for null.
            if (unitId < 2)
            {
                return null;
            }

            // The first $ is C#'s interpolation marker and the second is literal, so unit 5
            // produces "$5 gpio info". Every unit-addressed command uses this form.
            string str = $"${unitId} gpio info";
            this.sendCmd(cmd: str);

            Stopwatch sw = new Stopwatch();
            sw.Start();

            // One slot for each pin index from 0 through 20, each pre-filled with a default
            // GPIOInfo. Pins the device never reports keep default settings instead of null.
            GPIOInfo[] gpioSettingsArray = new GPIOInfo[21];
            for (int i = 0; i < gpioSettingsArray.Length; i++)
            {
                gpioSettingsArray[i] = new GPIOInfo();
            }

            // Set once pin 20 is reached, either by an Unused pin line or by any task line for pin
            // 20. Until then the loop keeps reading, bounded only by the timeouts.
            var lastPin = false;

            do
            {
                string resStr = this.readLine();

                if (!resStr.StartsWith($"gpio info:"))
                {
                    if (sw.ElapsedMilliseconds >= this.readTimeout)
                    {
                        throw new TimeoutException("GPIO情報を受信できません");
                    }
                    continue;
                }

                int offset = "gpio info:".Length;
                string parsedStr = resStr.Substring(offset);
                string[] elms = parsedStr.Trim().Split(sep);

                // Lines for other units are skipped without restarting the stopwatch. A
                // non-numeric token here throws FormatException.
                if (int.Parse(elms[0]) != unitId)
                    continue;

                // GPIO情報
                int idx = int.Parse(elms[1]);

                // After the prefix, the tokens are unit id, pin index, "pin" or "task", a type
                // word, and then type-specific fields from index 4 on.
                if (idx < 0 || idx >= gpioSettingsArray.Length)
                {
                    throw new Exception("受信したGPIO設定のピン番号が範囲外です");
                }

                if (elms[2] == Pin)
                {
                    GPIOPinSettings gpioPinSettings = new GPIOPinSettings();

                    // The dictionary lookup throws KeyNotFoundException for an unknown type word,
                    // which is rethrown as a plain Exception with its own message.
                    try
                    {
                        gpioPinSettings.Type = StrPinTypeDic[elms[3]];
                    }
                    catch (Exception)
                    {
                        throw new Exception("ピン設定が未定義の値に設定されています");
                    }

                    // Types without a case here (Unused, Preset, Int, SPI0, SPI1, I2C) read
                    // nothing past the type word and keep default sub-settings. For Dout the order
                    // is initial state, pull, io mode, drive current, current mode,
                    // ThroughRateControl, the same order initGPIODout sends.
                    switch (gpioPinSettings.Type)
                    {
                        case PinType.Ain:
                            gpioPinSettings.Ain.SampleTime = int.Parse(elms[4]);
                            gpioPinSettings.Ain.RefVolt = (RefVolt)int.Parse(elms[5]);
                            gpioPinSettings.Ain.InputScaling = (InputScaling)int.Parse(elms[6]);
                            break;
                        case PinType.Din:
                            gpioPinSettings.Din.Pull = (Pull)int.Parse(elms[4]);
                            gpioPinSettings.Din.Hysteresis = (Hysteresis)int.Parse(elms[5]);
                            break;
                        case PinType.Aout:
                            gpioPinSettings.Aout.PreScaler = int.Parse(elms[4]);
                            break;
                        case PinType.Dout:
                            gpioPinSettings.Dout.InitialState = (InitialState)int.Parse(elms[4]);
                            gpioPinSettings.Dout.Pull = (Pull)int.Parse(elms[5]);
                            gpioPinSettings.Dout.IoMode = (IOMode)int.Parse(elms[6]);
                            gpioPinSettings.Dout.DriveCurrent = (DriveCurrent)int.Parse(elms[7]);
                            gpioPinSettings.Dout.CurrentMode = (CurrentMode)int.Parse(elms[8]);
                            gpioPinSettings.Dout.ThroughRateControl = (ThroughRateControl)int.Parse(elms[9]);
                            break;
                    }

                    // A pin line replaces the whole GPIOPinSettings of its slot. If pin 20 is
                    // Unused, reading stops after this line.
                    gpioSettingsArray[idx].Pin = gpioPinSettings;

                    // GPIO 20 の ピン設定が未使用の場合は 取得終了
                    if ((idx == 20) && (gpioPinSettings.Type == PinType.Unused))
                    {
                        lastPin = true;
                    }
                }
                else if (elms[2] == Task)
                {
                    // Unlike the pin branch, an unknown task word surfaces as the dictionary's
                    // KeyNotFoundException. A None task reads no further fields.
                    var taskType = StrTaskTypeDic[elms[3]];

                    GPIOTaskSettings gpioTaskSettings = new GPIOTaskSettings();
                    gpioTaskSettings.Type = taskType;

                    switch (taskType)
                    {
                        case TaskType.Ain:
                        case TaskType.Din:
                            InputTaskSettings inputTaskSettings = new InputTaskSettings();
                            // A leading '+' sets IsRelativeTime and is stripped before parsing.
                            // "+100" gives true and 100, while "100" gives false and 100.
                            if (elms[4][0] == '+')
                            {
                                inputTaskSettings.IsRelativeTime = true;
                                inputTaskSettings.StartTime = ulong.Parse(elms[4].Substring(1));
                            }
                            else
                            {
                                inputTaskSettings.IsRelativeTime = false;
                                inputTaskSettings.StartTime = ulong.Parse(elms[4]);
                            }
                            inputTaskSettings.Interval = ushort.Parse(elms[5]);
                            inputTaskSettings.SamplesPerPacket = int.Parse(elms[6]);
                            inputTaskSettings.NumberOfTimes = int.Parse(elms[7]);
                            gpioTaskSettings.Input = inputTaskSettings;
                            break;
                        case TaskType.Aout:
                            AoutTaskSettings aoutTaskSettings = new AoutTaskSettings();
                            aoutTaskSettings.PulseInterval = ushort.Parse(elms[4]);
                            aoutTaskSettings.PulseWidth = ushort.Parse(elms[5]);
                            aoutTaskSettings.Duration = int.Parse(elms[6]);
                            // Aout and Dout take the relative flag from the first character and
                            // parse the whole token. ulong.Parse accepts a leading '+' by default,
                            // so "+100" still yields 100.
                            aoutTaskSettings.IsRelativeTime = elms[7][0] == '+';
                            aoutTaskSettings.StartTime = ulong.Parse(elms[7]);
                            aoutTaskSettings.Interval = ushort.Parse(elms[8]);
                            aoutTaskSettings.SamplesPerPacket = int.Parse(elms[9]);
                            aoutTaskSettings.NumberOfTimes = int.Parse(elms[10]);
                            gpioTaskSettings.Aout = aoutTaskSettings;
                            break;
                        case TaskType.Dout:
                            DoutTaskSettings doutTaskSettings = new DoutTaskSettings();
                            doutTaskSettings.HighLow = (HighLow)int.Parse(elms[4]);
                            doutTaskSettings.Duration = int.Parse(elms[5]);
                            doutTaskSettings.IsRelativeTime = elms[6][0] == '+';
                            doutTaskSettings.StartTime = ulong.Parse(elms[6]);
                            doutTaskSettings.Interval = ushort.Parse(elms[7]);
                            doutTaskSettings.SamplesPerPacket = int.Parse(elms[8]);
                            doutTaskSettings.NumberOfTimes = int.Parse(elms[9]);
                            gpioTaskSettings.Dout = doutTaskSettings;
                            break;
                    }

                    // Any task line for pin 20 ends the read whatever its type, so lines that
                    // arrive after it are left unread.
                    gpioSettingsArray[idx].Task = gpioTaskSettings;

                    // GPIO 20 の タスク設定の場合は 取得終了
                    if (idx == 20)
                    {
                        lastPin = true;
                    }
                }

                // Only lines accepted for this unit restart the stopwatch, so the timeout measures
                // the gap between useful lines.
                sw.Restart();

            } while (!lastPin);

            return gpioSettingsArray;
        }

        /// <summary>
        /// GPIO設定情報の削除
        /// </summary>
        /// <param name="unitId"></param>
        /// <param name="pinIndex"></param>
        /// <returns></returns>
        public int freeGPIO(int unitId, int pinIndex)
        {
            // Setter methods share this shape: local checks return -1 without sending, and
            // otherwise the result is waitCmdResp's value, which is 0 for OK or the number after
            // E.
            if (unitId < 2)
            {
                return -1;
            }

            if (pinIndex < 0)
            {
                return -1;
            }

            string str = $"${unitId} gpio free {pinIndex}";
            this.sendCmd(cmd : str);
            int resp = this.waitCmdResp();

            return resp;
        }

        /// <summary>
        /// GPIO設定(入力(アナログ入力)) *注意 アナログタスク設定前に実行してください
        /// </summary>
        /// <param name="unitId"></param>
        /// <param name="pinIndex"></param>
        /// <param name="pinSettings"></param>
        /// <returns></returns>
        public int initGPIOAin(int unitId, int pinIndex, GPIOPinSettings pinSettings)
        {
            if (unitId < 2)
            {
                return -1;
            }

            // A mismatched Type returns -1 without sending, so the settings' Type must match the
            // method. Only the Ain sub-settings are read.
            if (pinSettings.Type !=PinType.Ain)
            {
                return -1;
            }

            var sampleTime = pinSettings.Ain.SampleTime;
            var refVolt = (int)pinSettings.Ain.RefVolt;
            var inputScaling = (int)pinSettings.Ain.InputScaling;

            // With unit 5, pin 3 and the AinSettings defaults (sample time 3, Fixed as 1, Enabled
            // as 0), this sends "$5 gpio init ain 3 3 1 0".
            string str = $"${unitId} gpio init ain {pinIndex} {sampleTime} {refVolt} {inputScaling}";
            this.sendCmd(cmd: str);
            int resp = this.waitCmdResp();

            return resp;
        }

        /// <summary>
        /// GPIO設定(入力(デジタル入力)) *注意 アナログタスク設定前に実行してください
        /// </summary>
        /// <param name="unitId"></param>
        /// <param name="pinIndex"></param>
        /// <param name="pinSettings"></param>
        /// <returns></returns>
        public int initGPIODin(int unitId, int pinIndex, GPIOPinSettings pinSettings)
        {
            if (unitId < 2)
            {
                return -1;
            }

            if (pinSettings.Type != PinType.Din)
            {
                return -1;
            }

            var pull = (int)pinSettings.Din.Pull;
            var hysteresis = (int)pinSettings.Din.Hysteresis;

            string str = $"${unitId} gpio init din {pinIndex} {pull} {hysteresis}";
            this.sendCmd(cmd: str);
            int resp = this.waitCmdResp();

            return resp;
        }

        /// <summary>
        /// GPIO設定(出力(アナログ出力)) *注意 アナログタスク設定前に実行してください
        /// </summary>
        /// <param name="unitId"></param>
        /// <param name="pinIndex"></param>
        /// <param name="pinSettings"></param>
        /// <returns></returns>
        public int initGPIOAout(int unitId, int pinIndex, GPIOPinSettings pinSettings)
        {
            if (unitId < 2)
            {
                return -1;
            }

            if (pinSettings.Type != PinType.Aout)
            {
                return -1;
            }

            var preScaler = pinSettings.Aout.PreScaler;

            string str = $"${unitId} gpio init aout {pinIndex} {preScaler}";
            this.sendCmd(cmd: str);
            int resp = this.waitCmdResp();

            return resp;
        }

        /// <summary>
        /// GPIO設定(出力(デジタル出力)) *注意 アナログタスク設定前に実行してください
        /// </summary>
        /// <param name="unitId"></param>
        /// <param name="pinIndex"></param>
        /// <param name="pinSettings"></param>
        /// <returns></returns>
        public int initGPIODout(int unitId, int pinIndex, GPIOPinSettings pinSettings)
        {
            if (unitId < 2)
            {
                return -1;
            }

            if (pinSettings.Type != PinType.Dout)
            {
                return -1;
            }

            var pull = (int)pinSettings.Dout.Pull;
            var initialState = (int)pinSettings.Dout.InitialState;
            var ioMode = (int)pinSettings.Dout.IoMode;
            var driveCurrent = (int)pinSettings.Dout.DriveCurrent;
            var currentMode = (int)pinSettings.Dout.CurrentMode;
            var throughRateControl = (int)pinSettings.Dout.ThroughRateControl;

            // The initial state comes before pull, matching how getGPIOInfo parses a Dout pin
            // line, so values read from the device can be sent back in the same order.
            string str = $"${unitId} gpio init dout {pinIndex} {initialState} {pull} {ioMode} {driveCurrent} {currentMode} {throughRateControl}";
            this.sendCmd(cmd: str);
            int resp = this.waitCmdResp();

            return resp;
        }

        /// <summary>
        /// GPIO設定(タスク停止)
        /// </summary>
        /// <param name="unitId">ユニットID</param>
        /// <param name="pinIndex">ピンID</param>
        /// <returns>成功した場合は 0</returns>
        public int stopGPIOTask(int unitId, int pinIndex)
        {
            if (unitId < 2)
            {
                return -1;
            }

            string str = $"${unitId} gpio stop {pinIndex}";
            this.sendCmd(cmd: str);
            int resp = this.waitCmdResp();

            return resp;
        }

        /// <summary>
        /// GPIO設定(入力) *タスク設定
        /// </summary>
        /// <param name="unitId"></param>
        /// <param name="pinIndex"></param>
        /// <param name="taskSettings"></param>
        /// <returns></returns>
        public int setGPIOInput(int unitId, int pinIndex, GPIOTaskSettings taskSettings)
        {
            if (unitId < 2)
            {
                return -1;
            }

            string inputMode;
            switch (taskSettings.Type)
            {
                case TaskType.Ain:
                    inputMode = "ain";
                    break;
                case TaskType.Din:
                    inputMode = "din";
                    break;
                default:
                    return -1;
            }

            string startType;
            if (taskSettings.Input.IsRelativeTime)
            {
                startType = $"+{taskSettings.Input.StartTime}";
            }
            else
            {
                startType = $"{taskSettings.Input.StartTime}";
            }
            var interval = taskSettings.Input.Interval;
            var samplePerPacket = taskSettings.Input.SamplesPerPacket;
            var numberOfTimes = taskSettings.Input.NumberOfTimes;

            // The start token keeps its '+' when relative. For example, an Ain task on unit 5, pin
            // 3, with start +100, interval 10 and one sample per packet gives "$5 gpio ain 3 +100
            // 10 1".
            string str = $"${unitId} gpio {inputMode} {pinIndex} {startType} {interval} {samplePerPacket}";
            // The repeat count is appended only when it is from 1 to 255; the default -1, 0, or
            // anything above 255 leaves it off the command.
            if ((numberOfTimes >= 1) && (numberOfTimes <= 255))
            {
                str += $" {numberOfTimes}";
            }

            this.sendCmd(cmd : str);

            int resp = this.waitCmdResp();

            return resp;
        }

        /// <summary>
        /// GPIO設定(出力(アナログ出力)) *タスク設定
        /// </summary>
        /// <param name="unitId"></param>
        /// <param name="pinIndex"></param>
        /// <param name="taskSettings"></param>
        /// <returns></returns>
        public int setGPIOAout(int unitId, int pinIndex, GPIOTaskSettings taskSettings)
        {
            if (unitId < 2)
            {
                return -1;
            }

            if (taskSettings.Type != TaskType.Aout)
            {
                return -1;
            }

            var pulseInterval = taskSettings.Aout.PulseInterval;
            var pulseWidth = taskSettings.Aout.PulseWidth;
            var duration = taskSettings.Aout.Duration;
            string startType;
            if (taskSettings.Aout.IsRelativeTime)
            {
                startType = $"+{taskSettings.Aout.StartTime}";
            }
            else
            {
                startType = $"{taskSettings.Aout.StartTime}";
            }
            var interval = taskSettings.Aout.Interval;
            var samplePerPacket = taskSettings.Aout.SamplesPerPacket;
            var numberOfTimes = taskSettings.Aout.NumberOfTimes;

            // The pulse interval, pulse width and duration come before the start token, the same
            // order in which getGPIOInfo reads an Aout task line.
            string str = $"${unitId} gpio aout {pinIndex} {pulseInterval} {pulseWidth} {duration} {startType} {interval} {samplePerPacket}";
            if ((numberOfTimes >= 1) && (numberOfTimes <= 255))
            {
                str += $" {numberOfTimes}";
            }

            this.sendCmd(cmd: str);

            int resp = this.waitCmdResp();

            return resp;
        }

        /// <summary>
        /// GPIO設定(出力(デジタル出力)) *タスク設定
        /// </summary>
        /// <param name="unitId"></param>
        /// <param name="pinIndex"></param>
        /// <param name="taskSettings"></param>
        /// <returns></returns>
        public int setGPIODout(int unitId, int pinIndex, GPIOTaskSettings taskSettings)
        {
            if (unitId < 2)
            {
                return -1;
            }

            if (taskSettings.Type != TaskType.Dout)
            {
                return -1;
            }

            var highLow = (int)taskSettings.Dout.HighLow;
            var duration = taskSettings.Dout.Duration;
            string startType;
            if (taskSettings.Dout.IsRelativeTime)
            {
                startType = $"+{taskSettings.Dout.StartTime}";
            }
            else
            {
                startType = $"{taskSettings.Dout.StartTime}";
            }
            var interval = taskSettings.Dout.Interval;
            var samplePerPacket = taskSettings.Dout.SamplesPerPacket;
            var numberOfTimes = taskSettings.Dout.NumberOfTimes;

            // The level goes out as 0 or 1 from HighLow, followed by duration and the shared
            // start, interval and samples fields. The repeat-count rule is the same as in
            // setGPIOInput.
            string str = $"${unitId} gpio dout {pinIndex} {highLow} {duration} {startType} {interval} {samplePerPacket}";
            if ((numberOfTimes >= 1) && (numberOfTimes <= 255))
            {
                str += $" {numberOfTimes}";
            }

            this.sendCmd(cmd: str);

            int resp = this.waitCmdResp();

            return resp;
        }
        #endregion

        #region preset

        /// <summary>
        /// システム設定(電源電圧観測設定)確認
        /// </summary>
        /// <param name="unitId"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        /// <exception cref="TimeoutException"></exception>
        /// <exception cref="Exception"></exception>
        public Batmon getPresetBatmon(int unitId)
        {
            char[] sep = new char[] { ' ' };

            // Unlike the setters, this query throws for unit ids below 2 instead of returning -1,
            // since its return type is the enum.
            if (unitId < 2)
            {
                throw new ArgumentOutOfRangeException("ユニットIDが範囲外です");
            }

            string str = $"${unitId} preset batmon";
            this.sendCmd(cmd: str);

            Stopwatch sw = new Stopwatch();
            sw.Start();

            string resStr;

            // The timeout is checked before each read, and the first "preset batmon:" line ends
            // the loop. No "cmd:" reply is awaited for this query.
            while (true)
            {
                if (sw.ElapsedMilliseconds >= this.readTimeout)
                {
                    throw new TimeoutException("電圧モニタリング設定情報を受信できません");
                }

                resStr = this.readLine();

                if (resStr.StartsWith($"preset batmon:"))
                {
                    break;
                }
            }

            int offset = "preset batmon:".Length;
            string parsedStr = resStr.Substring(offset);
            string[] elms = parsedStr.Trim().Split(sep);

            // A reply for a different unit throws here, whereas getGPIOInfo skips such lines and
            // keeps reading.
            if (int.Parse(elms[0]) != unitId)
            {
                throw new Exception("電圧モニタリング設定情報のユニットIDが異なります");
            }

            // The second token is cast without a range check; "preset batmon: 5 1" returns
            // Enabled.
            return (Batmon)int.Parse(elms[1]);
        }

        /// <summary>
        /// システム設定設定(電源電圧観測設定)
        /// </summary>
        /// <param name="unitId">ユニットID</param>
        /// <param name="batmon">電源電圧観測設定</param>
        /// <returns>成功した場合は0</returns>
        public int setPresetBatmon(int unitId, Batmon batmon)
        {
            if (unitId < 2)
            {
                return -1;
            }

            // Sends the enum as a digit; for example, unit 5 with Enabled gives "$5 preset batmon
            // 1".
            string str = $"${unitId} preset batmon {(int)batmon}";
            this.sendCmd(cmd: str);
            int resp = this.waitCmdResp();

            return resp;
        }

        #endregion

        #region confsync

        /// <summary>
        /// konsole入力設定のモジュール転送命令
        /// </summary>
        /// <param name="unitId">ユニットID</param>
        /// <returns>成功した場合は0</returns>
        public int reqConfSync(int unitId)
        {
            if (unitId < 2)
            {
                return -1;
            }

            // Like unitlist remove, this passes the unit id as an argument without the $ prefix.
            string str = $"confsync {unitId}";
            this.sendCmd(cmd: str);
            int resp = this.waitCmdResp();

            return resp;
        }

        #endregion

        #region 各種設定用構造体

        /// <summary>
        /// Base for every settings class. It restores property defaults during DataContract
        /// deserialization and defines Clone, Equals and GetHashCode through BinaryConverter, so
        /// two instances are equal exactly when their serialized bytes match.
        /// </summary>
        [DataContract]
        public class SettingDataContract
        {
            /// <summary>
            /// 関数やプロパティの初期値の設定用
            /// </summary>
            /// <param name="streamingContext"></param>
            [OnDeserializing]
            public void OnDeserializing(StreamingContext streamingContext)
            {
                // GetType returns the runtime subclass, so defaults come from, for example,
                // AinSettings. The base itself has no public properties and returns early.
                Type type = GetType();

                var properties = type.GetProperties();

                if(properties.Length == 0)
                {
                    return;
                }

                // DataContractSerializer does not run constructors or property initializers, so a
                // fresh instance is built to supply the initializer defaults. The runtime type
                // needs a public parameterless constructor.
                object initDtObj = Activator.CreateInstance(type);

                // 設定がnullになっている場合は初期値を設定
                foreach (var propertyInfo in properties)
                {
                    if (propertyInfo.CanWrite)
                    {
                        object obj = propertyInfo.GetValue(initDtObj);
                        // Every writable public property is overwritten before the data members
                        // are read in, so members absent from the stored data keep their
                        // initializer value. Nested objects such as Ain come from the fresh
                        // instance.
                        propertyInfo.SetValue(this, obj);
                    }
                }
            }

            /// <summary>
            /// このオブジェクトのディープコピーを作る
            /// Serializableな属性以外のものにも使えるMemberwiseCloneメソッド
            /// </summary>
            /// <returns>ディープコピーされたオブジェクト</returns>
            public object Clone()
            {
                Type type = GetType();
                // The copy is a serialize-then-deserialize round trip using the runtime type, so
                // the result is a new object of the same subclass.
                byte[] byteBuffer = BinaryConverter.ToBinary(this, type);
                return BinaryConverter.FromBinary(byteBuffer, type);
            }

            /// <summary>
            /// オブジェクトの比較
            /// 
            /// 独自定義の構造体は、デフォルトのEqualsメソッドでは構造体のフィールドが同一かどうかを比較できない。
            /// そのため、シリアライズしたバイナリの値が同じかどうかで比較を行っている。
            /// バイナリのシリアライズはランタイムに依存するので使用際には注意が必要。
            /// </summary>
            /// <param name="obj">比較する対象</param>
            /// <returns>等しいかどうか</returns>
            public override bool Equals(object obj)
            {
                // Objects of different runtime types are never equal, even when their property
                // values are identical.
                if (obj == null || this.GetType() != obj.GetType())
                    return false;

                // Equality is byte equality of the two serializations, so every serialized member,
                // including nested settings, takes part.
                byte[] buf1 = BinaryConverter.ToBinary(this, GetType());
                byte[] buf2 = BinaryConverter.ToBinary(obj, obj.GetType());

                return buf1.SequenceEqual<byte>(buf2);
            }

            /// <summary>
            /// GetHashCodeメソッドのオーバーライド。
            /// Equalsメソッドをオーバーライドしたら、このメソッドもオーバーライドしないとコンパイル時に警告が発生する。
            /// </summary>
            /// <returns>ハッシュコード</returns>
            public override int GetHashCode()
            {
                // Folds the same bytes that Equals compares, so equal objects get equal hashes.
                // For example, bytes {1, 2} give (17*31+1)*31+2 = 16370. Overflow wraps in an
                // unchecked context.
                return BinaryConverter.ToBinary(this, GetType()).Aggregate(17, (hash, b) => hash * 31 + b);
            }
        }

        /// <summary>
        /// Defaults are SampleTime 3, RefVolt Fixed and InputScaling 0 (Enabled); these are also
        /// what OnDeserializing restores.
        /// </summary>
        [DataContract]
        public class AinSettings : SettingDataContract
        {
            [DataMember]
            public int SampleTime { get; set; } = 3;

            [DataMember]
            public RefVolt RefVolt { get; set; } = RefVolt.Fixed;

            [DataMember]
            public InputScaling InputScaling { get; set; }
        }

        [DataContract]
        public class DinSettings : SettingDataContract
        {
            [DataMember]
            public Hysteresis Hysteresis { get; set; }

            [DataMember]
            public Pull Pull { get; set; } = Pull.NoPull;
        }

        [DataContract]
        public class AoutSettings : SettingDataContract
        {
            [DataMember]
            public int PreScaler { get; set; }
        }
        #endregion
        #region doutinit
        /// <summary>
        /// InitialState, IoMode, DriveCurrent, CurrentMode and ThroughRateControl default to their
        /// zero members (Low, PushPull, Auto, LC, Disabled); only Pull gets an explicit default.
        /// </summary>
        [DataContract]
        public class DoutSettings : SettingDataContract
        {
            [DataMember]
            public InitialState InitialState { get; set; }

            [DataMember]
            public Pull Pull { get; set; } = Pull.NoPull;

            [DataMember]
            public IOMode IoMode { get; set; }

            [DataMember]
            public DriveCurrent DriveCurrent { get; set; }

            [DataMember]
            public CurrentMode CurrentMode { get; set; }

            [DataMember]
            public ThroughRateControl ThroughRateControl { get; set; }
        }

        #endregion
        /// <summary>
        /// Names on the wire come from StrPinTypeDic. This class's methods never send these numeric
        /// values; the init commands use fixed words such as "ain".
        /// </summary>
        public enum PinType
        {
            Unused = 0,                // Ignore this pin
            Preset,                    // pin preset (Vbat Monitoringなど)
            Ain = 0x02,                // Analog Input
            Din = 0x03,                // Digital Input
            Int = 0x04,                // Input interrupt
            Aout = 0x05,               // Analog Output
            Dout = 0x06,               // Digital Output
            SPI0 = 0x07,               // SPI0 MOSI/MISO/SCLK
            SPI1 = 0x08,               // SPI1 MOSI/MISO/SCLK
            I2C = 0x09,                // SDA/SCL
        }

        /// <summary>
        /// Holds all four kinds of sub-settings at once. Type selects which one getGPIOInfo fills
        /// and which one the matching initGPIO method reads; the others keep their defaults.
        /// </summary>
        [DataContract]
        public class GPIOPinSettings : SettingDataContract
        {
            [DataMember]
            public PinType Type { get; set; }

            [DataMember]
            public AinSettings Ain { get; set; } = new AinSettings();

            [DataMember]
            public DinSettings Din { get; set; } = new DinSettings();

            [DataMember]
            public AoutSettings Aout { get; set; } = new AoutSettings();

            [DataMember]
            public DoutSettings Dout { get; set; } = new DoutSettings();
        }

        /// <summary>
        /// Shared by Ain and Din tasks through GPIOTaskSettings.Input. A NumberOfTimes of -1 leaves
        /// the repeat count out of the command.
        /// </summary>
        [DataContract]
        public class InputTaskSettings : SettingDataContract
        {
            [DataMember]
            public bool IsRelativeTime { get; set; }

            [DataMember]
            public ulong StartTime { get; set; }

            [DataMember]
            public ushort Interval { get; set; } = 1;

            [DataMember]
            public int SamplesPerPacket { get; set; } = 1;

            [DataMember]
            public int NumberOfTimes { get; set; } = -1;
        }

        [DataContract]
        public class AoutTaskSettings : SettingDataContract
        {
            [DataMember]
            public ushort PulseInterval { get; set; } = 0;

            [DataMember]
            public ushort PulseWidth { get; set; } = 0;

            [DataMember]
            public bool IsRelativeTime { get; set; } = false;

            [DataMember]
            public ulong StartTime { get; set; } = 0;

            [DataMember]
            public int Duration { get; set; } = 1;

            [DataMember]
            public ushort Interval { get; set; } = 1;

            [DataMember]
            public int SamplesPerPacket { get; set; } = 1;

            [DataMember]
            public int NumberOfTimes { get; set; } = -1;
        }

        [DataContract]
        public class DoutTaskSettings : SettingDataContract
        {
            [DataMember]
            public HighLow HighLow { get; set; } = HighLow.Low;

            [DataMember]
            public bool IsRelativeTime { get; set; }

            [DataMember]
            public ulong StartTime { get; set; }

            [DataMember]
            public int Duration { get; set; } = 1;

            [DataMember]
            public ushort Interval { get; set; } = 1;

            [DataMember]
            public int SamplesPerPacket { get; set; } = 1;

            [DataMember]
            public int NumberOfTimes { get; set; } = -1;
        }

        /// <summary>
        /// Type words map to these values through StrTaskTypeDic, and only those five words are
        /// accepted in a task line.
        /// </summary>
        public enum TaskType
        {
            None = 0,
            Ain = 1,
            Din = 2,
            Aout = 3,
            Dout = 4,
        }

        [DataContract]
        public class GPIOTaskSettings : SettingDataContract
        {
            [DataMember]
            public TaskType Type { get; set; } = TaskType.None;

            [DataMember]
            public InputTaskSettings Input { get; set; } = new InputTaskSettings();

            [DataMember]
            public AoutTaskSettings Aout { get; set; } = new AoutTaskSettings();

            [DataMember]
            public DoutTaskSettings Dout { get; set; } = new DoutTaskSettings();
        }

        /// <summary>
        /// One entry per pin in getGPIOInfo's 21-slot array. ICloneable is satisfied by the public
        /// Clone inherited from SettingDataContract.
        /// </summary>
        [DataContract]
        public class GPIOInfo : SettingDataContract, ICloneable
        {
            [DataMember]
            public GPIOPinSettings Pin { get; set; } = new GPIOPinSettings();

            [DataMember]
            public GPIOTaskSettings Task { get; set; } = new GPIOTaskSettings();
        }

        #region send and receive
        private void sendCmd(string cmd, byte[] data = null)
        {
            // Pending input is discarded before writing, so the reply loops that follow see only
            // lines arriving after this command; anything received earlier is lost.
            this.port.DiscardInBuffer();
            this.port.Write($"{cmd}\n");
        }

        /// <summary>
        /// Reads one byte at a time until CR or LF, which are dropped, so a CRLF ending yields an
        /// extra empty line that the callers' prefix checks skip. Each ReadByte can throw
        /// TimeoutException after the port's 5000 ms.
        /// </summary>
        private string readLine(SerialPort port = null)
        {
            List<byte> lineList = new List<byte>();

            if (port == null)
            {
                port = this.port;
            }

            while (true)
            {
                int rxByte = port.ReadByte();
                if ((rxByte == 0x0D) || (rxByte == 0x0A))
                {
                    break;
                }

                lineList.Add((byte)rxByte);
            }

            // Bytes are decoded as ASCII, so any byte above 0x7F becomes '?'.
            string ret = Encoding.ASCII.GetString(lineList.ToArray());
            return ret;
        }

        /// <summary>
        /// Strips one pair of surrounding double quotes: a value written as "abc" with its quotes
        /// gives abc, and a pair of quotes alone gives an empty string. Null, a string shorter than
        /// two characters, or one missing either quote gives null.
        /// </summary>
        private string getStr(string str)
        {
            char DQuat = '"';

            if ((str == null) || (str.Length < 2))
            {
                return null;
            }

            // 左端が「"」じゃない場合はNG
            if (str[0] != DQuat)
            {
                return null;
            }

            // 右端が「"」じゃない場合NG
            if (str[str.Length - 1] != DQuat)
            {
                return null;
            }

            return str.Substring(1, str.Length - 2);
        }

        #endregion

        #region guidconsole

        /// <summary>
        /// Releases the port through close, so a using block and an explicit close can be combined;
        /// the second call does nothing.
        /// </summary>
        public void Dispose()
        {
            this.close();
        }

        /// <summary>
        /// Maps the lower-case type word of a pin line to PinType. The lookup is case-sensitive, so
        /// "AIN" is unknown and getGPIOInfo throws.
        /// </summary>
        private static readonly Dictionary<string, PinType> StrPinTypeDic = new Dictionary<string, PinType>()
        {
            { "unused", PinType.Unused },
            { "preset", PinType.Preset },
            { "ain", PinType.Ain },
            { "din", PinType.Din },
            { "int", PinType.Int },
            { "aout", PinType.Aout },
            { "dout", PinType.Dout },
            { "spi0", PinType.SPI0 },
            { "spi1", PinType.SPI1 },
            { "i2c", PinType.I2C },
        };

        private static readonly Dictionary<string, TaskType> StrTaskTypeDic = new Dictionary<string, TaskType>()
        {
            { "none", TaskType.None },
            { "ain", TaskType.Ain },
            { "din", TaskType.Din },
            { "aout", TaskType.Aout },
            { "dout", TaskType.Dout },
        };

        /// <summary>
        /// Pairs each pin type with the task type that can run on it; it is read only through
        /// getTaskTypeFromPinType.
        /// </summary>
        private static readonly Dictionary<PinType, TaskType> PinTaskTypeDic = new Dictionary<PinType, TaskType>()
        {
            { PinType.Ain, TaskType.Ain },
            { PinType.Din, TaskType.Din },
            { PinType.Aout, TaskType.Aout },
            { PinType.Dout, TaskType.Dout },
        };

        /// <summary>
        /// Reads until a "cmd:" reply whose first token is not ACC, then turns that token into a
        /// code: "cmd: OK a b" gives 0 and "cmd: E05 a b" gives 5. The stopwatch is never
        /// restarted, so ACC lines do not extend the wait.
        /// </summary>
        private int waitCmdResp()
        {
            char[] sep = new char[] { ' ' };
            string resStr;

            Stopwatch sw = new Stopwatch();

            int retCode = 0;
            sw.Start();

            string[] elms;

            while (true)
            {
                resStr = this.readLine();

                if (!resStr.StartsWith($"cmd:"))
                {
                    if (sw.ElapsedMilliseconds >= this.readTimeout)
                    {
                        throw new TimeoutException("ユニット登録解除の応答を受信できません");
                    }
                    continue;
                }

                int offset = "cmd:".Length;
                string parsedStr = resStr.Substring(offset);
                elms = parsedStr.Trim().Split(sep);

                // Fewer than three tokens after "cmd:" throws, even for an OK reply.
                if (elms.Length < 3)
                {
                    throw new Exception("ユニット登録解除の応答が不正です");
                }

                // A reply whose first token is ACC is skipped and reading continues; any other
                // first token ends the loop.
                bool isAcc = (elms[0] == "ACC");

                if (!isAcc)
                {
                    break;
                }
            }

            if (elms[0] == "OK")
            {
                retCode = 0;
            }
            else
            {
                string retCodeStr = elms[0];

                // Any first token other than OK must start with E; otherwise this throws. A
                // non-numeric remainder, or E on its own, throws FormatException from int.Parse.
                if (retCodeStr[0] != 'E')
                {
                    throw new Exception("応答中のエラーコードが不正です");
                }

                retCode = int.Parse(retCodeStr.Substring(1));
            }

            return retCode;
        }

        /// <summary>
        /// Built from one "unitlist:" entry in token order, and getUnitlist checks that ListIdx
        /// counts up from 1. A non-numeric token throws FormatException, and fewer than five tokens
        /// throws IndexOutOfRangeException.
        /// </summary>
        public class UnitInfo
        {
            public int UnitId { get; }

            public int ListIdx { get; }

            public int ListTotal { get; }

            public string PhysicalId { get; }

            public int Status { get; }

            public UnitInfo(string[] strArray)
            {
                this.UnitId = int.Parse(strArray[0]);
                this.ListIdx = int.Parse(strArray[1]);
                this.ListTotal = int.Parse(strArray[2]);
                this.PhysicalId = strArray[3];
                this.Status = int.Parse(strArray[4]);
            }
        }
        #endregion
    }
}
