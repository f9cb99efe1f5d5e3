/*
 * Tracks whether the mouse pointer is over a control by polling rather than by the control's own
 * mouse events. After StartEnterLeaveT, a WinForms timer ticks every 5 ms and converts the screen
 * cursor position to the control's client coordinates. It raises MouseEnterT or MouseLeaveT only
 * when the inside/outside state flips. The properties share the flag and the timer and all report
 * false until polling has started. Dispose or a failed tick stops and discards the timer.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 监听Control鼠标的Enter和Leave事件
    /// </summary>
    /// <remarks>
    /// note:
    ///	1. 可监听任何Control
    ///	   * Normal Control. 
    ///    * User Control
    /// </remarks>
    public class ControlEnterLeaveListen : IDisposable
    {
        #region Member
        private Control m_ListenControl;
        private Timer m_ControlMouseTimer;
        /// <summary>
        /// Starts false, so the first tick with the pointer inside raises MouseEnterT, while
        /// starting with the pointer outside raises nothing.
        /// </summary>
        private bool m_MouseEnter;
        #endregion

        #region Event Define
        public event EventHandler MouseEnterT;
        public event EventHandler MouseLeaveT;
        #endregion

        #region Ctor
        public ControlEnterLeaveListen(Control control)
        {
            m_ListenControl = control;
            m_ControlMouseTimer = null;
            m_MouseEnter = false;
        }
        #endregion

        #region Property
        /// <summary>
        /// False before polling starts or after the timer is discarded, even while the pointer is
        /// over the control.
        /// </summary>
        public bool IsMouseEnter
        {
            get
            {
                if (m_ControlMouseTimer == null)
                {
                    return false;
                }

                return m_MouseEnter;
            }
        }

        /// <summary>
        /// Also false when not polling, so IsMouseEnter and IsMouseLeave can both be false at once.
        /// </summary>
        public bool IsMouseLeave
        {
            get
            {
                if (m_ControlMouseTimer == null)
                {
                    return false;
                }

                return !m_MouseEnter;
            }
        }

        public bool IsStartEnterLeave
        {
            get
            {
                if (m_ControlMouseTimer == null)
                {
                    return false;
                }

                if (!m_ControlMouseTimer.Enabled)
                {
                    return false;
                }

                return true;
            }
        }
        #endregion

        #region Public Method
        public void StartEnterLeaveT()
        {
            this.StarControlMouseCheck();
        }

        /// <summary>
        /// Checks the cursor once, immediately, and raises MouseLeaveT if it is outside;
        /// m_MouseEnter is not changed, so if it is still true, the next tick raises its own
        /// MouseLeaveT as well.
        /// </summary>
        public void CheckIfNeedRaiseOnMouseLeaveT()
        {
            Point relativePoint = m_ListenControl.PointToClient(Control.MousePosition);
            if (!m_ListenControl.ClientRectangle.Contains(relativePoint))
            {
                this.OnMouseLeaveT();
            }
        }
        #endregion

        #region Private Method
        private void StarControlMouseCheck()
        {
            if (m_ControlMouseTimer == null)
            {
                m_ControlMouseTimer = new Timer();
            }

            // The tick handler is attached only when the timer is not running, so repeated start
            // calls on a running listener add no handlers.
            if (!m_ControlMouseTimer.Enabled)
            {
                m_ControlMouseTimer.Interval = 5;
                m_ControlMouseTimer.Tick += new EventHandler(MonitorControlMouse);
                m_ControlMouseTimer.Start();
            }
        }

        /// <summary>
        /// 到点鼠标是否在组件范围内
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MonitorControlMouse(object sender, EventArgs e)
        {
            try
            {
                // PointToClient maps the screen cursor into the control's coordinates so it can be
                // tested against ClientRectangle, which begins at 0,0.
                Point relativePoint = m_ListenControl.PointToClient(Control.MousePosition);
                if (m_ListenControl.ClientRectangle.Contains(relativePoint))
                {
                    if (!m_MouseEnter)
                    {
                        m_MouseEnter = true;
                        this.OnMouseEnterT();
                    }
                }
                else
                {
                    if (m_MouseEnter)
                    {
                        m_MouseEnter = false;
                        this.OnMouseLeaveT();
                    }
                }
            }
            catch (Exception EX)
            {
                // Any exception in a tick stops and disposes the timer before the message is
                // shown, so polling ends until StartEnterLeaveT creates a new timer.
                this.RemoveControlMouseTmoer();
                MessageBox.Show(EX.Message);
            }
        }

        private void RemoveControlMouseTmoer()
        {
            try
            {
                if (m_ControlMouseTimer != null)
                {
                    if (m_ControlMouseTimer.Enabled)
                    {
                        m_ControlMouseTimer.Stop();
                    }

                    m_ControlMouseTimer.Dispose();
                    // Clearing the field makes the properties report false and lets a later start
                    // create a fresh timer.
                    m_ControlMouseTimer = null;
                }
            }
            catch
            {
            }
        }
        #endregion

        #region Virtual Method
        /// <summary>
        /// Called from the timer's tick, so handlers run on the UI thread that owns the timer.
        /// </summary>
        protected virtual void OnMouseEnterT()
        {
            if (MouseEnterT != null)
            {
                MouseEnterT(this, EventArgs.Empty);
            }
        }

        protected virtual void OnMouseLeaveT()
        {
            if (MouseLeaveT != null)
            {
                MouseLeaveT(this, EventArgs.Empty);
            }
        }
        #endregion

        #region Ctor
        public void Dispose()
        {
            RemoveControlMouseTmoer();
        }
        #endregion
    }
}
