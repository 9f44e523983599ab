/*
 * Fills the output-method drop-down by firmware value: nine choices, plus a tenth at 10600 or
 * above. The constructor passes firmVRT 0, so nine show until SetTypeFirmVRT is called with a real
 * value.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace MitaRix
{
    public partial class DOSettingControl : UserControl
    {
        public DOSettingControl()
        {
            InitializeComponent();
            SetTypeFirmVRT();
        }

        public void SetTypeFirmVRT(string unitType = null, string customType = null, int firmVRT = 0)
        {
            BuildControlTypeItems(firmVRT);
        }

        private void BuildControlTypeItems(int firmVRT)
        {
            // Clearing first stops repeated calls from duplicating the items.
            controlTypeComboBox.Items.Clear();
            controlTypeComboBox.Items.AddRange(new object[] {
                "なし",
                "DI状態に連動 (連携先DI番号指定)",
                "AIに連動 (上方閾値-下方閾値間でON) (連携先AI番号指定)",
                "加速度センサ(傾斜)に連動 (閾値以上でON)",
                "内部温度に連動 (上方閾値-下方閾値間でON)",
                "入力電圧に連動 (上方閾値-下方閾値間でON)",
                "キャパシタ電圧に連動 (上方閾値-下方閾値間でON)",
                "位置情報(位置)に連動 (範囲内でON)",
                "SenSu-1510/1520電源制御",
            });
            // For example, 10599 leaves nine items, while 10600 adds the tenth.
            if (firmVRT < 10600)
            {
                return;
            }
            controlTypeComboBox.Items.Add("DI状態のORに連動 (連携先DI(複数)のいずれかがONでON)");
        }
    }
}
