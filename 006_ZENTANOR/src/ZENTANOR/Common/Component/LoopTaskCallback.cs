namespace ZENTANOR.Common.Component
{
    /// <summary>
    /// 循环任务委托体。
    /// </summary>
    /// <param name="sender">定时任务实例</param>
    /// <param name="args">回调的参数</param>
    public delegate void LoopTaskCallback(TimerLoopTask sender, object args);
}
