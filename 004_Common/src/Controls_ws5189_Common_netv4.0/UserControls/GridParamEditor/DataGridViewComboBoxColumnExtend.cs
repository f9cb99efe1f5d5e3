using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 可输入的下拉列：值可以不在下拉项中；Numeric 时只接受数值
    /// </summary>
    public class DataGridViewComboBoxColumnExtend : DataGridViewComboBoxColumn
    {
        public DataGridViewComboBoxColumnExtend()
        {
            this.CellTemplate = new DataGridViewComboBoxCellExtend();
        }

        /// <summary>
        /// 是否数值列（null：由各单元格决定）
        /// </summary>
        public bool? Numeric { get; set; }

        /// <summary>
        /// 是否自动完成
        /// </summary>
        public bool AutoComplete
        {
            get { return ((DataGridViewComboBoxCellExtend)this.CellTemplate).AutoComplete; }
            set { ((DataGridViewComboBoxCellExtend)this.CellTemplate).AutoComplete = value; }
        }
    }

    /// <summary>
    /// 可输入的下拉单元格
    /// </summary>
    public class DataGridViewComboBoxCellExtend : DataGridViewComboBoxCell
    {
        /// <summary>
        /// 是否只接受数值
        /// </summary>
        public bool Numeric { get; set; }

        public override object Clone()
        {
            DataGridViewComboBoxCellExtend cell = (DataGridViewComboBoxCellExtend)base.Clone();
            cell.Numeric = this.Numeric;
            return cell;
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            ComboBox combo = this.DataGridView.EditingControl as ComboBox;
            if (combo != null)
            {
                combo.DropDownStyle = ComboBoxStyle.DropDown;
                combo.Text = Convert.ToString(initialFormattedValue);
            }
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            return Convert.ToString(value);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            string text = Convert.ToString(formattedValue);
            double d;
            if (this.Numeric && !double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out d))
            {
                throw new FormatException(text);
            }
            return text;
        }
    }
}
