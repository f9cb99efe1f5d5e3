namespace ZENTANOR.Common.Component
{
    /// <summary>
    /// 超时器过期后回调函数的原型。
    /// </summary>
    /// <param name="values">回调的参数数组</param>
    public delegate void TimeoutCallbackHandler(object[] values);
}
