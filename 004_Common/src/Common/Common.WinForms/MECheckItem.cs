/*
 * Wraps a WinForms CheckBox as a MultiEditorItem, exposing the box as the editor control and its
 * checked state as a Boolean value. Changes to the box are forwarded to the base
 * Editor_ValueChanged handler, and values assigned to Value are converted through their string
 * form.
 */
using System;
using System.Windows.Forms;

namespace ZENTANOR.Common.WinForms
{
    public class MECheckItem : MultiEditorItem
    {
        #region 成员

        private CheckBox m_Checkbox;

        #endregion

        #region 构造
        public MECheckItem(string strLable, string strText) : this(strLable, strText, false)
        {

        }

        public MECheckItem(string strLable, string strText, bool isChecked)
            : base(strLable, MEItemDataTypes.Text, 60)
        {
            m_Checkbox = new CheckBox();
            // The handler is attached before the initial state is set, so passing isChecked true
            // already raises Editor_ValueChanged once during construction.
            m_Checkbox.CheckedChanged += new EventHandler(this.Editor_ValueChanged);
            m_Checkbox.Checked = isChecked;
            this.Text = strText;
        }

        #endregion

        #region 属性
        public override Control Control
        {
            get
            {

                return m_Checkbox;
            }
        }

        public override MEDataTypes MEDataType
        {
            get
            {
                return MEDataTypes.Boolean;
            }
        }
        public override object Value
        {
            get
            {

                return m_Checkbox.Checked;
            }
            set
            {
                // Null clears the box, and so does anything bool.TryParse rejects: the string
                // "true" checks it, but the integer 1 becomes "1", fails to parse and clears it.
                if (value == null)
                {
                    m_Checkbox.Checked = false;
                }
                else
                {
                    bool result;
                    if (bool.TryParse(value.ToString(), out result))
                    {
                        m_Checkbox.Checked = result;
                    }
                    else
                    {
                        m_Checkbox.Checked = false;
                    }
                }
            }
        }
        #endregion
    }   // end class
}
