using System;
using System.Windows.Forms;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 可输入的下拉列：单元格可填列表外的值，Numeric 为 true 时只能输入数字
    /// </summary>
    public class DataGridViewComboBoxColumnExtend : DataGridViewComboBoxColumn
    {
        public DataGridViewComboBoxColumnExtend()
        {
            CellTemplate = new DataGridViewComboBoxCellExtend();
        }

        public bool? Numeric
        {
            get { return ((DataGridViewComboBoxCellExtend)CellTemplate).Numeric; }
            set { ((DataGridViewComboBoxCellExtend)CellTemplate).Numeric = value; }
        }
    }

    /// <summary>
    /// 可输入的下拉单元格
    /// </summary>
    public class DataGridViewComboBoxCellExtend : DataGridViewComboBoxCell
    {
        public bool? Numeric { get; set; }

        public new System.Collections.ArrayList Items
        {
            get { return System.Collections.ArrayList.Adapter(base.Items); }
        }

        public override object Clone()
        {
            DataGridViewComboBoxCellExtend cell = (DataGridViewComboBoxCellExtend)base.Clone();
            cell.Numeric = Numeric;
            return cell;
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            ComboBox box = DataGridView.EditingControl as ComboBox;
            if (box == null)
                return;
            box.DropDownStyle = ComboBoxStyle.DropDown;
            box.AutoCompleteMode = AutoComplete ? AutoCompleteMode.SuggestAppend : AutoCompleteMode.None;
            box.AutoCompleteSource = AutoComplete ? AutoCompleteSource.ListItems : AutoCompleteSource.None;
            box.KeyPress -= NumericKeyPress;
            if (Numeric == true)
                box.KeyPress += NumericKeyPress;
            box.Text = Convert.ToString(initialFormattedValue);
        }

        private static void NumericKeyPress(object sender, KeyPressEventArgs e)
        {
            NumbericValidate.OnKeyPress((ComboBox)sender, e, null, null);
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (value != null && !Items.Contains(value))
                return Convert.ToString(value);
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
        {
            string text = Convert.ToString(formattedValue);
            foreach (object item in Items)
            {
                if (Convert.ToString(item) == text)
                    return item;
            }
            return text;
        }
    }
}
