/*
 * Declares a class holding only an empty parameterless constructor; it inherits no form type.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 自定义Form窗体
    /// </summary>
    public class XtraFormEx
    {
        #region Ctor
        public XtraFormEx()
        {
        }
        #endregion
    }
}
