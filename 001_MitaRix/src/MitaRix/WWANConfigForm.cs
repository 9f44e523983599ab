/*
 * Reads and writes the LTE-M module's packet data settings (PDP type, APN, authentication) over a
 * chosen serial port, uploads or deletes SSL certificate files in the module, and saves or loads
 * the form's field values as JSON. Each device operation opens its own WWANComm_SIM7080G on the
 * port selected in portComboBox. It runs a fixed sequence of commands, stops at the first failure
 * by throwing, and reports the outcome in a message box. The two combo boxes are bound to
 * enum-to-label dictionaries, so their SelectedValue carries the enum that the comm methods take.
 * JSON import and export go through itemList, whose names are the keys in the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using MitaRix_Common;

namespace MitaRix
{
    public partial class WWANConfigForm : Form
    {
        // 通信モジュール内の証明書ファイル名 (カスタマディレクトリ)
        const int certDirIndex = 3;
        /// <summary>
        /// Upload and delete share these three names, so renaming one means delCerts no longer
        /// removes a file written under the old name.
        /// </summary>
        const string caCertFileName = "ca.crt";
        const string clientCertFileName = "client.crt";
        const string clientKeyFileName = "client.key";

        /// <summary>
        /// Maps an enum value to its display label; the combo box shows the label, and its
        /// SelectedValue is the enum key.
        /// </summary>
        Dictionary<WWANComm_SIM7080G.PDPType, string> pdpTypeDic;
        Dictionary<WWANComm_SIM7080G.AuthType, string> authTypeDic;

        /// <summary>
        /// Each entry pairs a JSON key with its control; ImportJSON only touches the controls
        /// listed here, and ExportJSON only writes them.
        /// </summary>
        SettingItem[] itemList;

        DataContractJsonSerializerSettings jsonSerializerSettings;
        DataContractJsonSerializer jsonSerializer;

        public WWANConfigForm()
        {
            InitializeComponent();

            itemList = new SettingItem[]
            {
                new SettingItem("WWAN_PDPType",                 pdpTypeComboBox),
                new SettingItem("WWAN_APN",                     apnTextBox),
                new SettingItem("WWAN_AuthType",                authTypeComboBox),
                new SettingItem("WWAN_User",                    userTextBox),
                new SettingItem("WWAN_Password",                passwordTextBox),
            };

            jsonSerializerSettings = new DataContractJsonSerializerSettings();
            // Serializes the dictionary as a plain JSON object such as {"WWAN_APN":"x"} instead of
            // an array of Key/Value pairs; ImportJSON reads files back with this same serializer.
            jsonSerializerSettings.UseSimpleDictionaryFormat = true;
            jsonSerializer = new DataContractJsonSerializer(typeof(Dictionary<string, string>), jsonSerializerSettings);

            pdpTypeDic = new Dictionary<WWANComm_SIM7080G.PDPType, string>();
            pdpTypeDic.Add(WWANComm_SIM7080G.PDPType.IP, "IPv4");
            pdpTypeDic.Add(WWANComm_SIM7080G.PDPType.IPV6, "IPv6");
            pdpTypeDic.Add(WWANComm_SIM7080G.PDPType.IPV4V6, "IPv4v6");
            pdpTypeComboBox.DataSource = new BindingSource(pdpTypeDic, null);
            pdpTypeComboBox.DisplayMember = "value";
            pdpTypeComboBox.ValueMember = "key";
            // These defaults stay in place until read() or an import replaces them.
            pdpTypeComboBox.SelectedValue = WWANComm_SIM7080G.PDPType.IP;

            authTypeDic = new Dictionary<WWANComm_SIM7080G.AuthType, string>();
            authTypeDic.Add(WWANComm_SIM7080G.AuthType.None, "なし");
            authTypeDic.Add(WWANComm_SIM7080G.AuthType.PAP, "PAP");
            authTypeDic.Add(WWANComm_SIM7080G.AuthType.CHAP, "CHAP");
            authTypeDic.Add(WWANComm_SIM7080G.AuthType.PAPorCHAP, "PAPまたはCHAP");
            authTypeComboBox.DataSource = new BindingSource(authTypeDic, null);
            authTypeComboBox.DisplayMember = "value";
            authTypeComboBox.ValueMember = "key";
            authTypeComboBox.SelectedValue = WWANComm_SIM7080G.AuthType.None;

            refreshPortList();
        }

        /// <summary>
        /// Builds (device id, caption) pairs from WMI's Win32_SerialPort first, then adds each port
        /// name from SerialPort.GetPortNames that WMI did not report, using the name as its
        /// caption. For example, suppose WMI gives COM3 "USB Serial Device (COM3)" and GetPortNames
        /// gives COM1 and COM3. The list is then COM3 with its caption, followed by COM1 shown as
        /// "COM1", and COM3 is preselected.
        /// </summary>
        private void refreshPortList()
        {
            List<KeyValuePair<string, string>> ports = new List<KeyValuePair<string, string>>();

            string[] baseports = SerialPort.GetPortNames();

            using (var items = new ManagementClass("Win32_SerialPort"))
            using (var instances = items.GetInstances())
            {
                foreach (ManagementObject item in instances)
                {
                    object deviceid = item.GetPropertyValue("DeviceID");
                    object caption = item.GetPropertyValue("Caption");
                    item.Dispose();
                    // Entries whose DeviceID or Caption is missing or not a string are skipped;
                    // GetPortNames can still add that port by name below.
                    if (deviceid is string && caption is string)
                    {
                        ports.Add(new KeyValuePair<string, string>(deviceid as string, caption as string));
                    }
                }
            }
            foreach (string name in baseports)
                if (!ports.Exists(p => p.Key == name)) ports.Add(new KeyValuePair<string, string>(name, name));

            // Items show the caption and yield the port name as SelectedValue, which read(),
            // write() and the certificate methods pass to WWANComm_SIM7080G.
            portComboBox.DisplayMember = "Value";
            portComboBox.ValueMember = "Key";
            portComboBox.DataSource = ports;
            // The first port whose caption starts with "USB" is preselected; if none matches, the
            // combo box keeps whatever selection binding gave it.
            foreach (KeyValuePair<string, string> port in ports)
            {
                if (port.Value.StartsWith("USB"))
                {
                    portComboBox.SelectedItem = port;
                    break;
                }
            }
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            refreshPortList();
        }

        private void loadButton_Click(object sender, EventArgs e)
        {
            read();
        }

        private void writeButton_Click(object sender, EventArgs e)
        {
            write();
        }

        private void read()
        {
            string portname = portComboBox.SelectedValue as string;

            try
            {
                using (WWANComm_SIM7080G comm = new WWANComm_SIM7080G(portname))
                {
                    comm.sendCR();
                    System.Threading.Thread.Sleep(100);

                    WWANComm_SIM7080G.PDPType pdpType;
                    string apn;
                    // Each result goes into its control as soon as it arrives, so if the
                    // authentication query then fails, the PDP type and APN stay updated while the
                    // error box appears.
                    if (!comm.getCGDCONT(out pdpType, out apn)) { throw new Exception("PDPコンテキスト取得失敗"); }
                    pdpTypeComboBox.SelectedValue = pdpType;
                    apnTextBox.Text = apn;

                    WWANComm_SIM7080G.AuthType authType;
                    string user;
                    // Only the authentication type and user name are read back; passwordTextBox
                    // keeps whatever it held before.
                    if (!comm.getCGAUTH(out authType, out user)) { throw new Exception("認証設定取得失敗"); }
                    authTypeComboBox.SelectedValue = authType;
                    userTextBox.Text = user;
                }
            }
            catch (Exception ex)
            {
                // The using block has already disposed the connection when the error is shown, and
                // returning skips the success message.
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show("LTE-M通信モジュール設定を読み込みました", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void write()
        {
            try
            {
                string portname = portComboBox.SelectedValue as string;

                // These fields are read inside the try, so a missing combo box selection or an
                // empty APN is reported in the error box before the port is opened.
                var pdpType = (WWANComm_SIM7080G.PDPType)pdpTypeComboBox.SelectedValue;
                string apn = apnTextBox.Text;
                var authType = (WWANComm_SIM7080G.AuthType)authTypeComboBox.SelectedValue;
                string user = userTextBox.Text;
                string password = passwordTextBox.Text;
                if (apn.Length == 0) { throw new Exception("APNが未指定です"); }

                using (WWANComm_SIM7080G comm = new WWANComm_SIM7080G(portname))
                {
                    comm.sendCR();
                    System.Threading.Thread.Sleep(100);

                    // Commands run in this order and stop at the first failure; settings the
                    // module already accepted stay applied, so a failed write can leave it partly
                    // configured.
                    if (!comm.setIFC()) { throw new Exception("フロー制御設定失敗"); }

                    if (!comm.setIPR()) { throw new Exception("ボーレート設定失敗"); }

                    if (!comm.setCLTS()) { throw new Exception("時刻同期設定失敗"); }

                    if (!comm.setCGDCONT(pdpType, apn)) { throw new Exception("PDPコンテキスト設定失敗"); }

                    // Note the argument order here: password comes before user.
                    if (!comm.setCGAUTH(authType, password, user)) { throw new Exception("認証設定失敗"); }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show("LTE-M通信モジュール設定を書き込みました", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // 証明書ファイルを書き込んでSSL用に変換する
        private void uploadCerts(KeyValuePair<string, byte[]>[] files, WWANComm_SIM7080G.SSLFileType sslType, string passkey, string name)
        {
            // Opens a file-system session with CFSINIT, writes each file into directory
            // certDirIndex in overwrite mode, and closes the session with CFSTERM. Only then does
            // it convert files[0] for SSL use with passkey. The caller's array must therefore be
            // non-empty and list the file to convert first; name only labels the messages.
            string portname = portComboBox.SelectedValue as string;
            try
            {
                using (WWANComm_SIM7080G comm = new WWANComm_SIM7080G(portname))
                {
                    if (!comm.reqCFSINIT()) { throw new Exception($"{name}アップロード失敗"); }
                    foreach (var file in files)
                    {
                        if (!comm.reqCFSWFILE(certDirIndex, file.Key, WWANComm_SIM7080G.CFSWFILEMode.OverWrite, file.Value))
                        {
                            // A failed write still closes the session first, ignoring that call's
                            // result, so the error reported is the write failure.
                            comm.reqCFSTERM();
                            throw new Exception($"{name}アップロード失敗");
                        }
                    }
                    if (!comm.reqCFSTERM()) { throw new Exception($"{name}アップロード失敗"); }

                    if (!comm.reqCSSLCFG_CONVERT(sslType, files[0].Key, passkey)) { throw new Exception($"{name}変換失敗"); }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show($"{name}を書き込みました", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void uploadCA(byte[] caCert)
        {
            // A lone CA file is written as ca.crt and converted as a CA list with no passkey.
            uploadCerts(new KeyValuePair<string, byte[]>[] {
                new KeyValuePair<string, byte[]>(caCertFileName, caCert),
            }, WWANComm_SIM7080G.SSLFileType.CAList, null, "CA証明書");
        }

        private void uploadClientCerts(byte[] clientCert, byte[] clientKey)
        {
            // The certificate comes first because uploadCerts converts files[0]; the key's file
            // name, not its contents, is passed as the passkey of that conversion.
            uploadCerts(new KeyValuePair<string, byte[]>[] {
                new KeyValuePair<string, byte[]>(clientCertFileName, clientCert),
                new KeyValuePair<string, byte[]>(clientKeyFileName, clientKey),
            }, WWANComm_SIM7080G.SSLFileType.Certificate, clientKeyFileName, "クライアント証明書");
        }

        private void delCerts()
        {
            // The confirmation comes before the port is opened, so answering No leaves the module
            // untouched.
            if (MessageBox.Show("装置内の証明書を削除してもよろしいでしょうか？", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            string portname = portComboBox.SelectedValue as string;
            try
            {
                using (WWANComm_SIM7080G comm = new WWANComm_SIM7080G(portname))
                {
                    if (!comm.reqCFSINIT()) { throw new Exception("証明書削除失敗"); }
                    // 書き込まれていない証明書は削除できないため結果は問わない
                    foreach (var filename in new string[] { caCertFileName, clientCertFileName, clientKeyFileName })
                    {
                        comm.reqCFSDFILE(certDirIndex, filename);
                    }
                    // Unlike the per-file deletes, a failed session close is reported as an error.
                    if (!comm.reqCFSTERM()) { throw new Exception("証明書削除失敗"); }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show("装置内の証明書を削除しました", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Returns null when the dialog is cancelled, which both callers treat as abort. Otherwise
        /// the whole file is read into memory, and a read error propagates to the caller as an
        /// exception.
        /// </summary>
        private byte[] readFile(string filter, string title)
        {
            OpenFileDialog of = new OpenFileDialog();
            of.Filter = filter;
            of.Title = title;
            if (of.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            return File.ReadAllBytes(of.FileName);
        }

        private void caUploadButton_Click(object sender, EventArgs e)
        {
            var caCert = readFile("CA証明書 (*.crt;*.cer;*.pem)|*.crt;*.cer;*.pem|すべてのファイル (*.*)|*.*", "CA証明書を指定");
            if (caCert == null)
            {
                return;
            }

            uploadCA(caCert);
        }

        private void certUploadButton_Click(object sender, EventArgs e)
        {
            var clientCert = readFile("クライアント証明書 (*.crt;*.cer;*.pem)|*.crt;*.cer;*.pem|すべてのファイル (*.*)|*.*", "クライアント証明書を指定");
            if (clientCert == null)
            {
                return;
            }

            // Both files are chosen before anything is sent, so cancelling the key dialog aborts
            // without uploading the certificate either.
            var clientKey = readFile("秘密鍵 (*.key;*.pem)|*.key;*.pem|すべてのファイル (*.*)|*.*", "秘密鍵を指定");
            if (clientKey == null)
            {
                return;
            }

            uploadClientCerts(clientCert, clientKey);
        }

        private void delCertButton_Click(object sender, EventArgs e)
        {
            delCerts();
        }

        /// <summary>
        /// The whole file is parsed before any control changes, so a malformed file throws to the
        /// menu handler without altering the form. Only keys named in itemList are applied:
        /// {"WWAN_APN":"x","Other":"y"} sets the APN field, ignores Other, and leaves the other
        /// four controls as they were.
        /// </summary>
        private void ImportJSON(string filename)
        {
            Dictionary<string, string> result;
            using (var fs = new FileStream(filename, FileMode.Open, FileAccess.Read))
            using (XmlDictionaryReader reader = JsonReaderWriterFactory.CreateJsonReader(fs, Encoding.UTF8, XmlDictionaryReaderQuotas.Max, null))
            {
                result = (Dictionary<string, string>)jsonSerializer.ReadObject(reader);
            }

            foreach (SettingItem si in itemList)
            {
                if (result.ContainsKey(si.name))
                {
                    MitaRixForm.setControlVal(si.control, result[si.name]);
                }
            }
        }

        private void ExportJSON(string filename)
        {
            Dictionary<string, string> data = MitaRixForm.getControlVals(itemList);

            // FileMode.Create overwrites an existing file; the JSON writer owns the stream and
            // writes indented output.
            using (var fs = new FileStream(filename, FileMode.Create, FileAccess.Write))
            using (XmlDictionaryWriter writer = JsonReaderWriterFactory.CreateJsonWriter(fs, Encoding.UTF8, true, true))
            {
                jsonSerializer.WriteObject(writer, data);
            }
        }

        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();
            of.Filter = "JSONファイル (*.json)|*.json|すべてのファイル (*.*)|*.*";
            if (of.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            try
            {
                // Parse and file errors are shown here rather than thrown, and the success message
                // is then skipped.
                ImportJSON(of.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show("設定値をJSONファイルからインポートしました。", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = "JSONファイル (*.json)|*.json|すべてのファイル (*.*)|*.*";
            if (sf.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            try
            {
                ExportJSON(sf.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show("設定値をJSONファイルにエクスポートしました。", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
