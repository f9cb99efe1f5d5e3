/*
 * Label control that starts with a transparent background, so whatever is behind the label shows
 * through it.
 */
using DevExpress.XtraEditors;
using System.Drawing;

namespace ZENTANOR.Common.WinForms
{
    public class LabelControlEx : LabelControl, IZentanorSkin
    {
        public LabelControlEx()
        {
            this.BackColor = Color.Transparent;
        }

        public void LoadSkin(ZentanorSkins zentanorSkin)
        {
        }
    }
}
