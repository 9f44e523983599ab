/*
 * Checks what MitaRixForm shows before any device has been read: the expected tabs, controls that
 * stay disabled until a read, a port list matching the machine's serial ports, and the common
 * module as the first About entry.
 */
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MitaRix.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormOpensWithTabsDisabledSettingsAndSerialPorts()
        {
            UI.Run(() =>
            {
                using (var form = new MitaRixForm())
                {
                    form.Show();
                    // Pumps pending messages once, so handlers queued by Show have run before the
                    // controls are inspected.
                    Application.DoEvents();

                    var tabs = UI.Get<TabControl>(form, "settingTabControl").TabPages.Cast<TabPage>().Select(t => t.Text).ToList();
                    // Contains is checked per name, so extra tabs, such as those a plugin adds, do
                    // not fail this test.
                    foreach (var name in new[] { "DI1", "DI8", "DO", "AI", "電圧", "内部温度", "加速度", "位置情報", "MQTT", "MODBUS", "UNISONet", "送信メッセージ" })
                        Assert.Contains(name, tabs);

                    Assert.False(UI.Get<Button>(form, "writeButton").Enabled);
                    Assert.False(UI.Get<NumericUpDown>(form, "angleThresholdNumericUpDown").Enabled);
                    Assert.False(UI.Get<CheckBox>(form, "msgTempCheckBox").Enabled);

                    var ports = UI.Get<ComboBox>(form, "portComboBox").Items.Cast<System.Collections.Generic.KeyValuePair<string, string>>().Select(p => p.Key);
                    // Compared sorted because the form lists WMI ports first and then the rest; an
                    // equal sequence also shows that no port was listed twice.
                    Assert.Equal(SerialPort.GetPortNames().OrderBy(p => p), ports.OrderBy(p => p));
                }
            });
        }

        [Fact]
        public void AboutListsCommonModule()
        {
            UI.Run(() =>
            {
                // The form is not shown here; the About handler is called directly with a null
                // sender and null arguments.
                using (var form = new MitaRixForm())
                {
                    ListView list = null;
                    UI.WhenShown<AboutForm>(about =>
                    {
                        list = UI.Get<ListView>(about, "moduleListView");
                        about.Close();
                    });
                    UI.Call(form, "aboutToolStripMenuItem_Click", null, null);
                    var item = list.Items[0];
                    Assert.Equal(MitaRix_Common.Common.Name, item.SubItems[0].Text);
                    Assert.Equal("MitaRix_Common", item.SubItems[0].Text);
                    Assert.Equal(MitaRix_Common.Common.Version, item.SubItems[1].Text);
                }
            });
        }
    }
}
