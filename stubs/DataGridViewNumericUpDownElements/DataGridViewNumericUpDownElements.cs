// DataGridViewNumericUpDownElements (DataGridView に NumericUpDown の列を加える外部部品) の代替 (stand-in)。
// MODBUSSettingControl, UNISONetGPIOPinConfigForm, mainForm.cs が使うメンバーだけを持つ:
// 列に設定した DecimalPlaces, Increment, Minimum, Maximum, Hexadecimal はそのセルに渡り、
// セルの Value は decimal、編集は NumericUpDown で行う (Hexadecimal なら 16 進表示)。
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DataGridViewNumericUpDownElements
{
    public class DataGridViewNumericUpDownColumn : DataGridViewColumn
    {
        public DataGridViewNumericUpDownColumn() : base(new DataGridViewNumericUpDownCell())
        {
        }

        DataGridViewNumericUpDownCell Template
        {
            get { return (DataGridViewNumericUpDownCell)CellTemplate; }
        }

        public int DecimalPlaces
        {
            get { return Template.DecimalPlaces; }
            set { setAll(cell => cell.DecimalPlaces = value); }
        }

        public decimal Increment
        {
            get { return Template.Increment; }
            set { setAll(cell => cell.Increment = value); }
        }

        public decimal Minimum
        {
            get { return Template.Minimum; }
            set { setAll(cell => cell.Minimum = value); }
        }

        public decimal Maximum
        {
            get { return Template.Maximum; }
            set { setAll(cell => cell.Maximum = value); }
        }

        public bool Hexadecimal
        {
            get { return Template.Hexadecimal; }
            set { setAll(cell => cell.Hexadecimal = value); }
        }

        // テンプレートと既存の行のセルに同じ値を設定する
        void setAll(Action<DataGridViewNumericUpDownCell> set)
        {
            set(Template);
            if (DataGridView == null)
                return;
            foreach (DataGridViewRow row in DataGridView.Rows)
            {
                var cell = row.Cells[Index] as DataGridViewNumericUpDownCell;
                if (cell != null)
                    set(cell);
            }
            DataGridView.InvalidateColumn(Index);
        }
    }

    public class DataGridViewNumericUpDownCell : DataGridViewTextBoxCell
    {
        public int DecimalPlaces { get; set; }
        public decimal Increment { get; set; } = 1;
        public decimal Minimum { get; set; } = 0;
        public decimal Maximum { get; set; } = 100;
        public bool Hexadecimal { get; set; }

        public override Type EditType
        {
            get { return typeof(DataGridViewNumericUpDownEditingControl); }
        }

        public override Type ValueType
        {
            get { return typeof(decimal); }
        }

        public override object DefaultNewRowValue
        {
            get { return Minimum; }
        }

        public override object Clone()
        {
            var cell = (DataGridViewNumericUpDownCell)base.Clone();
            cell.DecimalPlaces = DecimalPlaces;
            cell.Increment = Increment;
            cell.Minimum = Minimum;
            cell.Maximum = Maximum;
            cell.Hexadecimal = Hexadecimal;
            return cell;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (!(value is decimal))
                return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            return format((decimal)value);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            var text = (formattedValue as string ?? "").Trim();
            decimal value = Hexadecimal
                ? int.Parse(text, NumberStyles.HexNumber)
                : decimal.Parse(text, CultureInfo.CurrentCulture);
            return Math.Max(Minimum, Math.Min(Maximum, value));
        }

        string format(decimal value)
        {
            if (Hexadecimal)
                return decimal.ToInt32(value).ToString("X");
            return value.ToString("F" + DecimalPlaces, CultureInfo.CurrentCulture);
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            var control = DataGridView.EditingControl as NumericUpDown;
            if (control == null)
                return;
            control.DecimalPlaces = DecimalPlaces;
            control.Increment = Increment;
            control.Minimum = Minimum;
            control.Maximum = Maximum;
            control.Hexadecimal = Hexadecimal;
            var value = GetValue(rowIndex);
            control.Value = (value is decimal) ? Math.Max(Minimum, Math.Min(Maximum, (decimal)value)) : Minimum;
        }
    }

    // セル編集用の NumericUpDown
    public class DataGridViewNumericUpDownEditingControl : NumericUpDown, IDataGridViewEditingControl
    {
        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor { get { return Cursors.Default; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }

        public object EditingControlFormattedValue
        {
            get { return GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Formatting); }
            set { Text = value as string; }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return Hexadecimal ? decimal.ToInt32(Value).ToString("X") : Value.ToString("F" + DecimalPlaces, CultureInfo.CurrentCulture);
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                case Keys.Home:
                case Keys.End:
                    return true;
            }
            return !dataGridViewWantsInputKey;
        }

        /// <summary>
        /// This stub ignores selectAll and leaves the text selection as it is. The library's
        /// editing control instead selects all text when selectAll is true, or otherwise moves the
        /// caret to the end.
        /// </summary>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditingControlValueChanged = true;
            EditingControlDataGridView?.NotifyCurrentCellDirty(true);
        }
    }
}
