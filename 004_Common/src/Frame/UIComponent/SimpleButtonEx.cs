/*
 * Skinned button whose normal appearance uses transparent back and border colours with black text.
 * Hovering turns the text blue, and pressing switches it to a 7-point bold font.
 */
using DevExpress.XtraEditors;
using System.Drawing;

namespace ZENTANOR.Common.WinForms
{
    public class SimpleButtonEx : SimpleButton, IZentanorSkin
    {
        public SimpleButtonEx()
        {
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LookAndFeel.UseWindowsXPTheme = false;
            this.LookAndFeel.SkinName = "Money Twins";

            this.ForeColor = Color.Transparent;
            this.Appearance.BackColor = Color.Transparent;
            this.Appearance.BackColor2 = Color.Transparent;
            this.Appearance.BorderColor = Color.Transparent;
            this.Appearance.ForeColor = Color.Black;

            // Colour given as alpha 255, red 88, green 147, blue 200: an opaque medium blue used
            // only while the pointer is over the button.
            this.AppearanceHovered.ForeColor = Color.FromArgb(255, 88, 147, 200);
            this.AppearancePressed.Font = new Font("宋体", 7f, FontStyle.Bold);

        }
        public void LoadSkin(ZentanorSkins zentanorSkin)
        {
        }
    }
}
