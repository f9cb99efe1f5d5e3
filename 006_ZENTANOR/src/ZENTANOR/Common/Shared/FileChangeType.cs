namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 文件(夹)更改类型。
    /// </summary>
    public enum FileChangeType
    {
        /// <summary>
        /// 未知。
        /// </summary>
        Unknow = 0,

        /// <summary>
        /// 创建文件夹。
        /// </summary>
        NewFolder = 1,

        /// <summary>
        /// 创建文件。
        /// </summary>
        NewFile = 2,

        /// <summary>
        /// 改变。
        /// </summary>
        Change = 3,

        /// <summary>
        /// 删除。
        /// </summary>
        Delete = 4,

        /// <summary>
        /// 重命名。
        /// </summary>
        Rename = 5,
        /// <summary>
        /// 文件内容修改。
        /// </summary>
        FileContentModify = 6
    }
}
