/*
 * Fills the reset-time-basis drop-down by firmware value: two choices, plus a third at 10400 or
 * above. The constructor passes 0, so only two show until SetTypeFirmVRT runs again.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace MitaRix
{
    public partial class DISettingControl : UserControl
    {
        public DISettingControl()
        {
            InitializeComponent();
            SetTypeFirmVRT();
        }

        public void SetTypeFirmVRT(string unitType = null, string customType = null, int firmVRT = 0)
        {
            BuildResetTimeFromItems(firmVRT);
        }

        private void BuildResetTimeFromItems(int firmVRT)
        {
            // Clearing first stops repeated calls from duplicating the items.
            resetTimeFromComboBox.Items.Clear();
            resetTimeFromComboBox.Items.AddRange(new object[] {
                "リセット発生時",
                "パルス最終入力時",
            });
            if (firmVRT < 10400)
            {
                return;
            }
            resetTimeFromComboBox.Items.Add("リセットなし");
        }
    }
}
