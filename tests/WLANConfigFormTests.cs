/*
 * Drives the wireless LAN settings form against a Device on its port. WithForm opens the form on
 * Device.PortName, and fill sets every field the write uses. Tests then read, write, manage
 * certificates, or export and import, checking the messages shown and the AT command lines in
 * device.Received. Settings are compared as a whole through MitaRixForm.getControlVals over each
 * form's itemList.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MitaRix.Tests
{
    // 無線LAN通信モジュール設定 (WLANConfigForm) を DA16200 の代替に対して動かす
    public class WLANConfigFormTests
    {
        const DialogResult OK = DialogResult.OK;

        static void WithForm(System.Action<WLANConfigForm> action)
        {
            UI.Run(() =>
            {
                using (var form = new WLANConfigForm())
                {
                    form.Show();
                    UI.Get<ComboBox>(form, "portComboBox").SelectedValue = Device.PortName;
                    action(form);
                }
            });
        }

        /// <summary>
        /// Called before every write attempt, so only a field blanked afterwards differs. The index
        /// 1 selections show up as =1 in the SNTP, TLS and QoS commands.
        /// </summary>
        static void fill(WLANConfigForm form)
        {
            UI.Get<TextBox>(form, "ssidTextBox").Text = "office-ap";
            UI.Get<TextBox>(form, "keyTextBox").Text = "secret-pass";
            UI.Get<ComboBox>(form, "sntpComboBox").SelectedIndex = 1;
            UI.Get<TextBox>(form, "sntp1TextBox").Text = "ntp1.example";
            UI.Get<TextBox>(form, "sntp2TextBox").Text = "ntp2.example";
            UI.Get<TextBox>(form, "sntp3TextBox").Text = "ntp3.example";
            // This 120 is sent as AT+NWSNUP=120, and port 8883 is joined to the broker address as
            // broker.example,8883.
            UI.Get<NumericUpDown>(form, "sntpUpdatePeriodNumericUpDown").Value = 120;
            UI.Get<TextBox>(form, "mqttClientIdTextBox").Text = "box-1";
            UI.Get<TextBox>(form, "mqttTopicTextBox").Text = "box/1";
            UI.Get<TextBox>(form, "mqttAddrTextBox").Text = "broker.example";
            UI.Get<NumericUpDown>(form, "mqttPortNumericUpDown").Value = 8883;
            UI.Get<ComboBox>(form, "mqttTLSComboBox").SelectedIndex = 1;
            UI.Get<ComboBox>(form, "mqttQoSComboBox").SelectedIndex = 1;
        }

        [Fact]
        public void WriteSwitchesToStationThenReadGivesSameSettings()
        {
            using (var device = new Device("--wlan-ap"))
            {
                WithForm(form =>
                {
                    var messages = UI.Answering(() => UI.Call(form, "read"), OK);
                    // With "--wlan-ap", the read reports that the module is not in Station mode.
                    Assert.Equal(new[] { "無線LANモジュールの動作モードがStationモードではありません" }, messages);

                    fill(form);
                    messages = UI.Answering(() => UI.Call(form, "write"), OK);
                    Assert.Equal(new[] { "無線LAN通信モジュール設定を書き込みました" }, messages);
                    // Keeps the AT+ lines that are not queries ending in ?, leaving only the
                    // setting commands in send order.
                    var commands = device.Received.Where(l => l.StartsWith("AT+") && !l.EndsWith("?")).ToList();
                    // Mode 0 and a restart come first, the MQTT settings follow a delete, and
                    // joining the access point comes last, with SSID and key in single quotes.
                    Assert.Equal(new[] {
                        "AT+WFMODE=0", "AT+RESTART", "AT+WFCC=JP", "AT+TZONE=32400", "AT+NWSNTP=1",
                        "AT+NWSNS=ntp1.example", "AT+NWSNS1=ntp2.example", "AT+NWSNS2=ntp3.example", "AT+NWSNUP=120",
                        "AT+NWMQDEL", "AT+NWMQCID=box-1", "AT+NWMQTP=box/1", "AT+NWMQBR=broker.example,8883",
                        "AT+NWMQTLS=1", "AT+NWMQQOS=1", "AT+WFJAP='office-ap',3,1,'secret-pass'" }, commands);

                    // A second form reads from the same Device, so equal item values show that the
                    // settings were stored on the unit and not merely kept in the first form.
                    using (var fresh = new WLANConfigForm())
                    {
                        fresh.Show();
                        UI.Get<ComboBox>(fresh, "portComboBox").SelectedValue = Device.PortName;
                        UI.Answering(() => UI.Call(fresh, "read"), OK);
                        Assert.Equal(MitaRixForm.getControlVals(UI.Get<MitaRix_Common.SettingItem[]>(form, "itemList")),
                            MitaRixForm.getControlVals(UI.Get<MitaRix_Common.SettingItem[]>(fresh, "itemList")));
                    }
                });
            }
        }

        [Fact]
        public void WriteRefusesEmptySntpServerAndClientIdAndReportsFailedJoin()
        {
            using (var device = new Device("--wlan-unreachable"))
            {
                WithForm(form =>
                {
                    fill(form);
                    UI.Get<TextBox>(form, "sntp2TextBox").Text = "";
                    Assert.Equal(new[] { "SNTPサーバ2が空欄です" }, UI.Answering(() => UI.Call(form, "write"), OK));
                    fill(form);
                    UI.Get<TextBox>(form, "mqttClientIdTextBox").Text = "";
                    Assert.Equal(new[] { "MQTT クライアントIDが未指定です" }, UI.Answering(() => UI.Call(form, "write"), OK));
                    // Both refusals happen before anything is sent. No AT line reaches the device
                    // until the third, complete write.
                    Assert.DoesNotContain(device.Received, l => l.StartsWith("AT"));

                    // アクセスポイントに接続できなかった (+WFJAP:0) 書込は失敗として知らせる
                    fill(form);
                    Assert.Equal(new[] { "接続先アクセスポイント設定失敗" }, UI.Answering(() => UI.Call(form, "write"), OK));
                });
            }
        }

        [Fact]
        public void CertificatesAreStoredCheckedAndDeleted()
        {
            using (var device = new Device())
            {
                WithForm(form =>
                {
                    var messages = UI.Answering(() =>
                    {
                        UI.Call(form, "uploadCA", Encoding.ASCII.GetBytes("-----CA-----\r\n"));
                        UI.Call(form, "uploadClientCerts", Encoding.ASCII.GetBytes("CERT"), Encoding.ASCII.GetBytes("KEY"));
                        UI.Call(form, "checkCerts");
                        UI.Call(form, "delCerts");
                        UI.Call(form, "checkCerts");
                    }, OK, OK, OK, DialogResult.Yes, OK, OK);
                    Assert.Equal(new[] {
                        "CA証明書を書き込みました", "クライアント証明書を書き込みました",
                        "CA証明書: 書込済\nクライアント証明書: 書込済\n秘密鍵: 書込済",
                        "装置内の証明書を削除してもよろしいでしょうか？", "装置内の証明書を削除しました",
                        "CA証明書: 未書込\nクライアント証明書: 未書込\n秘密鍵: 未書込" }, messages);
                    // Slot sizes equal the uploaded arrays: "-----CA-----\r\n" is 12 + 2 = 14
                    // bytes, "CERT" is 4 and "KEY" is 3. So slots 0, 1 and 2 take the CA, the
                    // client certificate and the key.
                    Assert.Contains("certificate slot 0: 14 bytes", device.Received);
                    Assert.Contains("certificate slot 1: 4 bytes", device.Received);
                    Assert.Contains("certificate slot 2: 3 bytes", device.Received);
                });
            }
        }

        [Fact]
        public void ExportThenImportRestoresSettings()
        {
            var file = Path.GetTempFileName();
            // This test opens no Device around the form.
            WithForm(form =>
            {
                fill(form);
                // Snapshot before the export. Two fields are then changed, so the import has
                // something to restore.
                var before = MitaRixForm.getControlVals(UI.Get<MitaRix_Common.SettingItem[]>(form, "itemList"));
                UI.Call(form, "ExportJSON", file);
                UI.Get<TextBox>(form, "ssidTextBox").Text = "";
                UI.Get<ComboBox>(form, "mqttQoSComboBox").SelectedIndex = 0;
                // The import must bring back both the SSID and the QoS index.
                UI.Call(form, "ImportJSON", file);
                Assert.Equal(before, MitaRixForm.getControlVals(UI.Get<MitaRix_Common.SettingItem[]>(form, "itemList")));
            });
            File.Delete(file);
        }
    }
}
