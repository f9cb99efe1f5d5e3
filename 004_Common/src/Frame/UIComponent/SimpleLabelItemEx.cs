/*
 * Layout label item that implements the skin interface without adding any behaviour.
 */
using DevExpress.XtraLayout;

namespace ZENTANOR.Common.WinForms
{
    public class SimpleLabelItemEx : SimpleLabelItem, IZentanorSkin
    {
        public void LoadSkin(ZentanorSkins zentanorSkin)
        {
        }
    }
}
