/*
 * An XtraForm base that raises its own mouse-enter, mouse-leave and lost-focus events by polling
 * instead of relying on control messages. StartEnterLeaveT creates a WinForms timer on first use
 * and starts it. Each tick compares the cursor with the client rectangle and flips bTag only on
 * transitions, raising MouseEnterT or MouseLeaveT. It also raises LostFocusT on every tick in
 * which the form itself is unfocused. The IsMouse properties read bTag and report false until the
 * timer exists. Dispose stops and releases the timer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZENTANOR.Common.Logger;
namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    ///  基础窗体
    /// </summary>
    public class TForm :  DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays null until StartEnterLeaveT runs, and is set back to null by theReleaseTimer.
        /// </summary>
        private Timer timerMouseEnterLeave = null;
        /// <summary>
        /// True while the cursor was last seen inside the client area. It is read only through the
        /// properties below and changed only by the tick handler.
        /// </summary>
        private bool bTag;

        /// <summary>
        /// 构造函数
        /// </summary> 
        public TForm()
        {
            this.timerMouseEnterLeave = null;
            this.bTag = false;
        }

        #region Public Props & Methods

        /// <summary>
        /// 是否是MouseEnter(在StartEnterLeave起作用)
        /// </summary>
        protected bool IsMouseEnter
        {
            get
            {
                // Both IsMouseEnter and IsMouseLeave return false before polling starts, so they
                // are complements only while the timer exists.
                if (null == this.timerMouseEnterLeave)
                {
                    return false;
                }
                return this.bTag;
            }
        }

        /// <summary>
        /// 是否是MouseLeave(在StartEnterLeave起作用)
        /// </summary>
        protected bool IsMouseLeave
        {
            get
            {
                if (null == this.timerMouseEnterLeave) 
                {
                    return false;
                }
                return (false == this.bTag);
            }
        }

        /// <summary>
        /// 是否已经启动了MouseEnetrT和MouseLeaveT事件
        /// </summary>
        protected bool IsStartEnterLeave
        {
            get
            {
                // True only while the timer exists and is running.
                if (null == this.timerMouseEnterLeave || false == this.timerMouseEnterLeave.Enabled)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// 启动相关的鼠标Enter和Leave事件
        /// </summary>
        protected void StartEnterLeaveT()
        {
            this.theStartEnterLeave();
        }

        #endregion

        #region Inner Methods

        /// <summary>
        /// 初始化定时器
        /// </summary>
        private void theStartEnterLeave()
        {
            if (null == this.timerMouseEnterLeave)
            {
                this.timerMouseEnterLeave = new Timer();
            }

            // Only a stopped timer is configured and started. Calling again while it runs changes
            // nothing.
            if (false == this.timerMouseEnterLeave.Enabled)
            {
                // A System.Windows.Forms timer raises Tick on the UI thread, so the handlers it
                // triggers may touch controls directly.
                this.timerMouseEnterLeave.Interval = 5;
                this.timerMouseEnterLeave.Tick += new EventHandler(this.TimerMouseEnterLeaveT_Tick);
                this.timerMouseEnterLeave.Start();
            }
        }

        /// <summary>
        /// Timer时间
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        private void TimerMouseEnterLeaveT_Tick(object sender, EventArgs e)
        {
            //拿到鼠标在客户区的坐标
            Point p0Control = this.PointToClient(Control.MousePosition);
            // MousePosition is in screen coordinates. It is converted to client coordinates
            // because ClientRectangle starts at 0,0.
            if (this.ClientRectangle.Contains(p0Control))
            {
                // Only a change of side raises an event. Moving around inside the form fires
                // MouseEnterT once, not on every tick.
                if (false == this.bTag)
                {
                    this.bTag = true;
                    this.OnMouseEnterT();
                }
            }
            else
            {
                if (this.bTag)
                {
                    this.bTag = false;
                    this.OnMouseLeaveT();
                }
            }

            // Focused is true only when the form itself holds input focus, not one of its child
            // controls. LostFocusT is raised on every tick while that holds, not once per change.
            if (!this.Focused)
            {
                this.OnLostFocusT();
            }
        }

        /// <summary>
        /// 检查并现场MouseLeaveT事件
        /// </summary>
        protected void CheckIfNeedRaiseOnMouseLeaveT()
        {
            // Reads the position once and leaves bTag unchanged. It can raise MouseLeaveT even
            // after a tick has already raised it.
            Point p0Control = this.PointToClient(Control.MousePosition);
            if (!this.ClientRectangle.Contains(p0Control))
            {
                this.OnMouseLeaveT();
            }
        }

        /// <summary>
        /// 释放相关的定时器资源
        /// </summary>
        private void theReleaseTimer()
        {
            // Failures while stopping or disposing are logged instead of thrown, so Dispose still
            // reaches base.Dispose.
            try
            {
                if (null != this.timerMouseEnterLeave)
                {
                    if (this.timerMouseEnterLeave.Enabled)
                    {
                        this.timerMouseEnterLeave.Stop();
                    }
                    this.timerMouseEnterLeave.Dispose();
                    // Clearing the field makes the IsMouse properties return false again and lets
                    // StartEnterLeaveT create a fresh timer.
                    this.timerMouseEnterLeave = null; 
                }
            }
            catch ( Exception ex )
            {
                SystemLogger.Default.Write(ex);
            }
        }

        #endregion

        #region Inner Event

        private EventHandler mMouseEnterT;

        public event EventHandler MouseEnterT
        {
            add
            {
                EventHandler onChange; 
                // A lock-free add: it builds the combined delegate from a snapshot and stores it
                // only if the field still holds that snapshot. If another thread changed the field
                // meanwhile, CompareExchange returns the newer value and the loop retries with it.
                EventHandler _onChange = this.mMouseEnterT;
                do
                {
                    onChange = _onChange;
                    _onChange = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.mMouseEnterT, (EventHandler)Delegate.Combine(onChange, value), _onChange);
                }
                while (_onChange != onChange);
            }
            remove
            {
                EventHandler onChange;
                EventHandler _onChange = this.mMouseEnterT;
                do
                {
                    onChange = _onChange;
                    // Delegate.Remove yields null once the last handler is gone, which makes
                    // OnMouseEnterT skip the invoke.
                    _onChange = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.mMouseEnterT, (EventHandler)Delegate.Remove(onChange, value), _onChange);
                }
                while (_onChange != onChange);
            }
        }

        private EventHandler mMouseLeaveT;

        public event EventHandler MouseLeaveT
        {
            add
            {
                EventHandler onChange;
                EventHandler _onChange = this.mMouseLeaveT;
                do
                {
                    onChange = _onChange;
                    // Uses the same compare-and-swap loop as MouseEnterT, applied to the leave
                    // delegate.
                    _onChange = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.mMouseLeaveT, (EventHandler)Delegate.Combine(onChange, value), _onChange);
                }
                while (_onChange != onChange);
            }
            remove
            {
                EventHandler onChange;
                EventHandler _onChange = this.mMouseLeaveT;
                do
                {
                    onChange = _onChange;
                    _onChange = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.mMouseLeaveT, (EventHandler)Delegate.Remove(onChange, value), _onChange);
                }
                while (_onChange != onChange);
            }
        }

        private EventHandler mLostFocusT;

        public event EventHandler LostFocusT
        {
            add
            {
                EventHandler onChange;
                EventHandler _onChange = this.mLostFocusT;
                do
                {
                    onChange = _onChange;
                    // Uses the same compare-and-swap loop again, for the lost-focus delegate.
                    _onChange = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.mLostFocusT, (EventHandler)Delegate.Combine(onChange, value), _onChange);
                }
                while (_onChange != onChange);
            }
            remove
            {
                EventHandler onChange;
                EventHandler _onChange = this.mLostFocusT;
                do
                {
                    onChange = _onChange;
                    _onChange = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.mLostFocusT, (EventHandler)Delegate.Remove(onChange, value), _onChange);
                }
                while (_onChange != onChange);
            }
        }

        /// <summary> 
        /// 鼠标MouseEnterT时执行 
        /// </summary> 
        protected virtual void OnMouseEnterT()
        {
            if (null != this.mMouseEnterT)
            {
                this.mMouseEnterT.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary> 
        /// 鼠标MouseLeaveT时执行 
        /// </summary> 
        protected virtual void OnMouseLeaveT()
        {
            if (null != this.mMouseLeaveT)
            {
                this.mMouseLeaveT.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary> 
        /// 鼠标OnLostFocusT时执行 
        /// </summary> 
        protected virtual void OnLostFocusT()
        {
            if (null != this.mLostFocusT)
            {
                this.mLostFocusT.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The timer is released whether disposing is true or false.
            this.theReleaseTimer();
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TForm));
			this.SuspendLayout();
			// 
			// TForm
			// 
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "TForm";
			this.ResumeLayout(false);
        }
        #endregion
    }
}
