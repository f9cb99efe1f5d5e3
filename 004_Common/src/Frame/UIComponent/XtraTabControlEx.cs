/*
 * Tab control that turns off the default look and feel and the Windows XP theme and applies the
 * "Money Twins" skin in its constructor.
 */
using DevExpress.XtraTab;

namespace ZENTANOR.Common.WinForms
{
    public class XtraTabControlEx : XtraTabControl, IZentanorSkin
    {
        public XtraTabControlEx()
        {
            LookAndFeel.UseDefaultLookAndFeel = false;
            LookAndFeel.UseWindowsXPTheme = false;
            LookAndFeel.SkinName = "Money Twins";

        }

        public void LoadSkin(ZentanorSkins zentanorSkin)
        {
        }
    }
}
