using System;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 带鼠标进入/离开监听的用户控件（同 TForm，监听由 ControlEnterLeaveListen 完成）
    /// </summary>
    public class TUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        private ControlEnterLeaveListen listen;

        /// <summary>
        /// 开始监听鼠标进入/离开
        /// </summary>
        protected void StartEnterLeaveT()
        {
            if (listen == null)
            {
                listen = new ControlEnterLeaveListen(this);
                listen.MouseEnterT += (s, e) => OnMouseEnterT();
                listen.MouseLeaveT += (s, e) => OnMouseLeaveT();
            }
            listen.StartEnterLeaveT();
        }

        protected virtual void OnMouseEnterT()
        {
        }

        protected virtual void OnMouseLeaveT()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && listen != null)
            {
                listen.Dispose();
                listen = null;
            }
            base.Dispose(disposing);
        }
    }
}
