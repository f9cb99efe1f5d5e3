using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 基础用户控件（与 TForm 相同的 MouseEnterT/MouseLeaveT 定时检测，用于用户控件）
    /// </summary>
    public class TUserControl : UserControl
    {
        private Timer timerMouseEnterLeave = null;
        private bool bTag = false;

        /// <summary>
        /// 启动相关的鼠标Enter和Leave事件
        /// </summary>
        protected void StartEnterLeaveT()
        {
            if (null == this.timerMouseEnterLeave)
            {
                this.timerMouseEnterLeave = new Timer();
                this.timerMouseEnterLeave.Interval = 5;
                this.timerMouseEnterLeave.Tick += new EventHandler(this.TimerMouseEnterLeaveT_Tick);
                this.timerMouseEnterLeave.Start();
            }
        }

        /// <summary>
        /// Timer时间：鼠标进入/离开客户区时引发 MouseLeaveT
        /// </summary>
        private void TimerMouseEnterLeaveT_Tick(object sender, EventArgs e)
        {
            Point p0Control = this.PointToClient(Control.MousePosition);
            bool inside = this.ClientRectangle.Contains(p0Control);
            if (inside != this.bTag)
            {
                this.bTag = inside;
                if (!inside)
                {
                    this.OnMouseLeaveT();
                }
            }
        }

        /// <summary>
        /// 鼠标MouseLeaveT时执行
        /// </summary>
        protected virtual void OnMouseLeaveT()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && null != this.timerMouseEnterLeave)
            {
                this.timerMouseEnterLeave.Dispose();
                this.timerMouseEnterLeave = null;
            }
            base.Dispose(disposing);
        }
    }
}
