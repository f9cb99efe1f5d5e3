/*
 * Tab page that turns off the default look and feel and the Windows XP theme and applies the
 * "Money Twins" skin in its constructor.
 */
using DevExpress.XtraTab;

namespace ZENTANOR.Common.WinForms
{
    public class XtraTabPageEx : XtraTabPage, IZentanorSkin
    {
        public XtraTabPageEx()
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
