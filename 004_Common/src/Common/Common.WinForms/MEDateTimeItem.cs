/*
 * Wraps a WinForms DateTimePicker as a MultiEditorItem whose value is the picker's DateTime. Both
 * Text and Value reach the picker through DateTime.TryParse, and picker changes are reported to
 * the base Editor_ValueChanged handler.
 */
using System;
using System.Windows.Forms;

namespace ZENTANOR.Common.WinForms
{
    public class MEDateTimeItem : MultiEditorItem
    {
        #region 成员

        private DateTimePicker dateTimePicker;

        #endregion

        #region 构造
        public MEDateTimeItem(string strLable, DateTime dateTime)
            : base(strLable, MEItemDataTypes.DateTime, 60)
        {
            dateTimePicker = new DateTimePicker();
            dateTimePicker.ValueChanged += new EventHandler(this.Editor_ValueChanged);
            // The initial date makes a round trip through its default string form into the
            // overridden Text setter below, so sub-second parts are dropped.
            this.Text = dateTime.ToString();
        }

        #endregion

        #region 属性
        public override string Text
        {
            get
            {
                return dateTimePicker.Text;
            }
            set
            {
                DateTime datetime;
                // Text that fails to parse leaves the picker's current date unchanged rather than
                // clearing it.
                if (DateTime.TryParse(value, out datetime))
                {
                    dateTimePicker.Value = datetime;
                }
            }
        }
        public override Control Control
        {
            get
            {

                return dateTimePicker;
            }
        }

        public override MEDataTypes MEDataType
        {
            get
            {
                return MEDataTypes.DateTime;
            }
        }

        public override object Value
        {
            get
            {

                return dateTimePicker.Value;
            }
            set
            {
                // A null value is ignored; other values go through ToString and the Text setter,
                // so a value that is not a date also changes nothing.
                if (value != null)
                {
                    this.Text = value.ToString();
                }
            }
        }
        #endregion
    }   // end class
}
