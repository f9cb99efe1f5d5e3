/*
 * Saves and restores a ColorTextBoxControl's text and back color as a Dictionary<string, Color>
 * keyed by the text. ControlType and both methods are virtual, so a derived adapter can override
 * them.
 */
namespace ZENTANOR.Common.WinForms.Configration
{
    using DevExpress.XtraEditors;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public class TextBoxDataAdapter : IControlDataAdapter
    {
        public virtual Type ControlType =>
            typeof (ColorTextBoxControl);

        /// <summary>
        /// Returns a one-entry dictionary, e.g. text "A" with a red back color gives {"A": Red}.
        /// </summary>
        public virtual object GetCtrlData(Control control)
        {
            if (control == null)
            {
                throw new ArgumentNullException();
            }
            if (!(control is ColorTextBoxControl))
            {
                throw new InvalidOperationException();
            }
            ColorTextBoxControl control2 = control as ColorTextBoxControl;
            return new Dictionary<string, Color> { { control2.Text, control2.BackColor } };
        }

        public virtual bool SetCtrlData(Control control, object value)
        {
            if (control == null)
            {
                throw new ArgumentNullException();
            }
            if (!(control is ColorTextBoxControl))
            {
                throw new InvalidOperationException();
            }
            ColorTextBoxControl control2 = control as ColorTextBoxControl;
            // A value of another type, or an empty dictionary, leaves the control unchanged but
            // still returns true.
            Dictionary<string, Color> dictionary = value as Dictionary<string, Color>;
            if (dictionary != null && dictionary.Count > 0)
            {
                // Every entry is applied in turn, so with several entries only the last one
                // enumerated stays on the control.
                foreach (KeyValuePair<string, Color> pair in dictionary)
                {
                    control2.Text = pair.Key.ToString();
                    control2.BackColor = pair.Value;
                }
            }
            return true;
        }
    }
}
