using System.IO;

namespace ZENTANOR.Common.Caching
{
    /// <summary>
    /// 缓存配置。
    /// </summary>
    public static class CacheConfiguration
    {
        private static string cachePath;

        /// <summary>
        /// 视图状态缓存的文件存储目录（默认在临时工作目录下的 ViewStateCache）
        /// </summary>
        public static string CachePath
        {
            get { return cachePath ?? (cachePath = Path.Combine(AppBaseInfo.AppBasicTempPath, "ViewStateCache")); }
            set { cachePath = value; }
        }
    }
}
