/*
 * Drives the per-unit GPIO form for unit 2, and its pin dialog, against a Device. WithForm builds
 * the form with the unit's IDs and port, and closes it afterwards unless a test has already
 * disposed it. setPinType and editPin change a pin through the grid and through the pin dialog.
 * Tests then write, read back, close, export or import. They compare form.gpioInfoArray snapshots
 * and the "$2"-prefixed command lines in device.Received.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MitaRix.UNISONetComm;

namespace MitaRix.Tests
{
    // ユニット設定 (UNISONetGPIOConfigForm) とピン設定 (UNISONetGPIOPinConfigForm) を UNISONet の代替に対して動かす
    public class UNISONetGPIOConfigFormTests
    {
        const DialogResult Yes = DialogResult.Yes, No = DialogResult.No, Cancel = DialogResult.Cancel, OK = DialogResult.OK;

        static void WithForm(System.Action<UNISONetGPIOConfigForm, DataGridView> action)
        {
            UI.Run(() =>
            {
                var form = new UNISONetGPIOConfigForm(2, "00:12:4b:00:1a:2b:3c:02", Device.PortName);
                form.Show();
                action(form, UI.Get<DataGridView>(form, "dataGridView"));
                // ClosingWithChangesAsksWhetherToWrite closes the form itself and leaves it
                // disposed, so this Close is skipped there.
                if (!form.IsDisposed) UI.Answering(() => form.Close());
            });
        }

        static void setPinType(UNISONetGPIOConfigForm form, DataGridView grid, int pin, PinType type)
        {
            // The row index is the pin number, as the "$2 gpio … 3" lines produced for row 3 show.
            grid[UI.Get<DataGridViewColumn>(form, "PinTypeColumn").Index, pin].Value = type;
        }

        // ピンの 設定変更 でピン設定画面を開き、行 (設定項目の順) に値を入れて閉じる
        static void editPin(UNISONetGPIOConfigForm form, DataGridView grid, int pin, params object[] values)
        {
            // Registered before the click below, since that click is what opens the dialog.
            UI.WhenShown<UNISONetGPIOPinConfigForm>(dialog =>
            {
                var rows = UI.Get<DataGridView>(dialog, "dataGridView").Rows;
                // Values go to column 1 in row order. A null leaves that row's value as the dialog
                // filled it.
                for (int i = 0; i < values.Length; i++)
                    if (values[i] != null) rows[i].Cells[1].Value = values[i];
                dialog.Close();
            });
            UI.Call(form, "dataGridView_CellContentClick", grid, new DataGridViewCellEventArgs(UI.Get<DataGridViewColumn>(form, "ConfigButtonColumn").Index, pin));
        }

        [Fact]
        public void EditedPinIsWrittenAloneAndReadBack()
        {
            using (var device = new Device())
            {
                WithForm((form, grid) =>
                {
                    // Where true precedes a time, the command carries the time with a plus. Here
                    // 30 becomes "+30" in "$2 gpio dout 3 1 10 +30 5 2 3", and likewise +20 and
                    // +60 appear for pins 5 and 8.
                    setPinType(form, grid, 3, PinType.Dout);
                    // 初期出力状態 High, pull-up, …, タスク有効, High, 出力時間 10, 現在時刻基準で 30 秒後, 間隔 5, 2 サンプル, 3 回
                    editPin(form, grid, 3, InitialState.High, Pull.PullUp, null, null, null, null, true, HighLow.High, 10m, true, 30m, 5m, 2, 3m);
                    setPinType(form, grid, 5, PinType.Aout);
                    editPin(form, grid, 5, 8m, true, 200m, 50m, 1000m, true, 20m, 3m, 2, 0m);
                    setPinType(form, grid, 8, PinType.Ain);
                    editPin(form, grid, 8, 5, null, null, true, true, 60m, 10m, 4m, 0m);
                    // Snapshot of the edited pins. Assert.Equal later compares it element by
                    // element through GPIOInfo's own equality.
                    var written = form.gpioInfoArray.Select(g => (GPIOInfo)g.Clone()).ToArray();

                    // Counting first lets Skip drop every line recorded before this write.
                    var before = device.Received.Count;
                    var messages = UI.Answering(() => UI.Call(form, "writeButton_Click", null, null), Yes, OK);
                    Assert.Equal("ID: 2 の子機の設定を書き込みました", messages[1]);
                    // Only the edited pins 3, 5 and 8 appear. Each sends free, init, stop and then
                    // its function command, between the batmon preset and the closing confsync 2.
                    Assert.Equal(new[] {
                        "$2 preset batmon 0",
                        "$2 gpio free 3", "$2 gpio init dout 3 1 2 0 0 0 0", "$2 gpio stop 3", "$2 gpio dout 3 1 10 +30 5 2 3",
                        "$2 gpio free 5", "$2 gpio init aout 5 7", "$2 gpio stop 5", "$2 gpio aout 5 200 50 1000 +20 3 2",
                        "$2 gpio free 8", "$2 gpio init ain 8 5 1 0", "$2 gpio stop 8", "$2 gpio ain 8 +60 10 4",
                        "confsync 2" }, device.Received.Skip(before).Where(l => l.StartsWith("$") || l.StartsWith("confsync")));

                    messages = UI.Answering(() => UI.Call(form, "readButton_Click", null, null), Yes, OK);
                    Assert.Equal("設定を取得しました", messages[1]);
                    // Reading back must rebuild exactly the snapshot and restore the pin type
                    // shown in the grid.
                    Assert.Equal(written, form.gpioInfoArray);
                    Assert.Equal(PinType.Dout, grid[UI.Get<DataGridViewColumn>(form, "PinTypeColumn").Index, 3].Value);
                });
            }
        }

        [Fact]
        public void ClosingWithChangesAsksWhetherToWrite()
        {
            using (var device = new Device())
            {
                WithForm((form, grid) =>
                {
                    setPinType(form, grid, 0, PinType.Din);
                    // Cancel keeps the form open. The second Close, answered with Yes, writes and
                    // then disposes the form.
                    var messages = UI.Answering(() => form.Close(), Cancel);
                    Assert.Equal(new[] { "設定が変更されています。装置に書き込みますか？" }, messages);
                    Assert.True(form.Visible);
                    messages = UI.Answering(() => form.Close(), Yes, OK);
                    Assert.Equal("ID: 2 の子機の設定を書き込みました", messages[1]);
                    Assert.Contains("$2 gpio init din 0 3 0", device.Received);
                    Assert.True(form.IsDisposed);
                });
            }
        }

        [Fact]
        public void FailedWriteStillAsksOnClose()
        {
            using (new Device())
            {
                WithForm((form, grid) =>
                {
                    setPinType(form, grid, 0, PinType.Din);
                    // 画面を開いている間に子機が登録解除されると、装置は E08 を返す
                    using (var comm = new UNISONetComm(Device.PortName)) comm.removeUnit(2);
                    var messages = UI.Answering(() => UI.Call(form, "writeButton_Click", null, null), Yes, OK);
                    Assert.Equal("UNISONetモジュールから E08 (ユニットが見つからない) のエラーが返りました", messages[1]);
                    // After the failed write the change is still pending, so closing asks again;
                    // No answers that question.
                    messages = UI.Answering(() => form.Close(), No);
                    Assert.Equal(new[] { "設定が変更されています。装置に書き込みますか？" }, messages);
                });
            }
        }

        [Fact]
        public void ExportThenImportRestoresSettings()
        {
            var file = Path.GetTempFileName();
            using (new Device())
            {
                WithForm((form, grid) =>
                {
                    setPinType(form, grid, 5, PinType.Aout);
                    editPin(form, grid, 5, 100m, true, 200m, 50m, 1000m, false, 20m, 3m, 2, 7m);
                    var exported = form.gpioInfoArray.Select(g => (GPIOInfo)g.Clone()).ToArray();
                    UI.Call(form, "ExportJSON", file);

                    // Resetting pin 5 before the import shows that both the array and the grid
                    // cell come back from the file.
                    setPinType(form, grid, 5, PinType.Unused);
                    UI.Call(form, "ImportJSON", file);
                    Assert.Equal(exported, form.gpioInfoArray);
                    Assert.Equal(PinType.Aout, grid[UI.Get<DataGridViewColumn>(form, "PinTypeColumn").Index, 5].Value);

                    // Unit と GPIO が null のファイルは既定値として読む
                    File.WriteAllText(file, "{\"Unit\":null,\"GPIO\":null}");
                    UI.Call(form, "ImportJSON", file);
                    // Cell [1,0] of the unit grid holds the Batmon setting; the pin 9 test below
                    // sets the same cell.
                    Assert.Equal(Batmon.Disabled, UI.Get<DataGridView>(form, "unitConfigDataGridView")[1, 0].Value);
                    Assert.All(form.gpioInfoArray, g => Assert.Equal(PinType.Unused, g.Pin.Type));
                });
            }
            File.Delete(file);
        }

        [Fact]
        public void BatteryMonitoringWithPin9InUseIsRefused()
        {
            using (var device = new Device())
            {
                WithForm((form, grid) =>
                {
                    setPinType(form, grid, 9, PinType.Din);
                    UI.Get<DataGridView>(form, "unitConfigDataGridView")[1, 0].Value = Batmon.Enabled;
                    // A single OK answer: the refusal is the only message, with no confirmation
                    // question before it.
                    var messages = UI.Answering(() => UI.Call(form, "writeButton_Click", null, null), OK);
                    Assert.Equal(new[] { "ピン9に機能が割り当てられています。\n電圧モニタリングを有効にする場合、ピン9、10は未使用に設定してください。" }, messages);
                    // The write is refused before anything is sent: neither the batmon enable nor
                    // any pin init reaches the device.
                    Assert.DoesNotContain(device.Received, l => l.Contains("batmon 1") || l.Contains("gpio init"));
                });
            }
        }
    }
}
