/*
 * Button-edit control that turns off the default look and feel and the Windows XP theme and
 * applies the "Money Twins" skin when constructed.
 */
using DevExpress.XtraEditors;

namespace ZENTANOR.Common.WinForms
{
    public class ButtonEditEx:ButtonEdit, IZentanorSkin
    {
        public ButtonEditEx() 
        {
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LookAndFeel.UseWindowsXPTheme = false;
            this.LookAndFeel.SkinName = "Money Twins";
        }

        public void LoadSkin(ZentanorSkins zentanorSkin)
        {
        }
    }
}
