using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraNavBar;
using DevExpress.LookAndFeel;

namespace ZENTANOR.Colligate.Eap.GridCtr
{
    partial class ZentanorGrid
    {
        #region 添加位置的-交互操作       
        /// <summary>
        /// 功能初始化Grid
        /// </summary>
        internal void ZentanorGridInitForLocation()
        {
        }

        #endregion
    }
}
