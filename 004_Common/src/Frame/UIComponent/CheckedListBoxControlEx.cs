/*
 * Checked list box that applies the "Money Twins" skin when constructed. It also reports an item
 * count from the Items collection when that has entries, and otherwise from the control itself.
 */
using DevExpress.XtraEditors;

namespace ZENTANOR.Common.WinForms
{
    public class CheckedListBoxControlEx : CheckedListBoxControl, IZentanorSkin 
    {
        public CheckedListBoxControlEx()
        {
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LookAndFeel.UseWindowsXPTheme = false;
            this.LookAndFeel.SkinName = "Money Twins";
        }

        public int GetCount()
        {
            // Uses Items.Count only when the collection exists and is non-empty. Otherwise
            // ItemCount is returned, so an empty Items collection still gives the count the
            // control reports.
            if (this.Items != null && this.Items.Count > 0)
            {
                return this.Items.Count;
            }
            else
            {
                return this.ItemCount;
            }
        }

        public void LoadSkin(ZentanorSkins zentanorSkin)
        {
        }
    }
}
