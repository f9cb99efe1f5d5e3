/*
 * Group box control that turns off the default look and feel and the Windows XP theme and applies
 * the "Money Twins" skin in its constructor.
 */
using DevExpress.XtraEditors;
using DevExpress.Skins;

namespace ZENTANOR.Common.WinForms
{
    public class GroupControlEx : GroupControl, IZentanorSkin
    {
        public GroupControlEx()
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
