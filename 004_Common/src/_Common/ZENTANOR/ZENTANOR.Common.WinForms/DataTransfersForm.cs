/*
 * Base form that lets subclasses notify listeners through the DoFreshParenForm event.
 * OnDoFreshParenForm raises it with an OperateEventArgs, and callers such as ProgressForm pass
 * null for that argument.
 */
namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 可以进行数据传输的父窗体。为其他窗体提供数据传输功能，如果要使用这个功能，使用者可自己继承本基类重写、添加方法。
    /// </summary>
    public class DataTransfersForm : BaseForm
    {
        #region 构造方法
        /// <summary>
        /// 实例化数据传输窗体
        /// </summary>
        public DataTransfersForm()
            : base()
        {
        }
        #endregion

        #region 本地事件
        /// <summary>
        /// 当重新刷新父窗体事件触发的时候
        /// </summary>
        public event DTranEventHandler DoFreshParenForm;
        /// <summary>
        /// 当子窗体关闭的时候触发父窗体的刷新时间
        /// </summary>
        /// <param name="e">放有事件所用数据的对象。 </param>
        public virtual void OnDoFreshParenForm(OperateEventArgs e)
        {
            // Skips the call when nothing has subscribed, because invoking a null delegate would
            // throw.
            if (DoFreshParenForm != null)
                DoFreshParenForm(e);
        }
        #endregion
    }
}
