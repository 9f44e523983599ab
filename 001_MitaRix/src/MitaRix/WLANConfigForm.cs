/*
 * Reads and writes the settings of a wireless LAN module on a serial port, and moves the same
 * settings to and from JSON files. Each device action opens a new WLANComm_DA16200 on the selected
 * port inside a using block. It calls command methods one after another and turns the first false
 * result into an exception, whose message is shown in a message box. read fills the controls from
 * the device. write checks the controls first and only then opens the port; it switches the module
 * to STA mode if needed before sending time, SNTP, MQTT and access point settings. Import and
 * export share itemList and one serializer, so the JSON keys are the same in both directions.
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
    public partial class WLANConfigForm : Form
    {
        /// <summary>
        /// Maps each security enum value to the text shown in secComboBox; the combo box is bound
        /// to it, so SelectedValue yields the enum key that write() casts back.
        /// </summary>
        Dictionary<WLANComm_DA16200.Sec, string> secDic;
        /// <summary>
        /// The same arrangement for encryption: encComboBox shows the text and its SelectedValue is
        /// the enum key.
        /// </summary>
        Dictionary<WLANComm_DA16200.Enc, string> encDic;

        /// <summary>
        /// Pairs each JSON key with the control that holds its value. ImportJSON and ExportJSON
        /// both walk this list, so a field added to the form is only saved and loaded once it has
        /// an entry here.
        /// </summary>
        SettingItem[] itemList;

        DataContractJsonSerializerSettings jsonSerializerSettings;
        /// <summary>
        /// Built once in the constructor and reused by both import and export; it handles only
        /// Dictionary&lt;string, string&gt;, so files are flat string-to-string objects.
        /// </summary>
        DataContractJsonSerializer jsonSerializer;

        public WLANConfigForm()
        {
            // Must run first: itemList and the combo box setup below use the controls it creates,
            // which are null before this call.
            InitializeComponent();

            itemList = new SettingItem[]
            {
                new SettingItem("WLAN_SSID",                    ssidTextBox),
                new SettingItem("WLAN_Sec",                     secComboBox),
                new SettingItem("WLAN_Idx",                     idxComboBox),
                new SettingItem("WLAN_Enc",                     encComboBox),
                new SettingItem("WLAN_Key",                     keyTextBox),
                new SettingItem("WLAN_SNTP",                    sntpComboBox),
                new SettingItem("WLAN_SNTP1",                   sntp1TextBox),
                new SettingItem("WLAN_SNTP2",                   sntp2TextBox),
                new SettingItem("WLAN_SNTP3",                   sntp3TextBox),
                new SettingItem("WLAN_SNTPUpdatePeriod",        sntpUpdatePeriodNumericUpDown),
                new SettingItem("WLAN_MQTTClientId",            mqttClientIdTextBox),
                new SettingItem("WLAN_MQTTTopic",               mqttTopicTextBox),
                new SettingItem("WLAN_MQTTAddr",                mqttAddrTextBox),
                new SettingItem("WLAN_MQTTPort",                mqttPortNumericUpDown),
                new SettingItem("WLAN_MQTTTLS",                 mqttTLSComboBox),
                new SettingItem("WLAN_MQTTQoS",                 mqttQoSComboBox),
            };

            jsonSerializerSettings = new DataContractJsonSerializerSettings();
            // UseSimpleDictionaryFormat makes the dictionary read and write as a plain JSON object
            // of name/value pairs rather than an array of Key/Value entries.
            jsonSerializerSettings.UseSimpleDictionaryFormat = true;
            jsonSerializer = new DataContractJsonSerializer(typeof(Dictionary<string, string>), jsonSerializerSettings);

            secDic = new Dictionary<WLANComm_DA16200.Sec, string>();
            secDic.Add(WLANComm_DA16200.Sec.OPEN, "OPEN");
            secDic.Add(WLANComm_DA16200.Sec.WEP, "WEP");
            secDic.Add(WLANComm_DA16200.Sec.WPA, "WPA");
            secDic.Add(WLANComm_DA16200.Sec.WPA2, "WPA2");
            secDic.Add(WLANComm_DA16200.Sec.WPA_WPA2, "WPA+WPA2");
            // The BindingSource over the dictionary gives one item per pair; after binding,
            // setting SelectedValue to WPA2 makes it the starting default, and idxComboBox starts
            // at its first item "0".
            secComboBox.DataSource = new BindingSource(secDic, null);
            secComboBox.DisplayMember = "value";
            secComboBox.ValueMember = "key";
            secComboBox.SelectedValue = WLANComm_DA16200.Sec.WPA2;
            idxComboBox.SelectedIndex = 0;

            encDic = new Dictionary<WLANComm_DA16200.Enc, string>();
            encDic.Add(WLANComm_DA16200.Enc.TKIP, "TKIP");
            encDic.Add(WLANComm_DA16200.Enc.AES, "AES");
            encDic.Add(WLANComm_DA16200.Enc.TKIP_AES, "TKIP+AES");
            encComboBox.DataSource = new BindingSource(encDic, null);
            encComboBox.DisplayMember = "value";
            encComboBox.ValueMember = "key";
            // AES stays the default until a read or an import replaces it.
            encComboBox.SelectedValue = WLANComm_DA16200.Enc.AES;

            // Fills the port list at construction, so the form opens with a port already chosen
            // when one is found.
            refreshPortList();
        }

        /// <summary>
        /// Rebuilds portComboBox from two sources. WMI Win32_SerialPort instances supply DeviceID
        /// with a readable Caption, and SerialPort.GetPortNames adds any port WMI did not report,
        /// using its name as its own caption. Each entry's Key is the port name later passed to
        /// WLANComm_DA16200, and its Value is the text shown.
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
                    // Each instance is disposed as soon as its two properties are read, since only
                    // the strings are kept.
                    item.Dispose();
                    // Instances lacking either property as a string are skipped; such a port can
                    // still appear through GetPortNames below.
                    if (deviceid is string && caption is string)
                    {
                        ports.Add(new KeyValuePair<string, string>(deviceid as string, caption as string));
                    }
                }
            }
            // The Exists check keeps a port reported by both sources from being listed twice; for
            // example, a WMI entry keyed COM3 stops a plain ("COM3", "COM3") pair from being
            // added.
            foreach (string name in baseports)
                if (!ports.Exists(p => p.Key == name)) ports.Add(new KeyValuePair<string, string>(name, name));

            // Display and value members are set before DataSource so the binding uses them from
            // the start.
            portComboBox.DisplayMember = "Value";
            portComboBox.ValueMember = "Key";
            portComboBox.DataSource = ports;
            // Picks the first port whose caption begins with "USB". If none does, the selection
            // the binding made by itself stays; with no ports at all the list is empty and
            // SelectedValue is null.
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
            return;
        }

        /// <summary>
        /// Wired to readButton in the designer.
        /// </summary>
        private void loadButton_Click(object sender, EventArgs e)
        {
            read();
            return;
        }

        private void writeButton_Click(object sender, EventArgs e)
        {
            write();
            return;
        }

        /// <summary>
        /// Reads every setting from the module into the controls. Each getter returns false on
        /// failure, which becomes an exception; the catch shows its message and returns. Controls
        /// filled before the failure keep the device values, and the rest keep their old ones.
        /// </summary>
        private async void read()
        {
            string portname = portComboBox.SelectedValue as string;

            try
            {
                using (WLANComm_DA16200 comm = new WLANComm_DA16200(portname))
                {
                    // A bare line ending and a 100 ms pause come before the first query; write()
                    // starts with the same steps.
                    comm.sendCRLF();
                    await System.Threading.Tasks.Task.Delay(100);

                    WLANComm_DA16200.Mode mode;
                    if (!comm.getWFMODE(out mode)) { throw new Exception("動作モード取得失敗"); }
                    // read stops here when the module is not in STA mode; unlike write(), it does
                    // not change the mode.
                    if (mode != WLANComm_DA16200.Mode.STA) { throw new Exception("無線LANモジュールの動作モードがStationモードではありません"); }

                    await System.Threading.Tasks.Task.Delay(100);

                    WLANComm_DA16200.WFJAPSettings wfjapSettings;
                    if (!comm.getWFJAP(out wfjapSettings)) { throw new Exception("アクセスポイント設定取得失敗"); }

                    ssidTextBox.Text = wfjapSettings.ssid;
                    secComboBox.SelectedValue = wfjapSettings.sec;
                    // The device's key index is used directly as SelectedIndex; a value outside
                    // 0..3 makes the combo box throw ArgumentOutOfRangeException, which lands in
                    // the catch below.
                    idxComboBox.SelectedIndex = wfjapSettings.idx;
                    encComboBox.SelectedValue = wfjapSettings.enc;
                    keyTextBox.Text = wfjapSettings.key;

                    bool sntpEnabled;
                    string sntpZone;
                    // Only slot 0 is queried; its enabled flag maps to index 0 (無効) or 1 (有効) of
                    // sntpComboBox.
                    if (!comm.getNWSNTP(0, out sntpEnabled, out sntpZone)) { throw new Exception("SNTP設定取得失敗"); }
                    if (!sntpEnabled) { sntpComboBox.SelectedIndex = 0; }
                    else { sntpComboBox.SelectedIndex = 1; }

                    // Device server slots 0, 1 and 2 go to the sntp1, sntp2 and sntp3 boxes; the
                    // error text numbers them from 1.
                    for (int i = 0; i < 3; i++)
                    {
                        TextBox tb;
                        switch (i)
                        {
                            case 0: tb = sntp1TextBox; break;
                            case 1: tb = sntp2TextBox; break;
                            case 2: tb = sntp3TextBox; break;
                            default: throw new Exception("SNTPサーバ設定インデックスエラー");
                        }

                        string server;
                        if (!comm.getNWSNS(i, out server)) { throw new Exception($"SNTPサーバ設定{i + 1}取得失敗"); }

                        tb.Text = server;
                    }

                    int min;
                    if (!comm.getNWSNUP(out min)) { throw new Exception("SNTP同期間隔取得失敗"); }
                    // The control accepts only 60..129600, as set in the designer; a device value
                    // outside that range throws ArgumentOutOfRangeException and ends the read
                    // through the catch.
                    sntpUpdatePeriodNumericUpDown.Value = min;

                    string clientId;
                    if (!comm.getNWMQCID(out clientId)) { throw new Exception("MQTT クライアントID取得失敗"); }
                    mqttClientIdTextBox.Text = clientId;

                    string topic;
                    if (!comm.getNWMQTP(out topic)) { throw new Exception("MQTT Topic取得失敗"); }
                    mqttTopicTextBox.Text = topic;

                    string addr;
                    ushort port;
                    if (!comm.getNWMQBR(out addr, out port)) { throw new Exception("MQTT 接続先取得失敗"); }
                    mqttAddrTextBox.Text = addr;
                    // The ushort port always fits the control's 0..65535 range.
                    mqttPortNumericUpDown.Value = port;

                    bool tlsEnabled;
                    if (!comm.getNWMQTLS(out tlsEnabled)) { throw new Exception("MQTT TLS設定取得失敗"); }
                    if (tlsEnabled)
                    {
                        mqttTLSComboBox.SelectedIndex = 1;
                    }
                    else
                    {
                        mqttTLSComboBox.SelectedIndex = 0;
                    }

                    int qos;
                    if (!comm.getNWMQQOS(out qos)) { throw new Exception("MQTT QoSレベル取得失敗"); }
                    // The QoS level is used as the item index, so 0, 1 and 2 select the matching
                    // list entries; any other value throws.
                    mqttQoSComboBox.SelectedIndex = qos;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show("無線LAN通信モジュール設定を読み込みました", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Reached only when every query succeeded.
            writeButton.Enabled = true;
        }

        /// <summary>
        /// Sends the form's settings to the module. Everything that can be checked locally is
        /// checked before the port is opened, so a validation error never touches the device. Once
        /// sending starts, each setter runs in turn and the first false result stops with its
        /// message; settings sent before that point stay on the module.
        /// </summary>
        private async void write()
        {
            try
            {
                string portname = portComboBox.SelectedValue as string;

                var settings = new WLANComm_DA16200.WFJAPSettings();
                settings.ssid = ssidTextBox.Text;
                settings.sec = (WLANComm_DA16200.Sec)secComboBox.SelectedValue;
                settings.idx = idxComboBox.SelectedIndex;
                settings.enc = (WLANComm_DA16200.Enc)encComboBox.SelectedValue;
                settings.key = keyTextBox.Text;

                bool sntpEnabled = false;
                int sntpidx = sntpComboBox.SelectedIndex;
                // Index 0 means disabled and 1 enabled; -1, with nothing selected, reaches the
                // default case and stops the write.
                switch (sntpidx)
                {
                    case 0: sntpEnabled = false; break;
                    case 1: sntpEnabled = true; break;
                    default: throw new Exception($"SNTP設定値エラー");
                }

                // All three SNTP servers are required even when SNTP is disabled.
                // Uri.CheckHostName accepts host names (Dns) and dotted IPv4 text; an IPv6
                // literal, or text with a space (Unknown), is rejected.
                for (int i = 0; i < 3; i++)
                {
                    TextBox tb;
                    switch (i)
                    {
                        case 0: tb = sntp1TextBox; break;
                        case 1: tb = sntp2TextBox; break;
                        case 2: tb = sntp3TextBox; break;
                        default: throw new Exception("SNTPサーバ設定インデックスエラー");
                    }

                    string host = tb.Text;
                    if (host.Length == 0) { throw new Exception($"SNTPサーバ{i + 1}が空欄です"); }

                    UriHostNameType type = Uri.CheckHostName(host);
                    if (type != UriHostNameType.Dns && type != UriHostNameType.IPv4)
                    {
                        throw new Exception($"SNTPサーバ{i + 1}が不正です");
                    }
                }

                string mqttClientId = mqttClientIdTextBox.Text;
                string mqttTopic = mqttTopicTextBox.Text;
                string mqttAddr = mqttAddrTextBox.Text;
                // The control's range is 0..65535, so the decimal-to-ushort cast cannot overflow;
                // 0 is still allowed.
                ushort mqttPort = (ushort)mqttPortNumericUpDown.Value;
                if (mqttClientId.Length == 0) { throw new Exception("MQTT クライアントIDが未指定です"); }
                if (mqttTopic.Length == 0) { throw new Exception("MQTT Topicが未指定です"); }

                // The broker address follows the same Dns-or-IPv4 rule as the SNTP servers; the
                // client ID and topic only need to be non-empty, and their lengths are capped by
                // the text boxes' MaxLength.
                UriHostNameType mqttAddrType = Uri.CheckHostName(mqttAddr);
                if (mqttAddrType != UriHostNameType.Dns && mqttAddrType != UriHostNameType.IPv4) { throw new Exception("MQTTサーバアドレスが不正です"); }

                bool mqttTLSEnabled;
                switch (mqttTLSComboBox.SelectedIndex)
                {
                    case 0: mqttTLSEnabled = false; break;
                    case 1: mqttTLSEnabled = true; break;
                    default: throw new Exception("MQTT TLS設定 選択肢エラー");
                }

                using (WLANComm_DA16200 comm = new WLANComm_DA16200(portname))
                {
                    comm.sendCRLF();
                    await System.Threading.Tasks.Task.Delay(100);

                    WLANComm_DA16200.Mode mode;
                    if (!comm.getWFMODE(out mode)) { throw new Exception("動作モード取得失敗"); }
                    // When the module is in another mode, it is switched to STA and restarted
                    // before any setting is written, with 100 ms pauses between the commands.
                    if (mode != WLANComm_DA16200.Mode.STA)
                    {
                        await System.Threading.Tasks.Task.Delay(100);

                        if (!comm.setWFMODE(WLANComm_DA16200.Mode.STA)) { throw new Exception("動作モード設定失敗"); }

                        await System.Threading.Tasks.Task.Delay(100);

                        if (!comm.restart()) { throw new Exception("通信モジュール再起動失敗"); }
                    }


                    await System.Threading.Tasks.Task.Delay(100);

                    if (!comm.setWFCC()) { throw new Exception("カントリーコード設定失敗"); }

                    // 9 * 60 * 60 evaluates to 32400; this value is fixed here and not taken from
                    // any control.
                    if (!comm.setTZONE(9 * 60 * 60)) { throw new Exception("タイムゾーン設定失敗"); }

                    // SNTP設定
                    if (!comm.setNWSNTP(0, sntpEnabled)) { throw new Exception("SNTP設定失敗"); }

                    // The host texts were checked earlier, so each is sent as typed: slot i gets
                    // the text of box i + 1.
                    for (int i = 0; i < 3; i++)
                    {
                        TextBox tb;
                        switch (i)
                        {
                            case 0: tb = sntp1TextBox; break;
                            case 1: tb = sntp2TextBox; break;
                            case 2: tb = sntp3TextBox; break;
                            default: throw new Exception("SNTPサーバ設定インデックスエラー");
                        }

                        string host = tb.Text;
                        if (!comm.setNWSNS(i, host)) { throw new Exception($"SNTPサーバ{i + 1}設定失敗"); }
                    }

                    // The control holds whole numbers from 60 to 129600, so the cast to int keeps
                    // the value exactly.
                    int min = (int)sntpUpdatePeriodNumericUpDown.Value;
                    if (!comm.setNWSNUP(min)) { throw new Exception("SNTP同期間隔設定失敗"); }

                    // setNWMQDEL runs before the MQTT setters, so the client ID, topic, broker,
                    // TLS and QoS that follow are written onto a cleared MQTT configuration. A
                    // failure after this point leaves that configuration partly filled.
                    if (!comm.setNWMQDEL()) { throw new Exception("MQTT設定リセット失敗"); }

                    if (!comm.setNWMQCID(mqttClientId)) { throw new Exception("MQTT クライアントID設定失敗"); }

                    if (!comm.setNWMQTP(mqttTopic)) { throw new Exception("MQTT Topic設定失敗"); }

                    if (!comm.setNWMQBR(mqttAddr, mqttPort)) { throw new Exception("MQTT 接続先設定失敗"); }

                    if (!comm.setNWMQTLS(mqttTLSEnabled)) { throw new Exception("MQTT TLS設定失敗"); }

                    // SelectedIndex 0..2 is passed as the QoS level itself.
                    if (!comm.setNWMQQOS(mqttQoSComboBox.SelectedIndex)) { throw new Exception("MQTT QoSレベル設定失敗"); }

                    // The access point settings are sent last, only after all time and MQTT
                    // settings succeeded.
                    if (!comm.setWFJAP(settings)) { throw new Exception("接続先アクセスポイント設定失敗"); }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show("無線LAN通信モジュール設定を書き込みました", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Stores one CA certificate on the module over a fresh connection; unlike read and write,
        /// it sends no line ending and checks no mode first.
        /// </summary>
        private void uploadCA(byte[] caCert)
        {
            string portname = portComboBox.SelectedValue as string;
            try
            {
                using (WLANComm_DA16200 comm = new WLANComm_DA16200(portname))
                {
                    if (!comm.storeCert(WLANComm_DA16200.CertType.MQTT_RootCA, caCert))
                    {
                        throw new Exception($"CA証明書アップロード失敗");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show("CA証明書を書き込みました", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Stores the client certificate and then its private key in two storeCert calls. If the
        /// key fails, the certificate stays stored, and both failures show the same message.
        /// </summary>
        private void uploadClientCerts(byte[] clientCert, byte[] clientKey)
        {
            string portname = portComboBox.SelectedValue as string;
            try
            {
                using (WLANComm_DA16200 comm = new WLANComm_DA16200(portname))
                {
                    if (!comm.storeCert(WLANComm_DA16200.CertType.MQTT_ClientCert, clientCert))
                    {
                        throw new Exception($"クライアント証明書アップロード失敗");
                    }

                    if (!comm.storeCert(WLANComm_DA16200.CertType.MQTT_PrivateKey, clientKey))
                    {
                        throw new Exception($"クライアント証明書アップロード失敗");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show("クライアント証明書を書き込みました", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Asks the module which certificates are present; the answer comes back as one integer
        /// with one bit per item.
        /// </summary>
        private void checkCerts()
        {
            string portname = portComboBox.SelectedValue as string;

            int status;
            try
            {
                using (WLANComm_DA16200 comm = new WLANComm_DA16200(portname))
                {
                    if (!comm.reqNWCCRT(out status))
                    {
                        throw new Exception($"証明書状態取得失敗");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Bit 0x04 is the CA certificate, 0x02 the client certificate and 0x01 the private
            // key. For example, status 6 (0x06) reports the CA and client certificates as written
            // and the key as not written.
            MessageBox.Show($"CA証明書: {((status & 0x04) != 0 ? "書込済" : "未書込")}\nクライアント証明書: {((status & 0x02) != 0 ? "書込済" : "未書込")}\n秘密鍵: {((status & 0x01) != 0 ? "書込済" : "未書込")}", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void delCerts()
        {
            // Nothing is sent unless the user answers Yes.
            if (MessageBox.Show("装置内の証明書を削除してもよろしいでしょうか？", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            string portname = portComboBox.SelectedValue as string;
            try
            {
                using (WLANComm_DA16200 comm = new WLANComm_DA16200(portname))
                {
                    if (!comm.reqNWDCRT())
                    {
                        throw new Exception($"証明書削除失敗");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show("装置内の証明書を削除しました", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void caUploadButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();
            of.Filter = "CA証明書 (*.crt;*.cer;*.pem)|*.crt;*.cer;*.pem|すべてのファイル (*.*)|*.*";
            of.Title = "CA証明書を指定";
            if (of.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The whole file is read into a byte array sized to the file length and passed on
            // unchanged, so PEM text or binary bytes reach the module exactly as stored.
            FileStream fs = new FileStream(of.FileName, System.IO.FileMode.Open);
            var caCert = new byte[fs.Length];
            fs.Read(caCert, 0, caCert.Length);
            fs.Close();

            uploadCA(caCert);
        }

        private void certUploadButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();
            of.Filter = "クライアント証明書 (*.crt;*.cer;*.pem)|*.crt;*.cer;*.pem|すべてのファイル (*.*)|*.*";
            of.Title = "クライアント証明書を指定";
            if (of.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            FileStream fs = new FileStream(of.FileName, System.IO.FileMode.Open);
            var clientCert = new byte[fs.Length];
            fs.Read(clientCert, 0, clientCert.Length);
            fs.Close();

            // The same dialog is reused for the key; cancelling it here drops the certificate
            // already read, and nothing is uploaded.
            of.Filter = "秘密鍵 (*.key;*.pem)|*.key;*.pem|すべてのファイル (*.*)|*.*";
            of.Title = "秘密鍵を指定";
            if (of.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            fs = new FileStream(of.FileName, System.IO.FileMode.Open);
            var clientKey = new byte[fs.Length];
            fs.Read(clientKey, 0, clientKey.Length);
            fs.Close();

            uploadClientCerts(clientCert, clientKey);
        }

        private void checkCertButton_Click(object sender, EventArgs e)
        {
            checkCerts();
        }

        private void delCertButton_Click(object sender, EventArgs e)
        {
            delCerts();
        }

        /// <summary>
        /// Loads a flat JSON object and applies each value whose key matches an itemList name. Keys
        /// not in itemList are ignored, and items absent from the file leave their control
        /// untouched; for example, a file holding only WLAN_SSID changes only ssidTextBox.
        /// </summary>
        private void ImportJSON(string filename)
        {
            Dictionary<string, string> result;
            // XmlDictionaryReaderQuotas.Max lifts the reader's size limits, so long values are not
            // rejected by a quota.
            using (var fs = new FileStream(filename, FileMode.Open, FileAccess.Read))
            using (XmlDictionaryReader reader = JsonReaderWriterFactory.CreateJsonReader(fs, Encoding.UTF8, XmlDictionaryReaderQuotas.Max, null))
            {
                result = (Dictionary<string, string>)jsonSerializer.ReadObject(reader);
            }

            foreach (SettingItem si in itemList)
            {
                if (result.ContainsKey(si.name))
                {
                    // Turning the string into the control's value is left to
                    // MitaRixForm.setControlVal.
                    MitaRixForm.setControlVal(si.control, result[si.name]);
                }
            }
        }

        /// <summary>
        /// Collects the current value of every itemList control through MitaRixForm.getControlVals
        /// and writes them as one JSON object, keyed by the same names ImportJSON reads.
        /// </summary>
        private void ExportJSON(string filename)
        {
            Dictionary<string, string> data = MitaRixForm.getControlVals(itemList);

            // FileMode.Create replaces an existing file; the writer owns the stream and indents
            // its output, which is UTF-8.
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

            // An exception from parsing or applying the file is shown in a message box instead of
            // propagating; values applied before it remain on the form.
            try
            {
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
                // An exception while creating or writing the file is shown here, and the success
                // message is skipped.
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
