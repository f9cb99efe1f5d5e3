/*
 * Supplies the node icons (project, shared data, recycle bin, checkout and check-in state, locked
 * folder and database entries) from PNG files in an ImageSmall\Node folder under
 * AppBaseInfo.AppDllRunPath. RootPath builds that folder path once and keeps it in a static field.
 * Every image property passes RootPath and a fixed file name to PubMethod.Combine, then hands the
 * result to ResourceInfo.LoadImage. None of these properties stores what it loads, so each read
 * goes back to ResourceInfo.LoadImage.
 */
using System.Drawing;
using System.Runtime.CompilerServices;

namespace ZENTANOR.Common.Shared
{
    public static class ZentanorNodeImage
    {
        /// <summary>
        /// Null until RootPath is first read. After that it keeps the combined path for the rest of
        /// the process, so a later change to AppBaseInfo.AppDllRunPath does not reach these icons.
        /// </summary>
        private static string _rootPath;
        /// <summary>
        /// 访问大图标根目录。
        /// </summary>
        public static string RootPath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_rootPath == null)
                    _rootPath = PubMethod.Combine(AppBaseInfo.AppDllRunPath, @"ImageSmall\Node");
                return _rootPath;
            }
        }

        /// <summary>
        /// 访问“项目管理”图标。
        /// </summary>
        public static Image Project
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // No field holds this image, so two reads make two calls to
                // ResourceInfo.LoadImage. The other image properties in this class work the same
                // way.
                return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"ProjectFld.png"));
            }
        }

        /// <summary>
        /// 访问“公共数据”图标。
        /// </summary>
        public static Image Shared
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Shared.png"));
            }
        }

        /// <summary>
        /// 访问“回收站”图标。
        /// </summary>
        public static Image Recryte
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The file name does not follow the property name: Recryte reads Refuse.png, so
                // the file and this literal must be renamed together.
                return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Refuse.png"));
            }
        }

        /// <summary>
        /// 访问“已(借出)检出“图标。
        /// </summary>
        public static Image Checkout
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"IsCheckout.png"));
            }
        }

        /// <summary>
        /// 访问“可检入“图标。
        /// </summary>
        public static Image Checkin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Checkin.png"));
            }
        }

        /// <summary>
        /// 访问“工作中目录”图标。
        /// </summary>
        public static Image Lock
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"FolderIsLocked.png"));
            }
        }

        /// <summary>
        /// 访问“生产数据库”图标。
        /// </summary>
        public static Image ProjectDB
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"ProjectFile.png"));
            }
        }

        /// <summary>
        /// 访问“专业”图标。
        /// </summary>
        public static Image Specialty
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Specialty reads SharedFld.png and ArchDB reads SharedFile.png. The literal
                // decides which file is loaded, not the property name.
                return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"SharedFld.png"));
            }
        }

        /// <summary>
        /// 访问“档案数据库”图标。
        /// </summary>
        public static Image ArchDB
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"SharedFile.png"));
            }
        }
    }
}
