/*
 * Holds an upper-threshold and a lower-threshold spinner and exposes each spinner's allowed range
 * as four properties that read and write its Minimum and Maximum directly.
 */
using System.Windows.Forms;

namespace MitaRix
{
    public partial class AISettingControl : UserControl
    {
        public AISettingControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// NumericUpDown moves Minimum down when Maximum is set below it, and clamps Value into the
        /// new range.
        /// </summary>
        public decimal MaxUpperThreshold
        {
            get { return upperThresholdNumericUpDown.Maximum; }
            set { upperThresholdNumericUpDown.Maximum = value; }
        }

        public decimal MinUpperThreshold
        {
            get { return upperThresholdNumericUpDown.Minimum; }
            set { upperThresholdNumericUpDown.Minimum = value; }
        }

        public decimal MaxLowerThreshold
        {
            get { return lowerThresholdNumericUpDown.Maximum; }
            set { lowerThresholdNumericUpDown.Maximum = value; }
        }

        public decimal MinLowerThreshold
        {
            get { return lowerThresholdNumericUpDown.Minimum; }
            set { lowerThresholdNumericUpDown.Minimum = value; }
        }
    }
}
