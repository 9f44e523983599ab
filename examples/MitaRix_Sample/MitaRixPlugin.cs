/*
 * A sample plugin for customization type SAMPLE. Its constructor builds the controls once. The two
 * control properties hand them to the caller, and GetSettingItemList binds the same controls to
 * setting keys, so both refer to one shared state. It also extends the standard
 * serial-communication tables with one sensor type, number 8, usable on unit types A and B. Name
 * and Version come from the assembly's own attributes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using MitaRix_Common;

namespace MitaRix_Sample
{
    /* MitaRixプラグインDLLの例
     * MitaRix.exe と同じフォルダの MitaRix_*.dll から <アセンブリ名>.MitaRixPlugin クラスが読み込まれる。
     * カスタマイズ種別 SAMPLE のユニットでは、標準の設定項目に
     * 「サンプル」タブの計測間隔と、送信メッセージの「サンプルセンサ」の取得データを加える。
     */
    public class MitaRixPlugin : IMitaRixPlugin, IGetSerialCommTypeDic, IGetSerialCommUnitTypeDic
    {
        /// <summary>
        /// このプラグインのカスタマイズ種別
        /// </summary>
        private const string CustomType = "SAMPLE";

        /// <summary>
        /// シリアル通信の型: サンプルセンサ
        /// </summary>
        private const int SampleSensorSerialCommType = 8;

        /// <summary>
        /// The same control instances live as long as the plugin object; each property getter
        /// builds a new array but wraps these instances, so values entered stay in place between
        /// calls.
        /// </summary>
        private readonly Panel settingPanel = new Panel();
        private readonly NumericUpDown intervalNumericUpDown = new NumericUpDown();
        private readonly GroupBox msgSampleGroupBox = new GroupBox();
        private readonly CheckBox msgSampleDataCheckBox = new CheckBox();

        public MitaRixPlugin()
        {
            // サンプルタブ
            var intervalLabel = new Label() { Text = "計測間隔 [秒]", Location = new Point(12, 14), AutoSize = true };
            intervalNumericUpDown.Location = new Point(110, 12);
            // The interval range is 1 to 3600 seconds, with 60 as the starting value.
            intervalNumericUpDown.Minimum = 1;
            intervalNumericUpDown.Maximum = 3600;
            intervalNumericUpDown.Value = 60;
            settingPanel.Controls.Add(intervalLabel);
            settingPanel.Controls.Add(intervalNumericUpDown);

            // 送信メッセージ
            msgSampleDataCheckBox.Text = "取得データ";
            msgSampleDataCheckBox.Location = new Point(10, 22);
            msgSampleDataCheckBox.AutoSize = true;
            msgSampleGroupBox.Text = "サンプルセンサ";
            msgSampleGroupBox.Size = new Size(166, 50);
            msgSampleGroupBox.Controls.Add(msgSampleDataCheckBox);
        }

        public Control[] MsgSettingControls
        {
            // The group box, containing the data checkbox, is returned for the message-settings
            // area.
            get { return new Control[] { msgSampleGroupBox }; }
        }

        public KeyValuePair<string, Control>[] SettingTabPageControls
        {
            // The key is the tab caption and the value is the panel shown inside that tab.
            get { return new KeyValuePair<string, Control>[] { new KeyValuePair<string, Control>("サンプル", settingPanel) }; }
        }

        /// <summary>
        /// Appends two items after the standard ones, in the order Sample_Interval and then
        /// Msg_Sample_Data, each bound to its control and given the same third argument. The out
        /// customType is always SAMPLE.
        /// </summary>
        public SettingItem[] GetSettingItemList(SettingItem[] standardSettingItems, out string customType)
        {
            List<SettingItem> settingItemList = SettingItem.CopyArrayToList(standardSettingItems);
            settingItemList.Add(new SettingItem("Sample_Interval", intervalNumericUpDown, "01.08.00"));
            settingItemList.Add(new SettingItem("Msg_Sample_Data", msgSampleDataCheckBox, "01.08.00"));

            customType = CustomType;
            return settingItemList.ToArray();
        }

        /// <summary>
        /// 標準のシリアル通信の型にサンプルセンサを加える
        /// </summary>
        public Dictionary<int, string> GetSerialCommTypeDic(Dictionary<int, string> standardSerialCommTypeDic)
        {
            // The copy constructor leaves the caller's dictionary unchanged. Add throws
            // ArgumentException if key 8 is already present in the standard table.
            var serialCommTypeDic = new Dictionary<int, string>(standardSerialCommTypeDic);
            serialCommTypeDic.Add(SampleSensorSerialCommType, "サンプルセンサ");
            return serialCommTypeDic;
        }

        /// <summary>
        /// サンプルセンサはユニット種別 A, B で使える
        /// </summary>
        public Dictionary<int, string> GetSerialCommUnitTypeDic(Dictionary<int, string> standardSerialCommUnitTypeDic)
        {
            // Same pattern as above: key 8 maps to "AB", and a duplicate key makes Add throw.
            var serialCommUnitTypeDic = new Dictionary<int, string>(standardSerialCommUnitTypeDic);
            serialCommUnitTypeDic.Add(SampleSensorSerialCommType, "AB");
            return serialCommUnitTypeDic;
        }

        /// <summary>
        /// プラグイン名 (このDLLの AssemblyTitle)
        /// </summary>
        public string Name
        {
            // Needs AssemblyTitleAttribute on the DLL; if it is absent, the as-cast gives null and
            // reading Title throws NullReferenceException.
            get { return (Attribute.GetCustomAttribute(GetType().Assembly, typeof(AssemblyTitleAttribute)) as AssemblyTitleAttribute).Title; }
        }

        /// <summary>
        /// プラグインのバージョン (このDLLの AssemblyFileVersion)
        /// </summary>
        public string Version
        {
            // Needs AssemblyFileVersionAttribute in the same way, or Version throws
            // NullReferenceException.
            get { return (Attribute.GetCustomAttribute(GetType().Assembly, typeof(AssemblyFileVersionAttribute)) as AssemblyFileVersionAttribute).Version; }
        }
    }
}
