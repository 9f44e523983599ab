/*
 * Drives the UNISONet module settings form against a Device on its port. WithForm selects
 * Device.PortName, runs read, expects one acquisition message, and then hands over the form with
 * its unit grid. Tests then remove units, re-read, or open a unit's GPIO dialog. Results are
 * checked through the grid rows that units flattens and through the lines recorded in
 * device.Received. Dialog answers are given as DialogResult values, in the order the messages
 * appear.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MitaRix.Tests
{
    // UNISONet通信モジュール設定 (UNISONetConfigForm) を UNISONet の代替に対して動かす
    public class UNISONetConfigFormTests
    {
        const DialogResult Yes = DialogResult.Yes, OK = DialogResult.OK;

        static void WithForm(System.Action<UNISONetConfigForm, DataGridView> action)
        {
            UI.Run(() =>
            {
                using (var form = new UNISONetConfigForm())
                {
                    form.Show();
                    UI.Get<ComboBox>(form, "portComboBox").SelectedValue = Device.PortName;
                    // The one OK answers the single message asserted next, so every test starts
                    // from a grid filled by a successful read.
                    var messages = UI.Answering(() => UI.Call(form, "read"), OK);
                    Assert.Equal(new[] { "UNISONet通信モジュールからユニット情報を取得しました" }, messages);
                    action(form, UI.Get<DataGridView>(form, "dataGridView"));
                }
            });
        }

        /// <summary>
        /// Joins cells 0 and 1 of each row with a space, e.g. "2 00:12:4b:00:1a:2b:3c:02"; a null
        /// cell joins as an empty string.
        /// </summary>
        static string[] units(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value).ToArray();
        }

        [Fact]
        public void ReadListsChildUnits()
        {
            using (new Device())
            {
                WithForm((form, grid) => Assert.Equal(new[] { "2 00:12:4b:00:1a:2b:3c:02", "3 00:12:4b:00:1a:2b:3c:03", "4 00:12:4b:00:1a:2b:3c:04" }, units(grid)));
            }
        }

        [Fact]
        public void RemoveUnitAfterQuestionAndShowErrorOfModule()
        {
            using (var device = new Device())
            {
                WithForm((form, grid) =>
                {
                    // Row 1 holds ID 3: Yes accepts the confirmation question and OK closes the
                    // result message.
                    var messages = UI.Answering(() => UI.Call(form, "removeUnit", grid.Rows[1]), Yes, OK);
                    Assert.Equal(new[] { "ID: 3 の子機を登録解除してもよろしいでしょうか？", "ID: 3 の子機を登録解除しました" }, messages);
                    Assert.Equal(new[] { "2", "4" }, units(grid).Select(u => u.Split(' ')[0]));
                    Assert.Contains("unitlist remove 3", device.Received);

                    // モジュール側で既に解除されていたユニット
                    using (var comm = new UNISONetComm(Device.PortName))
                    {
                        // ID 4 is removed through a second connection. The form still shows it in
                        // row 1, so the next removal meets E08.
                        Assert.Equal(0, comm.removeUnit(4));
                    }
                    messages = UI.Answering(() => UI.Call(form, "removeUnit", grid.Rows[1]), Yes, OK);
                    Assert.Equal("UNISONetモジュールから E08 (ユニットが見つからない) のエラーが返りました", messages[1]);
                    // The form keeps the row after the error; only the re-read below drops ID 4.
                    Assert.Equal(2, grid.Rows.Count);
                    UI.Answering(() => UI.Call(form, "read"), OK);
                    Assert.Equal(new[] { "2 00:12:4b:00:1a:2b:3c:02" }, units(grid));
                });
            }
        }

        [Fact]
        public void SettingButtonOpensGPIODialogOfUnit()
        {
            using (var device = new Device())
            {
                WithForm((form, grid) =>
                {
                    string title = null;
                    int pins = 0;
                    // Registered before the click that opens the dialog. It stores the title and
                    // the button-cell count in locals, which the asserts after the click then
                    // check.
                    UI.WhenShown<UNISONetGPIOConfigForm>(dialog =>
                    {
                        title = dialog.Text;
                        // ピンごとの行に 設定変更 ボタンがある
                        var column = UI.Get<DataGridViewColumn>(dialog, "ConfigButtonColumn").Index;
                        pins = UI.Get<DataGridView>(dialog, "dataGridView").Rows.Cast<DataGridViewRow>().Count(r => r.Cells[column] is DataGridViewButtonCell);
                        dialog.Close();
                    });
                    var column = UI.Get<DataGridViewColumn>(form, "SettingButtonColumn").Index;
                    // Row 2 is unit ID 4, matching the title and the "$4" lines checked below.
                    UI.Call(form, "dataGridView_CellContentClick", grid, new DataGridViewCellEventArgs(column, 2));
                    Assert.Equal("ユニット設定 ユニットID: 4 物理ID: 00:12:4b:00:1a:2b:3c:04", title);
                    Assert.Equal(21, pins);
                    Assert.Equal(new[] { "$4 preset batmon", "$4 gpio info" }, device.Received.Where(l => l.StartsWith("$")));
                });
            }
        }
    }
}
