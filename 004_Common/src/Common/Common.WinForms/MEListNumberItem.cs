/*
 * Wraps a number-only ComboBoxEx as a MultiEditorItem that edits a double, offering preset numbers
 * while still accepting typed text. Optional bounds are stored on the item and handed to the combo
 * box. Text selects a preset by its string form or else writes the text directly, and Value parses
 * that text, falling back to the minimum, then the maximum, then zero, and writing the fallback
 * back into the editor.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZENTANOR.Common.WinForms
{
    public class MEListNumberItem : MultiEditorItem
    {
        #region 成员

        private ComboBoxEx comboBoxEdit;

        private double[] m_ListItems;

        #endregion

        #region 构造
        public MEListNumberItem(string strLable, double[] items, int intSelectedIndex, double? minValue, double? maxValue)
            : base(strLable, MEItemDataTypes.ListNumber, 60)
        {
            comboBoxEdit = new ComboBoxEx();
            // The bounds go to ComboBoxEx but are also kept here, because the Value getter uses
            // them as fallbacks.
            MinValue = minValue;
            MaxValue = maxValue;
            comboBoxEdit.MinValue = MinValue;
            comboBoxEdit.MaxValue = maxValue;
            comboBoxEdit.TextChanged += new EventHandler(this.Editor_ValueChanged);
            comboBoxEdit.NumberOnly = true;
            m_ListItems = items;
            foreach (double item in items)
            {
                this.comboBoxEdit.Items.Add(item);
            }
            // An out-of-range index falls back to the first preset, e.g. index 5 with two presets
            // selects index 0; an empty list leaves nothing selected.
            if (intSelectedIndex >= 0 && intSelectedIndex < this.comboBoxEdit.Items.Count)
            {
                comboBoxEdit.SelectedIndex = intSelectedIndex;
            }
            else
            {
                if (comboBoxEdit.Items.Count > 0)
                {
                    comboBoxEdit.SelectedIndex = 0;
                }
            }
        }

        public MEListNumberItem(string strLable, double[] items, double value, double? minValue, double? maxValue)
            : base(strLable, MEItemDataTypes.ListNumber, 60)
        {
            comboBoxEdit = new ComboBoxEx();
            MinValue = minValue;
            MaxValue = maxValue;
            comboBoxEdit.MinValue = MinValue;
            comboBoxEdit.MaxValue = maxValue;
            comboBoxEdit.TextChanged += new EventHandler(this.Editor_ValueChanged);
            comboBoxEdit.NumberOnly = true;
            m_ListItems = items;
            foreach (double item in items)
            {
                this.comboBoxEdit.Items.Add(item);
            }
            // Goes through the Value setter, which formats the number so Text can pick a preset
            // with the same string form, e.g. 2.5 selects a preset 2.5.
            this.Value = value;
        }

        #endregion



        #region 属性

        public double? MinValue { get; private set; }

        public double? MaxValue { get; private set; }

        public override string Text
        {
            get
            {
                return comboBoxEdit.Text;
            }
            set
            {
                foreach (object o in comboBoxEdit.Items)
                {
                    // Presets are doubles, so matching depends on how double.ToString formats them
                    // under the current culture.
                    if (o.ToString() == value)
                    {
                        comboBoxEdit.SelectedItem = o;
                        return;
                    }
                }
                comboBoxEdit.Text = value;
            }
        }
        public override Control Control
        {
            get
            {

                return comboBoxEdit;
            }
        }

        public override MEDataTypes MEDataType
        {
            get
            {
                return MEDataTypes.Double;
            }
        }

        public override object Value
        {
            get
            {
                double result;
                // Unparseable text, such as an empty editor, yields MinValue if set, else
                // MaxValue, else 0, and the getter also writes that fallback into the editor, so
                // merely reading Value can change the shown text.
                if (double.TryParse(this.Text, out result))
                {
                    return result;
                }
                else
                {
                    if (this.MinValue.HasValue)
                    {
                        this.Value = this.MinValue.Value;
                        return this.MinValue.Value;
                    }
                    else if (this.MaxValue.HasValue)
                    {
                        this.Value = this.MaxValue.Value;
                        return this.MaxValue.Value;
                    }
                    else
                    {
                        this.Value = 0;
                        return 0d;
                    }
                }
            }
            set
            {
                double result;
                // Null or anything that is not a double sets the text to "0"; MinValue and
                // MaxValue are not applied here.
                if (value != null && double.TryParse(value.ToString(), out result))
                {
                    this.Text = result.ToString();
                }
                else
                {
                    this.Text = 0.ToString();
                }
            }
        }
        #endregion
    }   // end class
}
