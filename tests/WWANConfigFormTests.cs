/*
 * Drives the LTE-M settings form against a Device on its port. WithForm opens the form on
 * Device.PortName. Tests set the PDP, APN and authentication controls, then write, read back,
 * upload and delete certificates, or export and import. They check the messages shown and the AT
 * lines in device.Received.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MitaRix.Tests
{
    // LTE-M通信モジュール設定 (WWANConfigForm) を SIM7080G の代替に対して動かす
    public class WWANConfigFormTests
    {
        static void WithForm(System.Action<WWANConfigForm> action)
        {
            UI.Run(() =>
            {
                using (var form = new WWANConfigForm())
                {
                    form.Show();
                    UI.Get<ComboBox>(form, "portComboBox").SelectedValue = Device.PortName;
                    action(form);
                }
            });
        }

        [Fact]
        public void WriteThenReadGivesSameSettings()
        {
            using (var device = new Device())
            {
                WithForm(form =>
                {
                    // The IPV4V6 and CHAP chosen here are what the read below must bring back.
                    UI.Get<ComboBox>(form, "pdpTypeComboBox").SelectedValue = WWANComm_SIM7080G.PDPType.IPV4V6;
                    UI.Get<TextBox>(form, "apnTextBox").Text = "apn.example";
                    UI.Get<ComboBox>(form, "authTypeComboBox").SelectedValue = WWANComm_SIM7080G.AuthType.CHAP;
                    UI.Get<TextBox>(form, "userTextBox").Text = "user1";
                    UI.Get<TextBox>(form, "passwordTextBox").Text = "pass1";
                    var messages = UI.Answering(() => UI.Call(form, "write"));
                    Assert.Equal(new[] { "LTE-M通信モジュール設定を書き込みました" }, messages);
                    var commands = device.Received.Where(l => l.StartsWith("AT")).ToList();
                    // Three fixed setup commands come first, then context 1 with the PDP type and
                    // APN, then authentication. In that command CHAP appears as 2, and the
                    // password comes before the user name.
                    Assert.Equal(new[] { "AT+IFC=2,2", "AT+IPR=9600", "AT+CLTS=1", "AT+CGDCONT=1,\"IPV4V6\",\"apn.example\"", "AT+CGAUTH=1,2,\"pass1\",\"user1\"" }, commands);

                    // Three controls are cleared so that the read below must restore them from the
                    // unit.
                    UI.Get<TextBox>(form, "apnTextBox").Text = "";
                    UI.Get<ComboBox>(form, "authTypeComboBox").SelectedValue = WWANComm_SIM7080G.AuthType.None;
                    UI.Get<TextBox>(form, "userTextBox").Text = "";
                    UI.Answering(() => UI.Call(form, "read"));
                    Assert.Equal(WWANComm_SIM7080G.PDPType.IPV4V6, UI.Get<ComboBox>(form, "pdpTypeComboBox").SelectedValue);
                    Assert.Equal("apn.example", UI.Get<TextBox>(form, "apnTextBox").Text);
                    Assert.Equal(WWANComm_SIM7080G.AuthType.CHAP, UI.Get<ComboBox>(form, "authTypeComboBox").SelectedValue);
                    Assert.Equal("user1", UI.Get<TextBox>(form, "userTextBox").Text);
                });
            }
        }

        [Fact]
        public void WriteWithoutAuthSendsNoUserAndEmptyApnIsRefused()
        {
            using (var device = new Device())
            {
                WithForm(form =>
                {
                    UI.Get<TextBox>(form, "userTextBox").Text = "user1";
                    // A user name alone does not help: the empty APN is refused before any AT line
                    // is sent.
                    var messages = UI.Answering(() => UI.Call(form, "write"));
                    Assert.Equal(new[] { "APNが未指定です" }, messages);
                    Assert.DoesNotContain(device.Received, l => l.StartsWith("AT"));

                    UI.Get<TextBox>(form, "apnTextBox").Text = "apn";
                    UI.Answering(() => UI.Call(form, "write"));
                    // The auth type stays at the form's initial choice, so only context 1 and 0
                    // are sent, without the user name still typed in.
                    Assert.Contains("AT+CGAUTH=1,0", device.Received);
                });
            }
        }

        [Fact]
        public void CertificatesAreWrittenConvertedAndDeleted()
        {
            using (var device = new Device())
            {
                WithForm(form =>
                {
                    var messages = UI.Answering(() =>
                    {
                        UI.Call(form, "uploadCA", Encoding.ASCII.GetBytes("CA-CERT"));
                        UI.Call(form, "uploadClientCerts", Encoding.ASCII.GetBytes("CLIENT-CERT"), Encoding.ASCII.GetBytes("KEY"));
                        UI.Call(form, "delCerts");
                    }, DialogResult.OK, DialogResult.OK, DialogResult.Yes, DialogResult.OK);
                    Assert.Equal(new[] { "CA証明書を書き込みました", "クライアント証明書を書き込みました", "装置内の証明書を削除してもよろしいでしょうか？", "装置内の証明書を削除しました" }, messages);
                    // The sizes are the uploaded lengths: "CA-CERT" 7, "CLIENT-CERT" 11 and "KEY"
                    // 3. Each is stored as a file under 3/, and the convert commands then name
                    // those files.
                    Assert.Contains("7 bytes to 3/ca.crt", device.Received);
                    Assert.Contains("AT+CSSLCFG=\"convert\",2,\"ca.crt\"", device.Received);
                    Assert.Contains("11 bytes to 3/client.crt", device.Received);
                    Assert.Contains("3 bytes to 3/client.key", device.Received);
                    // The client certificate and key are converted together in one command, and
                    // the CA alone in another.
                    Assert.Contains("AT+CSSLCFG=\"convert\",1,\"client.crt\",\"client.key\"", device.Received);
                });
            }
        }

        [Fact]
        public void ExportThenImportRestoresSettings()
        {
            var file = Path.GetTempFileName();
            // No Device is opened for this test.
            WithForm(form =>
            {
                UI.Get<TextBox>(form, "apnTextBox").Text = "apn.example";
                // PAP is exported and None is set before the import, so the restored PAP can only
                // come from the file.
                UI.Get<ComboBox>(form, "authTypeComboBox").SelectedValue = WWANComm_SIM7080G.AuthType.PAP;
                UI.Call(form, "ExportJSON", file);
                UI.Get<TextBox>(form, "apnTextBox").Text = "";
                UI.Get<ComboBox>(form, "authTypeComboBox").SelectedValue = WWANComm_SIM7080G.AuthType.None;
                UI.Call(form, "ImportJSON", file);
                Assert.Equal("apn.example", UI.Get<TextBox>(form, "apnTextBox").Text);
                Assert.Equal(WWANComm_SIM7080G.AuthType.PAP, UI.Get<ComboBox>(form, "authTypeComboBox").SelectedValue);
            });
            File.Delete(file);
        }
    }
}
