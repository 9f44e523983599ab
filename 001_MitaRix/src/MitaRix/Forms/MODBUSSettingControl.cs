/*
 * Builds a settings panel for serial communication plus a 32-row table of read definitions. The
 * constructor fills each combo box and combo column with an int-keyed list, then seeds every grid
 * cell with its column's Minimum or first key and numbers the row headers. Grid events then check
 * the JSON key of each edited cell and the address range of each row being left. A failed check
 * shows a warning box and cancels the event, so focus stays on the bad cell or row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace MitaRix
{
    public partial class MODBUSSettingControl : UserControl
    {
        public DataGridView DataGridView => dataGridView;

        private Dictionary<int, string> floatDataNumDic = new Dictionary<int, string>()
        {
            {0, "0" },
            {2, "2" },
            {4, "4" }
        };

        /// <summary>
        /// Each key equals the word count it shows, so IsValidDataAddr can use a DataNum cell's
        /// Value directly as the number of words.
        /// </summary>
        private Dictionary<int, string> allDataNumDic = new Dictionary<int, string>()
        {
            {0, "0" },
            {1, "1" },
            {2, "2" },
            {3, "3" },
            {4, "4" }
        };

        public MODBUSSettingControl()
        {
            InitializeComponent();

            // 通信設定comboboxリスト設定
            var baudRateDic = new Dictionary<int, string>()
            {
                {0, "2400bps" },
                {1, "4800bps" },
                {2, "9600bps" },
                {3, "19200bps" }
            };
            // The selected value of each combo box is the int key, not the displayed text.
            SetComboBoxDictionaryDataSource(baudRateComboBox, baudRateDic);

            var parityDic = new Dictionary<int, string>()
            {
                {0, "なし" },
                {1, "奇数" },
                {2, "偶数" },
            };
            SetComboBoxDictionaryDataSource(parityComboBox, parityDic);

            var databitDic = new Dictionary<int, string>()
            {
                {0, "8bit" },
            };
            // Only one data bit length is offered, so this box always holds key 0.
            SetComboBoxDictionaryDataSource(databitComboBox, databitDic);

            var stopbitDic = new Dictionary<int, string>()
            {
                {0, "1bit" },
                {1, "2bit" }
            };
            SetComboBoxDictionaryDataSource(stopbitComboBox, stopbitDic);

            // データリスト設定comboboxリスト設定
            var readTypeDic = new Dictionary<int, string>()
            {
                {0, "なし" },
                {1, "コイル状態" },
                {2, "入力状態" },
                {3, "保持レジスタ" },
                {4, "入力レジスタ" }
            };
            SetComboBoxColumnDictionaryDataSource(ReadTypeColumn, readTypeDic);

            var dataTypeDic = new Dictionary<int, string>()
            {
                {0, "なし" },
                {1, "16進整数" },
                {2, "符号無し10進整数" },
                {3, "符号つき10進整数" }
            };
            SetComboBoxColumnDictionaryDataSource(DataTypeColumn, dataTypeDic);

            var wordOrderDic = new Dictionary<int, string>()
            {
                {0, "ビッグエンディアン" },
                {1, "リトルエンディアン" }
            };
            SetComboBoxColumnDictionaryDataSource(WordOrderColumn, wordOrderDic);

            SetComboBoxColumnDictionaryDataSource(DataNumColumn, allDataNumDic);

            var noRecvDic = new Dictionary<int, string>()
            {
                {0, "項目を出力しない" },
                {1, "前値保持" },
                {2, "0000で埋める" },
                {3, "FFFFで埋める" }
            };
            SetComboBoxColumnDictionaryDataSource(NoRecvColumn, noRecvDic);

            // dataGridView初期設定
            dataGridView.RowCount = 32;
            // Must run after every combo column has a DataSource from
            // SetComboBoxColumnDictionaryDataSource. A combo column without a BindingList source
            // would make First() throw here. Every combo list built above starts at key 0, so
            // combo cells start at 0.
            foreach (DataGridViewColumn column in dataGridView.Columns)
            {
                if (column is DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn)
                {
                    var defaultVal = (column as DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn).Minimum;
                    foreach (DataGridViewRow row in dataGridView.Rows)
                    {
                        // Numeric cells start at the column's Minimum, so IsValidDataAddr can
                        // always unbox Value as a decimal.
                        row.Cells[column.Name].Value = defaultVal;
                    }
                }
                else if (column is DataGridViewComboBoxColumn)
                {
                    var defaultKey = ((column as DataGridViewComboBoxColumn).DataSource
                        as BindingList<KeyValuePair<int, string>>).First().Key;
                    foreach (DataGridViewRow row in dataGridView.Rows)
                    {
                        row.Cells[column.Name].Value = defaultKey;
                    }
                }
            }
            // Each row's DataNum cell gets its own BindingList object built over the column's
            // list, rather than using the column's list object directly.
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                (row.Cells[DataNumColumn.Name] as DataGridViewComboBoxCell).DataSource
                    = new BindingList<KeyValuePair<int, string>>(DataNumColumn.DataSource as BindingList<KeyValuePair<int, string>>);
            }
            // Row headers show 1 to 32, one-based.
            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {
                dataGridView.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
            dataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;

            // DoubleBuffered is not public on DataGridView, so it is set through reflection.
            typeof(DataGridView)
                .GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .SetValue(dataGridView, true, null);

        }

        // comboboxのitem設定
        private void SetComboBoxColumnDictionaryDataSource(DataGridViewComboBoxColumn column, Dictionary<int, string> dic)
        {
            // With ValueMember set to Key, each cell's Value is the int key, which the validators
            // cast with (int).
            column.ValueMember = "Key";
            column.DisplayMember = "Value";
            column.DataSource = new BindingList<KeyValuePair<int, string>>(
                dic.ToList()
            );
        }

        private void SetComboBoxDictionaryDataSource(ComboBox comboBox, Dictionary<int, string> dic)
        {
            comboBox.ValueMember = "Key";
            comboBox.DisplayMember = "Value";
            comboBox.DataSource = new BindingList<KeyValuePair<int, string>>(
                dic.ToList()
            );
        }

        // dataGridView行Validation処理
        private void dataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Runs when focus leaves a row. The row's ErrorText, written by IsValidDataAddr,
            // becomes the message shown in the warning box.
            var rows = (sender as DataGridView).Rows;
            var row = rows[e.RowIndex];
            var dataAddrCell = (row.Cells["DataAddrColumn"] as DataGridViewNumericUpDownElements.DataGridViewNumericUpDownCell);
            var dataNumCell = (row.Cells["DataNumColumn"] as DataGridViewComboBoxCell);

            var isValid = true;
            // The &= form lets further row checks be chained onto the same flag.
            isValid &= IsValidDataAddr(dataAddrCell, dataNumCell);

            if (isValid)
            {
                // On success, errors left by an earlier failed check are cleared from the row and
                // every cell.
                row.ErrorText = "";
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.ErrorText = "";
                }
            }
            else
            {
                var form = this.FindForm();
                MessageBox.Show(form, row.ErrorText, form.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Cancelling keeps the user in the row until the address range is fixed.
            e.Cancel = !isValid;
        }

        private bool IsValidDataAddr(DataGridViewNumericUpDownElements.DataGridViewNumericUpDownCell dataAddrCell, DataGridViewComboBoxCell dataNumCell)
        {
            // The direct casts need the address cell to hold a decimal and the DataNum cell to
            // hold an int key, as the constructor seeds them.
            var targetVal = decimal.ToInt32((decimal)dataAddrCell.Value);
            var maxVal = decimal.ToInt32(dataAddrCell.Maximum);
            var minVal = decimal.ToInt32(dataAddrCell.Minimum);
            var dataNum = (int)dataNumCell.Value;
            // Example: start 65534 with 4 words gives a last address of 65537, which is above the
            // Maximum of 65536 set on the column.
            var dataLastAddr = targetVal + dataNum - 1;

            // A row with address 0 or 0 words passes without any range check.
            if (targetVal == 0 || dataNum == 0)
            {
                return true;
            }

            if (targetVal < minVal || targetVal > maxVal)
            {
                var msg = "データアドレスが範囲外です";
                dataAddrCell.ErrorText = msg;
                dataAddrCell.DataGridView.Rows[dataAddrCell.RowIndex].ErrorText = msg;
                return false;
            }
            // When only the last address overflows, both the address cell and the word-count cell
            // are marked.
            if (dataLastAddr < minVal || dataLastAddr > maxVal)
            {
                var msg = "取得データのアドレスが範囲外です";
                dataAddrCell.ErrorText = msg;
                dataNumCell.ErrorText = msg;
                dataAddrCell.DataGridView.Rows[dataAddrCell.RowIndex].ErrorText = msg;
                return false;
            }

            return true;
        }

        // dataGridViewセルValidation
        private void dataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var cell = (sender as DataGridView)[e.ColumnIndex, e.RowIndex];

            // Only the JSON key column is checked here; edits in every other column pass.
            if (cell.OwningColumn == JsonKeyColumn)
            {
                var isValid = true;
                isValid &= IsValidJsonKey(cell as DataGridViewTextBoxCell, e.FormattedValue);

                if(isValid)
                {
                    cell.ErrorText = string.Empty;
                }
                else
                {
                    var form = this.FindForm();
                    MessageBox.Show(form, cell.ErrorText, form.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                e.Cancel = !isValid;
            }
        }

        /// <summary>
        /// A null formatted value is accepted.
        /// </summary>
        private bool IsValidJsonKey(DataGridViewTextBoxCell jsonKeyCell, object formattedValue)
        {
            if (formattedValue == null)
            {
                return true;
            }

            // Escaped backslash pairs are removed first, then escaped quotes, so any quote left is
            // bare. Example: a\"b becomes ab and passes. x\\" becomes x", which fails because its
            // quote was not escaped.
            var t = (formattedValue as string).Replace(@"\\", "").Replace(@"\""", "");
            if (t.Contains('"'))
            {
                var msg = "JSONキーに使用できない文字が含まれています";
                jsonKeyCell.ErrorText = msg;
                return false;
            }

            return true;
        }
    }
}
