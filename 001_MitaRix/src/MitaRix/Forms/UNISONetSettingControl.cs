/*
 * Only builds its child controls; it adds no behavior of its own.
 */
using System.Windows.Forms;

namespace MitaRix
{
    public partial class UNISONetSettingControl : UserControl
    {
        public UNISONetSettingControl()
        {
            InitializeComponent();
        }
    }
}
