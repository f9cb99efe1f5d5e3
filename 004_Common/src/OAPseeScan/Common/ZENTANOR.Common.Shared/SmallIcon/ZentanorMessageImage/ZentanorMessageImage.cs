/*
 * Supplies the icons for message actions (add, confirm or cancel a subscription, delete, delete
 * permanently, refresh) from PNG files in an ImageSmall\Message folder under
 * AppBaseInfo.AppDllRunPath. RootPath builds that folder path once and caches it. Each image
 * property combines RootPath with a fixed file name and passes the result to
 * ResourceInfo.LoadImage on every read, keeping nothing itself.
 */
using System.Drawing;
using System.Runtime.CompilerServices;

namespace ZENTANOR.Common.Shared
{
    public static class ZentanorMessageImage
    {
        private static string _rootPath;
        /// <summary>
        /// 访问小图标根目录。
        /// </summary>
        public static string RootPath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Whatever AppBaseInfo.AppDllRunPath holds at the first read is the value combined
                // and kept for all later reads.
                if (_rootPath == null)
                    _rootPath = PubMethod.Combine(AppBaseInfo.AppDllRunPath, @"ImageSmall\Message");
                return _rootPath;
            }
        }

        /// <summary>
        /// 访问“Add”图标。
        /// </summary>
        public static Image Add
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Add.png"));
            }
        }

        /// <summary>
        /// 访问“ConfirmSubscribe”图标(确认订阅)。
        /// </summary>
        public static Image ConfirmSubscribe
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The file names do not follow the property names: ConfirmSubscribe reads
                // MarkByMetting.png and CancelSubscribe reads DebRemove.png, so a change of file
                // means editing these literals.
                return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"MarkByMetting.png"));
            }
        }

        /// <summary>
        /// 访问“CancelSubscribe”图标(取消订阅)。
        /// </summary>
        public static Image CancelSubscribe
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DebRemove.png"));
            }
        }

        /// <summary>
        /// 访问“删除消息”图标。
        /// </summary>
        public static Image Delete
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Delete and DeleteNever differ only in the file they read, DeleteByTime.png
                // versus DeleteByNver.png. Nothing here performs a deletion.
                return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DeleteByTime.png"));
            }
        }

        /// <summary>
        /// 访问“永久删除消息”图标。
        /// </summary>
        public static Image DeleteNever
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DeleteByNver.png"));
            }
        }

        /// <summary>
        /// 访问“刷新数据”图标。
        /// </summary>
        public static Image Refrensh
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Refrensh.png"));
            }
        }
    }
}
