namespace ZENTANOR.Common.PSee.MemoryEntity
{
    /// <summary>
    /// 签名信息（SignInfoGroup 的列表元素；调用处只用到类型本身）
    /// </summary>
    public class SignInfo
    {
    }
}
