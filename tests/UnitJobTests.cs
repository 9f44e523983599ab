/*
 * Drives the main form against a Device built with arguments: read, write, the message-size check,
 * the initial angle, JSON export and import, and firmware update. It also tests the MODBUS table's
 * validators on a bare control. WithForm only selects Device.PortName, so each test calls read
 * itself before it uses values from the unit. The firmware tests build Intel HEX text with
 * hexRecord and run updateFirmware through update. update waits for the returned task and rethrows
 * its failure.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DataGridViewNumericUpDownElements;
using Xunit;

namespace MitaRix.Tests
{
    // 主画面の各機能を計測ユニットの代替に対して動かす
    public class UnitJobTests
    {
        static void WithForm(Device device, Action<MitaRixForm> action)
        {
            UI.Run(() =>
            {
                using (var form = new MitaRixForm())
                {
                    form.Show();
                    UI.Get<ComboBox>(form, "portComboBox").SelectedValue = Device.PortName;
                    action(form);
                }
            });
        }

        static T Control<T>(MitaRixForm form, string name) => UI.Get<T>(form, name);

        [Fact]
        public void ReadShowsUnitAndValuesAndEnablesByVersion()
        {
            // The asserted version and unit type are the ones passed here. With no customization
            // argument, the custom type reads as 標準.
            using (var device = new Device("--version 01.01.00", "--type A", "--gnss-antenna 0", "--value DI1_PulsePerCount=7"))
            {
                WithForm(device, form =>
                {
                    UI.Call(form, "read");
                    Assert.Equal("01.01.00", Control<TextBox>(form, "versionTextBox").Text);
                    Assert.Equal("A", Control<TextBox>(form, "unitTypeTextBox").Text);
                    Assert.Equal("標準", Control<TextBox>(form, "customTypeTextBox").Text);

                    var di1 = Control<DISettingControl>(form, "di1SettingControl");
                    Assert.Equal(7, di1.pulsePerCountNumericUpDown.Value);
                    Assert.True(di1.pulsePerCountNumericUpDown.Enabled);
                    Assert.False(di1.lthDelayNumericUpDown.Enabled);                                         // 01.02.00 から
                    Assert.False(Control<MODBUSSettingControl>(form, "modbusSettingControl").baudRateComboBox.Enabled);
                    Assert.True(Control<TextBox>(form, "clientIdTextBox").Enabled);                          // 01.01.00, A
                    Assert.False(Control<CheckBox>(form, "msgRawTempCheckBox").Enabled);                    // B のみ
                    Assert.False(Control<CheckBox>(form, "msgGnssPositionCheckBox").Enabled);               // GNSS アンテナなし
                    Assert.Equal(2, di1.resetTimeFromComboBox.Items.Count);                                  // 01.04.00 から「リセットなし」
                    // With this version the MODBUS items are not queried at all, which matches the
                    // disabled baud-rate combo.
                    Assert.DoesNotContain(device.Received, l => l.StartsWith("get MODBUS_"));
                });
            }
        }

        [Fact]
        public void ReadOfUnknownCustomizationIsRefused()
        {
            using (var device = new Device("--custom MD10"))
            {
                WithForm(device, form =>
                {
                    // Assert.Throws<Exception> matches only an exception of exactly type
                    // Exception, whose message names the unsupported customization.
                    var error = Assert.Throws<Exception>(() => UI.Call(form, "read"));
                    Assert.Equal("カスタマイズ種別 MD10 には対応していません", error.Message);
                });
            }
        }

        [Fact]
        public void WriteSendsValuesAndSavesAndReadsBack()
        {
            using (var device = new Device())
            {
                WithForm(device, form =>
                {
                    UI.Call(form, "read");
                    // The default Device gives three reset-time choices, against two for 01.01.00
                    // in the test above.
                    Assert.Equal(3, Control<DISettingControl>(form, "di1SettingControl").resetTimeFromComboBox.Items.Count);
                    Control<NumericUpDown>(form, "angleThresholdNumericUpDown").Value = 12;
                    Control<CheckBox>(form, "msgTempCheckBox").Checked = true;
                    // A topic with a slash and a space, which the read below must return
                    // unchanged.
                    Control<TextBox>(form, "topicTextBox").Text = "box/1 data";
                    UI.Call(form, "write");
                    Assert.Contains("set Msg_Temp 1", device.Received);
                    Assert.Contains("save", device.Received);
                    // The expected msgSize after this write is 2 + 4 + 3 + 8 = 17.
                    Assert.Equal(2 + 4 + 3 + 8, UI.Get<int>(form, "msgSize"));

                    Control<NumericUpDown>(form, "angleThresholdNumericUpDown").Value = 1;
                    Control<TextBox>(form, "topicTextBox").Text = "";
                    // Both controls are overwritten first, so the values restored by read can only
                    // come from the unit.
                    UI.Call(form, "read");
                    Assert.Equal(12, Control<NumericUpDown>(form, "angleThresholdNumericUpDown").Value);
                    Assert.Equal("box/1 data", Control<TextBox>(form, "topicTextBox").Text);
                });
            }
        }

        [Fact]
        public void WriteOverMaximumMessageIsRefusedAndNotSaved()
        {
            using (var device = new Device("--max-msg-size 20"))
            {
                WithForm(device, form =>
                {
                    UI.Call(form, "read");
                    Control<CheckBox>(form, "msgTempCheckBox").Checked = true;
                    Control<CheckBox>(form, "msgCapVoltCheckBox").Checked = true;
                    // Two extra message items push the size past the 20 given to the Device. The
                    // write throws, and save is never sent.
                    var error = Assert.Throws<Exception>(() => UI.Call(form, "write"));
                    Assert.Equal("メッセージサイズ超過", error.Message);
                    Assert.DoesNotContain("save", device.Received);
                });
            }
        }

        [Fact]
        public void CheckMsgSizeCountsCurrentControlsWithoutSaving()
        {
            using (var device = new Device())
            {
                WithForm(device, form =>
                {
                    UI.Call(form, "read");
                    Control<CheckBox>(form, "msgMODBUSRecvDataCheckBox").Checked = true;
                    var grid = Control<MODBUSSettingControl>(form, "modbusSettingControl").DataGridView;
                    grid[0, 0].Value = "temp";
                    grid[6, 0].Value = 2;
                    // The expected size is 2 + 7 + 8 = 17, where 7 is the length of "temp": with
                    // its quotes and colon. Column 6 is the same word-count combo cell that the
                    // MODBUS test below sets.
                    Assert.Equal(2 + "\"temp\":".Length + 8, UI.Call(form, "checkMsgSize"));
                    Assert.DoesNotContain("save", device.Received);
                });
            }
        }

        [Fact]
        public void InitialAngleIsAccelDividedBy1000()
        {
            // Raw values -500, 250 and 1000, passed inside one quoted string.
            using (var device = new Device("\"--accel=-500 250 1000\""))
            {
                WithForm(device, form =>
                {
                    UI.Call(form, "initialAngleGetButton_Click", null, null);
                    // Each value is divided by 1000: -500 gives -0.5, 250 gives 0.25, and 1000
                    // gives 1.
                    Assert.Equal(-0.5m, Control<NumericUpDown>(form, "angleInitialXNumericUpDown").Value);
                    Assert.Equal(0.25m, Control<NumericUpDown>(form, "angleInitialYNumericUpDown").Value);
                    Assert.Equal(1m, Control<NumericUpDown>(form, "angleInitialZNumericUpDown").Value);
                });
            }
        }

        [Fact]
        public void ExportThenImportRestoresValues()
        {
            var file = Path.GetTempFileName();
            using (var device = new Device())
            {
                WithForm(device, form =>
                {
                    UI.Call(form, "read");
                    Control<NumericUpDown>(form, "shockThresholdNumericUpDown").Value = 3.5m;
                    Control<TextBox>(form, "clientIdTextBox").Text = "client-1";
                    UI.Call(form, "ExportJSON", file);
                    // Spaces are stripped, so the check holds however the JSON is spaced.
                    Assert.Contains("\"MQTT_ClientId\":\"client-1\"", File.ReadAllText(file).Replace(" ", ""));

                    Control<NumericUpDown>(form, "shockThresholdNumericUpDown").Value = 1;
                    Control<TextBox>(form, "clientIdTextBox").Text = "";
                    // Importing after both controls were changed shows that the file restores
                    // them.
                    UI.Call(form, "ImportJSON", file);
                    Assert.Equal(3.5m, Control<NumericUpDown>(form, "shockThresholdNumericUpDown").Value);
                    Assert.Equal("client-1", Control<TextBox>(form, "clientIdTextBox").Text);
                });
            }
            File.Delete(file);
        }

        static string hexRecord(int address, byte[] data)
        {
            // Builds an Intel HEX data record: byte count, address high and low byte, type 0, the
            // data, then a checksum that makes all bytes sum to 0 mod 256. For address 16 and data
            // 1,2,3, the bytes 03 00 10 00 01 02 03 sum to 25, so the checksum is -25 & 0xFF =
            // 0xE7. The result is ":03001000010203E7".
            var bytes = new[] { (byte)data.Length, (byte)(address >> 8), (byte)address, (byte)0 }.Concat(data).ToList();
            bytes.Add((byte)(-bytes.Sum(b => b) & 0xFF));
            return ":" + string.Concat(bytes.Select(b => b.ToString("X2")));
        }

        static int update(MitaRixForm form, string hex, out System.Collections.Generic.List<string> messages, params DialogResult[] answers)
        {
            var file = Path.GetTempFileName();
            File.WriteAllText(file, hex);
            Task<int> task = null;
            messages = UI.Answering(() =>
            {
                // The task is started and waited on within the call passed to Answering, so it has
                // completed before the answers' messages are returned and the file is deleted.
                task = (Task<int>)UI.Call(form, "updateFirmware", new Progress<int>(), file);
                UI.WaitUntil(() => task.IsCompleted);
            }, answers);
            File.Delete(file);
            // GetAwaiter().GetResult() returns the task's int, or rethrows its exception itself
            // rather than as an AggregateException. That lets Assert.Throws<Exception> see the
            // original message.
            return task.GetAwaiter().GetResult();
        }

        [Fact]
        public void FirmwareUpdateRunsNewVersion()
        {
            using (var device = new Device())
            {
                WithForm(device, form =>
                {
                    // Three lines: the version text "FW 01.09.00" at address 0, three bytes at
                    // address 16, and the standard end-of-file record.
                    var hex = hexRecord(0, System.Text.Encoding.ASCII.GetBytes("FW 01.09.00")) + "\r\n" + hexRecord(16, new byte[] { 1, 2, 3 }) + "\r\n:00000001FF\r\n";
                    Assert.Equal(0, update(form, hex, out var messages, DialogResult.OK));
                    // The default Device is expected to report 01.08.00 as the current version.
                    Assert.Equal(new[] { "ファームウェア Ver. 01.08.00 から Ver. 01.09.00 へ更新します" }, messages);
                    Assert.Contains("copy", device.Received);
                    UI.Call(form, "read");
                    // After copy is sent, a fresh read shows the new version.
                    Assert.Equal("01.09.00", Control<TextBox>(form, "versionTextBox").Text);
                });
            }
        }

        [Fact]
        public void FirmwareUpdateRefusesBadFiles()
        {
            using (var device = new Device())
            {
                WithForm(device, form =>
                {
                    var error = Assert.Throws<Exception>(() => update(form, "not a hex file\r\n", out _));
                    Assert.Equal("不正なHEXファイルです", error.Message);

                    // Count 03, address 0000, type 00, data 01 02 03, and checksum byte 00 where
                    // hexRecord would give F7; no end record follows. The expected result is a
                    // send failure after boot, with copy never sent.
                    error = Assert.Throws<Exception>(() => update(form, ":0300000001020300\r\n", out _));
                    Assert.Equal("ファームウェアの送信に失敗しました", error.Message);
                    Assert.Contains("boot", device.Received);
                    Assert.DoesNotContain("copy", device.Received);
                });
            }
        }

        [Fact]
        public void ModbusTableRefusesAddressPastRangeAndQuoteInKey()
        {
            UI.Run(() =>
            {
                using (var control = new MODBUSSettingControl())
                {
                    var grid = control.DataGridView;
                    var addr = (DataGridViewNumericUpDownCell)grid[3, 0];
                    var words = (DataGridViewComboBoxCell)grid[6, 0];
                    addr.Value = 65536m;
                    words.Value = 1;
                    // With the address at 65536, one word passes and two words fail. The failure
                    // leaves its text on the address cell.
                    Assert.True((bool)UI.Call(control, "IsValidDataAddr", addr, words));
                    words.Value = 2;
                    Assert.False((bool)UI.Call(control, "IsValidDataAddr", addr, words));
                    Assert.Equal("取得データのアドレスが範囲外です", addr.ErrorText);

                    var key = (DataGridViewTextBoxCell)grid[0, 0];
                    // The C# literal is temp\"x: a quote escaped by a backslash is accepted, while
                    // the bare quote in te"mp is refused.
                    Assert.True((bool)UI.Call(control, "IsValidJsonKey", key, "temp\\\"x"));
                    Assert.False((bool)UI.Call(control, "IsValidJsonKey", key, "te\"mp"));
                    Assert.Equal("JSONキーに使用できない文字が含まれています", key.ErrorText);
                }
            });
        }
    }
}
