/*
 * Exercises the sample plugin through MitaRixForm. It checks that the plugin adds a settings tab,
 * a message check box and an About entry, and that read and write move its values through a device
 * script started on PortName. All form work runs inside UI.Run on the shared STA thread, while the
 * Device is created and disposed on the test thread around it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MitaRix.Tests
{
    // プラグインの例 (examples/MitaRix_Sample) を MitaRix.exe の隣に置いて動かす
    public class PluginTests
    {
        /// <summary>
        /// Both helpers use Single, so a second tab or group with the same text, or a second
        /// control of the searched type, fails the lookup.
        /// </summary>
        static NumericUpDown sampleInterval(MitaRixForm form) =>
            UI.Get<TabControl>(form, "settingTabControl").TabPages.Cast<TabPage>().Single(t => t.Text == "サンプル").Controls[0].Controls.OfType<NumericUpDown>().Single();

        static CheckBox sampleMessage(MitaRixForm form) =>
            UI.Get<FlowLayoutPanel>(form, "msgFlowLayoutPanel").Controls.OfType<GroupBox>().Single(g => g.Text == "サンプルセンサ").Controls.OfType<CheckBox>().Single();

        [Fact]
        public void PluginAddsTabMessageCheckBoxAndVersion()
        {
            UI.Run(() =>
            {
                using (var form = new MitaRixForm())
                {
                    form.Show();
                    // The interval field starts disabled; as the second test shows, it is enabled
                    // once a read has run.
                    Assert.False(sampleInterval(form).Enabled);
                    Assert.Equal("取得データ", sampleMessage(form).Text);

                    string[] modules = null;
                    // Registered before the click; each module row is read as "name version",
                    // which is the form the Contains assertion checks.
                    UI.WhenShown<AboutForm>(about =>
                    {
                        modules = UI.Get<ListView>(about, "moduleListView").Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[1].Text).ToArray();
                        about.Close();
                    });
                    UI.Call(form, "aboutToolStripMenuItem_Click", null, null);
                    Assert.Contains("MitaRix_Sample 1.0.0.0", modules);
                }
            });
        }

        [Fact]
        public void ReadAndWriteUsePluginItemsAndSerialCommTables()
        {
            // These options make the script answer with custom type SAMPLE, type B and the two
            // plugin values that the assertions below expect after read.
            using (var device = new Device("--custom SAMPLE", "--type B", "--value Sample_Interval=30", "--value Msg_Sample_Data=1"))
            {
                UI.Run(() =>
                {
                    using (var form = new MitaRixForm())
                    {
                        form.Show();
                        UI.Get<ComboBox>(form, "portComboBox").SelectedValue = Device.PortName;
                        UI.Call(form, "read");
                        Assert.Equal("SAMPLE", UI.Get<TextBox>(form, "customTypeTextBox").Text);
                        Assert.Equal(30, sampleInterval(form).Value);
                        Assert.True(sampleInterval(form).Enabled);
                        Assert.True(sampleMessage(form).Checked);
                        // UNISONet (4) は A, C のみ、サンプルセンサ (8) は A, B
                        var serialCommTypes = (List<KeyValuePair<int, string>>)UI.Get<ComboBox>(form, "serialCommTypeComboBox").DataSource;
                        Assert.Equal(new[] { 0, 1, 2, 8 }, serialCommTypes.Select(t => t.Key));

                        sampleInterval(form).Value = 45;
                        UI.Call(form, "write");
                        Assert.Contains("set Sample_Interval 45", device.Received);
                    }
                });
            }
        }
    }
}
