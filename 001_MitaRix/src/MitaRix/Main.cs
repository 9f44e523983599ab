/*
 * Builds the main settings window. The constructor links several hundred setting keys to the
 * controls that edit them and keeps the result as the standard item array, which is also the
 * starting active list. It also keys a table of item lists, a serial-communication type table and
 * a unit-type table by the empty string, with the standard entries under that key. Only after all
 * of that are plugins loaded, the controls disabled and the port list refreshed. It ends by
 * preparing a JSON serializer for flat string-to-string dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;
using System.Management;

using MitaRix_Common;

namespace MitaRix
{
    /// <summary>
    /// Main form for MitaRix application
    /// </summary>
    public partial class MitaRixForm : Form
    {
        /// <summary>
        /// Starts at -1; the constructor never assigns it.
        /// </summary>
        int msgSize = -1;

        /// <summary>
        /// The empty key carries the label for the standard setup, the same key under which
        /// customItemListTable and both serial-comm tables store their standard entries; "ALMON"
        /// gets a label here but no entry in those tables as the constructor builds them.
        /// </summary>
        Dictionary<string, string> customNameTable = new Dictionary<string, string>()
        {
            {"", "標準"},
            {"ALMON", "電源死活監視"},
        };





        /// <summary>
        /// Constructor
        /// </summary>
        public MitaRixForm()
        {
            // Must run first: the designer-created controls referenced in every SettingItem below,
            // including the child controls of each DI, DO, AI and MODBUS setting control, are only
            // created by this call.
            InitializeComponent();

            // Application.ProductName comes from the assembly's product attribute, so the title
            // bar follows the build metadata rather than a literal here.
            this.Text = Application.ProductName;

            // Each SettingItem pairs a setting key with the control that edits it. The optional
            // third argument is a version-style string, the fourth (or named UnitType) a unit
            // string such as "A", "AC" or "B", and isGnssOption marks GNSS-related entries. This
            // list holds 168 items: 1 serial number, 64 for DI1 to DI8 (8 each), 16 for DO1 to
            // DO4, 9 for AI1 to AI3, 6 for the two voltages, 11 acceleration, 3 temperature, 2
            // SenSu, 7 GNSS, 7 MQTT, 29 message flags, 1 serial comm type and 12 SenSu message
            // flags.
            List<SettingItem> commonSettingList = new List<SettingItem>() {
                new SettingItem("SerialNumber", serialNumberTextBox, null, null, false),


                new SettingItem("DI1_SendCondition", di1SettingControl.sendConditionComboBox),
                new SettingItem("DI1_PulsePerCount", di1SettingControl.pulsePerCountNumericUpDown),
                new SettingItem("DI1_MaxPulseCount", di1SettingControl.maxPulseCountNumericUpDown),
                new SettingItem("DI1_ResetWhenMax", di1SettingControl.resetWhenMaxComboBox),
                new SettingItem("DI1_PulseResetTime", di1SettingControl.pulseResetTimeNumericUpDown),
                new SettingItem("DI1_ResetTimeFrom", di1SettingControl.resetTimeFromComboBox),
                new SettingItem("DI1_LTHDelay", di1SettingControl.lthDelayNumericUpDown, "01.02.00"),
                new SettingItem("DI1_HTLDelay", di1SettingControl.htlDelayNumericUpDown, "01.02.00"),
                new SettingItem("DI2_SendCondition", di2SettingControl.sendConditionComboBox),
                new SettingItem("DI2_PulsePerCount", di2SettingControl.pulsePerCountNumericUpDown),
                new SettingItem("DI2_MaxPulseCount", di2SettingControl.maxPulseCountNumericUpDown),
                new SettingItem("DI2_ResetWhenMax", di2SettingControl.resetWhenMaxComboBox),
                new SettingItem("DI2_PulseResetTime", di2SettingControl.pulseResetTimeNumericUpDown),
                new SettingItem("DI2_ResetTimeFrom", di2SettingControl.resetTimeFromComboBox),
                new SettingItem("DI2_LTHDelay", di2SettingControl.lthDelayNumericUpDown, "01.02.00"),
                new SettingItem("DI2_HTLDelay", di2SettingControl.htlDelayNumericUpDown, "01.02.00"),
                new SettingItem("DI3_SendCondition", di3SettingControl.sendConditionComboBox),
                new SettingItem("DI3_PulsePerCount", di3SettingControl.pulsePerCountNumericUpDown),
                new SettingItem("DI3_MaxPulseCount", di3SettingControl.maxPulseCountNumericUpDown),
                new SettingItem("DI3_ResetWhenMax", di3SettingControl.resetWhenMaxComboBox),
                new SettingItem("DI3_PulseResetTime", di3SettingControl.pulseResetTimeNumericUpDown),
                new SettingItem("DI3_ResetTimeFrom", di3SettingControl.resetTimeFromComboBox),
                new SettingItem("DI3_LTHDelay", di3SettingControl.lthDelayNumericUpDown, "01.02.00"),
                new SettingItem("DI3_HTLDelay", di3SettingControl.htlDelayNumericUpDown, "01.02.00"),
                new SettingItem("DI4_SendCondition", di4SettingControl.sendConditionComboBox),
                new SettingItem("DI4_PulsePerCount", di4SettingControl.pulsePerCountNumericUpDown),
                new SettingItem("DI4_MaxPulseCount", di4SettingControl.maxPulseCountNumericUpDown),
                new SettingItem("DI4_ResetWhenMax", di4SettingControl.resetWhenMaxComboBox),
                new SettingItem("DI4_PulseResetTime", di4SettingControl.pulseResetTimeNumericUpDown),
                new SettingItem("DI4_ResetTimeFrom", di4SettingControl.resetTimeFromComboBox),
                new SettingItem("DI4_LTHDelay", di4SettingControl.lthDelayNumericUpDown, "01.02.00"),
                new SettingItem("DI4_HTLDelay", di4SettingControl.htlDelayNumericUpDown, "01.02.00"),
                new SettingItem("DI5_SendCondition", di5SettingControl.sendConditionComboBox),
                new SettingItem("DI5_PulsePerCount", di5SettingControl.pulsePerCountNumericUpDown),
                new SettingItem("DI5_MaxPulseCount", di5SettingControl.maxPulseCountNumericUpDown),
                new SettingItem("DI5_ResetWhenMax", di5SettingControl.resetWhenMaxComboBox),
                new SettingItem("DI5_PulseResetTime", di5SettingControl.pulseResetTimeNumericUpDown),
                new SettingItem("DI5_ResetTimeFrom", di5SettingControl.resetTimeFromComboBox),
                new SettingItem("DI5_LTHDelay", di5SettingControl.lthDelayNumericUpDown, "01.02.00"),
                new SettingItem("DI5_HTLDelay", di5SettingControl.htlDelayNumericUpDown, "01.02.00"),
                new SettingItem("DI6_SendCondition", di6SettingControl.sendConditionComboBox),
                new SettingItem("DI6_PulsePerCount", di6SettingControl.pulsePerCountNumericUpDown),
                new SettingItem("DI6_MaxPulseCount", di6SettingControl.maxPulseCountNumericUpDown),
                new SettingItem("DI6_ResetWhenMax", di6SettingControl.resetWhenMaxComboBox),
                new SettingItem("DI6_PulseResetTime", di6SettingControl.pulseResetTimeNumericUpDown),
                new SettingItem("DI6_ResetTimeFrom", di6SettingControl.resetTimeFromComboBox),
                new SettingItem("DI6_LTHDelay", di6SettingControl.lthDelayNumericUpDown, "01.02.00"),
                new SettingItem("DI6_HTLDelay", di6SettingControl.htlDelayNumericUpDown, "01.02.00"),
                new SettingItem("DI7_SendCondition", di7SettingControl.sendConditionComboBox),
                new SettingItem("DI7_PulsePerCount", di7SettingControl.pulsePerCountNumericUpDown),
                new SettingItem("DI7_MaxPulseCount", di7SettingControl.maxPulseCountNumericUpDown),
                new SettingItem("DI7_ResetWhenMax", di7SettingControl.resetWhenMaxComboBox),
                new SettingItem("DI7_PulseResetTime", di7SettingControl.pulseResetTimeNumericUpDown),
                new SettingItem("DI7_ResetTimeFrom", di7SettingControl.resetTimeFromComboBox),
                new SettingItem("DI7_LTHDelay", di7SettingControl.lthDelayNumericUpDown, "01.02.00"),
                new SettingItem("DI7_HTLDelay", di7SettingControl.htlDelayNumericUpDown, "01.02.00"),
                new SettingItem("DI8_SendCondition", di8SettingControl.sendConditionComboBox),
                new SettingItem("DI8_PulsePerCount", di8SettingControl.pulsePerCountNumericUpDown),
                new SettingItem("DI8_MaxPulseCount", di8SettingControl.maxPulseCountNumericUpDown),
                new SettingItem("DI8_ResetWhenMax", di8SettingControl.resetWhenMaxComboBox),
                new SettingItem("DI8_PulseResetTime", di8SettingControl.pulseResetTimeNumericUpDown),
                new SettingItem("DI8_ResetTimeFrom", di8SettingControl.resetTimeFromComboBox),
                new SettingItem("DI8_LTHDelay", di8SettingControl.lthDelayNumericUpDown, "01.02.00"),
                new SettingItem("DI8_HTLDelay", di8SettingControl.htlDelayNumericUpDown, "01.02.00"),
                new SettingItem("DO1_ControlType", do1SettingControl.controlTypeComboBox, "01.00.02"),
                new SettingItem("DO1_DIIndex", do1SettingControl.diIndexNumericUpDown, "01.00.02"),
                new SettingItem("DO1_AIIndex", do1SettingControl.aiIndexNumericUpDown, "01.00.02"),
                new SettingItem("DO1_DIMask", do1SettingControl.diMaskCheckedListBox, "01.06.00"),
                new SettingItem("DO2_ControlType", do2SettingControl.controlTypeComboBox, "01.00.02"),
                new SettingItem("DO2_DIIndex", do2SettingControl.diIndexNumericUpDown, "01.00.02"),
                new SettingItem("DO2_AIIndex", do2SettingControl.aiIndexNumericUpDown, "01.00.02"),
                new SettingItem("DO2_DIMask", do2SettingControl.diMaskCheckedListBox, "01.06.00"),
                new SettingItem("DO3_ControlType", do3SettingControl.controlTypeComboBox, "01.00.02"),
                new SettingItem("DO3_DIIndex", do3SettingControl.diIndexNumericUpDown, "01.00.02"),
                new SettingItem("DO3_AIIndex", do3SettingControl.aiIndexNumericUpDown, "01.00.02"),
                new SettingItem("DO3_DIMask", do3SettingControl.diMaskCheckedListBox, "01.06.00"),
                new SettingItem("DO4_ControlType", do4SettingControl.controlTypeComboBox, "01.00.02"),
                new SettingItem("DO4_DIIndex", do4SettingControl.diIndexNumericUpDown, "01.00.02"),
                new SettingItem("DO4_AIIndex", do4SettingControl.aiIndexNumericUpDown, "01.00.02"),
                new SettingItem("DO4_DIMask", do4SettingControl.diMaskCheckedListBox, "01.06.00"),

                new SettingItem("AI1_SendCondition", ai1SettingControl.sendConditionCheckedListBox),
                new SettingItem("AI1_UpperThreshold", ai1SettingControl.upperThresholdNumericUpDown),
                new SettingItem("AI1_LowerThreshold", ai1SettingControl.lowerThresholdNumericUpDown),
                new SettingItem("AI2_SendCondition", ai2SettingControl.sendConditionCheckedListBox),
                new SettingItem("AI2_UpperThreshold", ai2SettingControl.upperThresholdNumericUpDown),
                new SettingItem("AI2_LowerThreshold", ai2SettingControl.lowerThresholdNumericUpDown),
                new SettingItem("AI3_SendCondition", ai3SettingControl.sendConditionCheckedListBox),
                new SettingItem("AI3_UpperThreshold", ai3SettingControl.upperThresholdNumericUpDown),
                new SettingItem("AI3_LowerThreshold", ai3SettingControl.lowerThresholdNumericUpDown),

                new SettingItem("InputVolt_SendCondition", inputVoltSettingControl.sendConditionCheckedListBox),
                new SettingItem("InputVolt_UpperThreshold", inputVoltSettingControl.upperThresholdNumericUpDown),
                new SettingItem("InputVolt_LowerThreshold", inputVoltSettingControl.lowerThresholdNumericUpDown),
                new SettingItem("CapVolt_SendCondition", capVoltSettingControl.sendConditionCheckedListBox),
                new SettingItem("CapVolt_UpperThreshold", capVoltSettingControl.upperThresholdNumericUpDown),
                new SettingItem("CapVolt_LowerThreshold", capVoltSettingControl.lowerThresholdNumericUpDown),

                new SettingItem("Accel_InitialX", angleInitialXNumericUpDown),
                new SettingItem("Accel_InitialY", angleInitialYNumericUpDown),
                new SettingItem("Accel_InitialZ", angleInitialZNumericUpDown),
                new SettingItem("Accel_SendAngleCondition", angleSendConditionCheckedListBox),
                new SettingItem("Accel_AngleThreshold", angleThresholdNumericUpDown),
                new SettingItem("Accel_SendShockCondition", shockSendConditionComboBox),
                new SettingItem("Accel_ShockThreshold", shockThresholdNumericUpDown),
                new SettingItem("Accel_ShockCountThreshold", shockCountThresholdNumericUpDown),
                new SettingItem("Accel_ShockCountResetWhenOver", shockCountResetWhenOverComboBox),
                new SettingItem("Accel_ShockResetTime", shockResetTimeNumericUpDown),
                new SettingItem("Accel_ShockCountResetCondition", shockCountResetConditionComboBox),

                new SettingItem("Temp_SendCondition", tempSettingControl.sendConditionCheckedListBox),
                new SettingItem("Temp_UpperThreshold", tempSettingControl.upperThresholdNumericUpDown),
                new SettingItem("Temp_LowerThreshold", tempSettingControl.lowerThresholdNumericUpDown),

                new SettingItem("SenSu_ResetTime", resetTimeNumericUpDown, "01.00.03"),
                new SettingItem("SenSu_ValueType", sensuValueTypeComboBox, "01.03.00", "A"),

                new SettingItem("GNSS_OrigLatitude", origLatNumericUpDown, isGnssOption:true),
                new SettingItem("GNSS_OrigLongitude", origLongNumericUpDown, isGnssOption:true),
                new SettingItem("GNSS_SendPositionCondition", posConditionCheckedListBox, isGnssOption:true),
                new SettingItem("GNSS_Radius", posRadiusNumericUpDown, isGnssOption:true),
                new SettingItem("GNSS_SendSpeedCondition", speedConditionCheckedListBox, isGnssOption:true),
                new SettingItem("GNSS_SpeedThreshold", speedThresholdNumericUpDown, isGnssOption:true),
                new SettingItem("GNSS_Enable", enableGNSSComboBox, "01.01.00", "A", isGnssOption:true),

                new SettingItem("MQTT_ClientId", clientIdTextBox, "01.01.00", "A"),
                new SettingItem("MQTT_Topic", topicTextBox, "01.01.00", "A"),
                new SettingItem("MQTT_BrokerAddr", brokerAddrTextBox, "01.01.00", "A"),
                new SettingItem("MQTT_BrokerPort", brokerPortNumericUpDown, "01.01.00", "A"),
                new SettingItem("MQTT_EnableSSL", enableSSLComboBox, "01.01.00", "A"),
                new SettingItem("MQTT_Interval", intervalNumericUpDown, "01.01.00", "AC"),
                new SettingItem("MQTT_AbsoluteTime", absoluteTimeComboBox, "01.06.00", "AC"),

                new SettingItem("Msg_Time", timeComboBox, UnitType:"B"),
                new SettingItem("Msg_RawTemp", msgRawTempCheckBox, UnitType:"B"),
                new SettingItem("Msg_Temp", msgTempCheckBox),
                new SettingItem("Msg_InputRawValue", msgInputRawValueCheckBox),
                new SettingItem("Msg_CapRawValue", msgCapRawValueCheckBox),
                new SettingItem("Msg_InputVolt", msgInputVoltCheckBox),
                new SettingItem("Msg_CapVolt", msgCapVoltCheckBox),
                new SettingItem("Msg_DI_State", msgDIStateCheckBox),
                new SettingItem("Msg_DI1_Count", msgDI1CountCheckBox),
                new SettingItem("Msg_DI2_Count", msgDI2CountCheckBox),
                new SettingItem("Msg_DI3_Count", msgDI3CountCheckBox),
                new SettingItem("Msg_DI4_Count", msgDI4CountCheckBox),
                new SettingItem("Msg_DI5_Count", msgDI5CountCheckBox),
                new SettingItem("Msg_DI6_Count", msgDI6CountCheckBox),
                new SettingItem("Msg_DI7_Count", msgDI7CountCheckBox),
                new SettingItem("Msg_DI8_Count", msgDI8CountCheckBox),
                new SettingItem("Msg_DO_State", msgDOStateCheckBox),
                new SettingItem("Msg_AI1_RawValue", msgAI1RawValueCheckBox),
                new SettingItem("Msg_AI2_RawValue", msgAI2RawValueCheckBox),
                new SettingItem("Msg_AI3_RawValue", msgAI3RawValueCheckBox),
                new SettingItem("Msg_AI1_Volt", msgAI1VoltCheckBox),
                new SettingItem("Msg_AI2_Volt", msgAI2VoltCheckBox),
                new SettingItem("Msg_AI3_Volt", msgAI3VoltCheckBox),
                new SettingItem("Msg_Accel_RawValue", msgAccelRawValueCheckBox, UnitType:"B"),
                new SettingItem("Msg_Accel_Angle", msgAccelAngleCheckBox),
                new SettingItem("Msg_Accel_Shock", msgAccelShockCheckBox),
                new SettingItem("Msg_GNSS_Position", msgGnssPositionCheckBox, isGnssOption:true),
                new SettingItem("Msg_GNSS_Knot", msgGnssKnotCheckBox, isGnssOption:true),
                new SettingItem("Msg_GNSS_Direction", msgGnssDirectionCheckBox, UnitType:"B", isGnssOption:true),

                new SettingItem("SerialCommType", serialCommTypeComboBox, "01.02.00"),

                new SettingItem("Msg_SenSu_LowBatt", msgSenSuLowBattCheckBox),
                new SettingItem("Msg_SenSu_Direction", msgSenSuDirectionCheckBox),
                new SettingItem("Msg_SenSu_Temp", msgSenSuTempCheckBox),
                new SettingItem("Msg_SenSu_Humidity", msgSenSuHumidityCheckBox),
                new SettingItem("Msg_SenSu_WindSpeed", msgSenSuWindSpeedCheckBox),
                new SettingItem("Msg_SenSu_GustSpeed", msgSenSuGustSpeedCheckBox),
                new SettingItem("Msg_SenSu_Rain", msgSenSuRainCheckBox),
                new SettingItem("Msg_SenSu_UVIndex", msgSenSuUVIndexCheckBox),
                new SettingItem("Msg_SenSu_Light", msgSenSuLightCheckBox),
                new SettingItem("Msg_SenSu_Pressure", msgSenSuPressureCheckBox),
                new SettingItem("Msg_SenSu_TypeFlag", msgSenSuTypeFlagCheckBox, "01.03.00"),
                new SettingItem("Msg_SenSu_ValueType", msgSenSuValueTypeCheckBox, "01.03.00", "A"),
            };

            // Nine MODBUS port and message settings, all with the same version string and no unit
            // type, bringing the list to 177 items.
            commonSettingList.AddRange( new List<SettingItem>() {
                new SettingItem("MODBUS_Baudrate", modbusSettingControl.baudRateComboBox, "01.02.00"),
                new SettingItem("MODBUS_Parity", modbusSettingControl.parityComboBox, "01.02.00"),
                new SettingItem("MODBUS_Databit", modbusSettingControl.databitComboBox, "01.02.00"),
                new SettingItem("MODBUS_Stopbit", modbusSettingControl.stopbitComboBox, "01.02.00"),
                new SettingItem("MODBUS_Interval", modbusSettingControl.intervalNumericUpDown, "01.02.00"),
                new SettingItem("MODBUS_FirstDelay", modbusSettingControl.firstDelayNumericUpDown, "01.02.00"),
                new SettingItem("MODBUS_RecvSendWait", modbusSettingControl.recvSendWaitNumericUpDown, "01.02.00"),
                new SettingItem("Msg_MODBUS_RecvStatus", msgMODBUSRecvStatusCheckBox, "01.02.00"),
                new SettingItem("Msg_MODBUS_RecvData", msgMODBUSRecvDataCheckBox, "01.02.00"),
            });
            // Adds one key per cell of a 32-row by 9-column grid, 288 items in all, so the
            // control's DataGridView must already have at least 32 rows and 9 columns when the
            // constructor reaches this loop.
            for (int i=0; i<32; i++)
            {
                // Keys are numbered from 1 while grid rows are indexed from 0: i = 0 gives keys
                // MODBUS_Data1_* and i = 31 gives MODBUS_Data32_*.
                int num = i+1;
                // The first index picks the column, which fixes the key suffix (0 JsonKey, 1
                // DevAddr, 2 ReadType, 3 DataAddr, 4 DataType, 5 WordOrder, 6 DataNum, 7 NoRecv, 8
                // Timeout); the second is the row i, so cell [3, 4] becomes MODBUS_Data5_DataAddr.
                commonSettingList.Add(new SettingItem($"MODBUS_Data{num}_JsonKey", modbusSettingControl.DataGridView[0, i], "01.02.00"));
                commonSettingList.Add(new SettingItem($"MODBUS_Data{num}_DevAddr", modbusSettingControl.DataGridView[1, i], "01.02.00"));
                commonSettingList.Add(new SettingItem($"MODBUS_Data{num}_ReadType", modbusSettingControl.DataGridView[2, i], "01.02.00"));
                commonSettingList.Add(new SettingItem($"MODBUS_Data{num}_DataAddr", modbusSettingControl.DataGridView[3, i], "01.02.00"));
                commonSettingList.Add(new SettingItem($"MODBUS_Data{num}_DataType", modbusSettingControl.DataGridView[4, i], "01.02.00"));
                commonSettingList.Add(new SettingItem($"MODBUS_Data{num}_WordOrder", modbusSettingControl.DataGridView[5, i], "01.02.00"));
                commonSettingList.Add(new SettingItem($"MODBUS_Data{num}_DataNum", modbusSettingControl.DataGridView[6, i], "01.02.00"));
                commonSettingList.Add(new SettingItem($"MODBUS_Data{num}_NoRecv", modbusSettingControl.DataGridView[7, i], "01.02.00"));
                // Timeout is the ninth and last column index; any column added to the grid needs
                // its own line here, because nothing else in the loop enumerates the columns.
                commonSettingList.Add(new SettingItem($"MODBUS_Data{num}_Timeout", modbusSettingControl.DataGridView[8, i], "01.02.00"));
            }

            // The three UNISONet items carry unit string "AC", the same string
            // standardSerialCommUnitTypeDic gives serial comm type 4, which
            // standardSerialCommTypeDic lists as UNISONet. With these the total reaches 168 + 9 +
            // 288 + 3 = 468 items.
            commonSettingList.AddRange(new List<SettingItem>() {
                new SettingItem("UNISONet_MaxNum", unisoNetSettingControl.maxNumNumericUpDown, "01.08.00", "AC"),
                new SettingItem("UNISONet_OnlyNew", unisoNetSettingControl.onlyNewComboBox, "01.08.00", "AC"),
                new SettingItem("Msg_UNISONet_RecvData", msgUNISONetRecvDataCheckBox, "01.08.00", "AC"),
            });

            // ToArray copies the list into a fixed array, so the standard item set is frozen at
            // 468 entries in this order once the constructor has built it.
            standardItemList = commonSettingList.ToArray();

            // The empty key maps to the standard array, matching the empty key in customNameTable.
            customItemListTable = new Dictionary<string, SettingItem[]>()
            {
                {"", standardItemList},
            };

            // itemList and standardItemList refer to the same array, so the form starts with the
            // standard set active, and any in-place change to an element through one is seen
            // through the other.
            itemList = standardItemList;

            // The first entry is the shared library's name and version, added before LoadPlugins
            // runs.
            moduleInfoList = new List<KeyValuePair<string, string>>();
            // Common.Name and Common.Version come from the MitaRix_Common namespace imported at
            // the top.
            moduleInfoList.Add(new KeyValuePair<string, string>(Common.Name, Common.Version));

            // Set ValueMember and DisplayMember to combobox
            serialCommTypeComboBox.ValueMember = "Key";
            // With ValueMember "Key" and DisplayMember "Value", items bound to this combo box show
            // their Value and yield their Key as the selected value, which suits KeyValuePair
            // entries such as those of the dictionary below.
            serialCommTypeComboBox.DisplayMember = "Value";
            // Keys are 0, 1, 2 and 4 with no 3, so an entry's position in the list and its key
            // differ for the last one (position 3, key 4); code that needs the type number has to
            // read the key, not the index.
            standardSerialCommTypeDic = new Dictionary<int, string>
            {
                { 0, "なし" },
                { 1, "SenSu-1510/1520" },
                { 2, "MODBUS" },
                { 4, "UNISONet" },
            };
            // Same empty-key convention as the other custom tables, here mapping to the standard
            // serial comm type dictionary.
            customSerialCommTypeDicTable = new Dictionary<string, Dictionary<int, string>>() {
                {"", standardSerialCommTypeDic},
            };

            // Only type 4 has a unit string; types 0, 1 and 2 have no entry, so a lookup for them
            // by indexer would throw and needs TryGetValue or ContainsKey.
            standardSerialCommUnitTypeDic = new Dictionary<int, string>
            {
                { 4, "AC" },
            };

            // Standard unit-type dictionary stored under the empty key like the other tables.
            customSerialCommUnitTypeDicTable = new Dictionary<string, Dictionary<int, string>> {
                { "", standardSerialCommUnitTypeDic },
            };

            // Runs only after every standard table, itemList and moduleInfoList have been
            // assigned, so anything plugin loading reads or adds to them finds them already
            // initialised.
            LoadPlugins();

            // Called after the item lists and tables exist, and before the port list is refreshed.
            DisableAll();
            // Last step that touches the UI in the constructor; the JSON serializer below is
            // created after it.
            refreshPortList();

            // UseSimpleDictionaryFormat is set on the settings before the serializer is built from
            // them.
            jsonSerializerSettings = new DataContractJsonSerializerSettings();
            // With this flag a Dictionary<string, string> is written and read as a plain JSON
            // object such as {"SerialNumber":"123"} instead of an array of Key/Value objects.
            jsonSerializerSettings.UseSimpleDictionaryFormat = true;
            // The serializer handles only Dictionary<string, string>, so every setting value has
            // to be carried as a string keyed by its setting name.
            jsonSerializer = new DataContractJsonSerializer(typeof(Dictionary<string, string>), jsonSerializerSettings);
        }
    }
}
