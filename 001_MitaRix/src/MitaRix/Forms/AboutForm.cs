/*
 * Shows the application's product name and version, titled as version information. Callers fill a
 * two-column list with module name and version; each call appends rows, so repeated calls
 * duplicate entries.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace MitaRix
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            this.Text = "バージョン情報";
            productLabel.Text = Application.ProductName + " Ver. " + Application.ProductVersion;
        }

        /// <summary>
        /// モジュール(名前, バージョン)の一覧を表示する
        /// </summary>
        /// <param name="moduleInfoList"></param>
        public void addModuleInfo(List<KeyValuePair<string, string>> moduleInfoList)
        {
            foreach (var kvp in moduleInfoList)
            {
                moduleListView.Items.Add(new ListViewItem(new string[] { kvp.Key, kvp.Value }));
            }
        }
    }
}
