/*
 * Each property exposes one picture as a System.Drawing Image. It builds a relative file path
 * under a subfolder named after its group (Actions or Alignment), joins that path to RootPath
 * through PubMethod.Combine, and hands the result to ResourceInfo.LoadImage. The getters hold no
 * fields, so every read calls LoadImage again, and any reuse of a loaded picture is up to
 * LoadImage. Each getter carries MethodImpl(NoInlining), which is why the CompilerServices
 * namespace is imported. The nested static classes reach RootPath unqualified, so it is resolved
 * from an enclosing class's scope. Most entries come in pairs whose names, and the file names they
 * load, differ only in a _16 or _32 suffix.
 */
using System.Runtime.CompilerServices;
using System.Drawing;

namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {
        public static partial class Office2013
        {
            #region Actions
            public static partial class Actions
            {
                /// <summary>清除公式</summary>
                public static Image Clear_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Clear_32.png")) as Image; } }
                /// <summary>剪贴单元格</summary>
                public static Image Clip_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Clip_16.png")) as Image; } }
                /// <summary>剪贴单元格</summary>
                public static Image Clip_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Clip_32.png")) as Image; } }
                /// <summary>关闭打印预览窗口</summary>
                public static Image Close_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Close_16.png")) as Image; } }
                /// <summary>关闭打印预览窗口</summary>
                public static Image Close_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Close_32.png")) as Image; } }
                /// <summary>
                /// The relative path is a verbatim string, so the backslash in
                /// Actions\Convert_16.png stays a literal character. Without the @ prefix, the
                /// sequence \C would be an unrecognized escape and the line would not compile. The
                /// text passed to PubMethod.Combine is therefore exactly Actions, one backslash,
                /// then Convert_16.png, and RootPath is placed in front of it.
                /// </summary>
                public static Image Convert_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Convert_16.png")) as Image; } }
                /// <summary>
                /// The `as Image` conversion means the getter yields null, not an exception, when
                /// LoadImage returns something that is not an Image. It also passes null through
                /// when LoadImage returns null. Code that assigns this value to a control or button
                /// should therefore allow for null. An exception raised inside LoadImage or
                /// PubMethod.Combine is not caught here and reaches the caller of the property.
                /// </summary>
                public static Image Convert_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Convert_32.png")) as Image; } }
                /// <summary>删除数据列</summary>
                public static Image DeleteList2_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\DeleteList2_16.png")) as Image; } }
                /// <summary>删除数据列</summary>
                public static Image DeleteList2_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\DeleteList2_32.png")) as Image; } }
                /// <summary>删除数据行</summary>
                public static Image DeleteList_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\DeleteList_16.png")) as Image; } }
                /// <summary>删除数据行</summary>
                public static Image DeleteList_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\DeleteList_32.png")) as Image; } }
                /// <summary>从外部下载数据</summary>
                public static Image Download_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Download_16.png")) as Image; } }
                /// <summary>从外部下载数据</summary>
                public static Image Download_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Download_32.png")) as Image; } }
                /// <summary>
                /// The property name and the file name are tied together only by this string
                /// literal. Renaming Group_16 leaves the loaded file unchanged. Renaming the file
                /// on disk means editing the literal as well, otherwise LoadImage is asked for a
                /// path that no longer matches. Every entry in this class keeps the property name
                /// equal to the file name without its .png extension.
                /// </summary>
                public static Image Group_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Group_16.png")) as Image; } }
                /// <summary>
                /// Like every member in this class, Group_32 has only a getter, so callers cannot
                /// swap the image through the property. A different picture for this entry means
                /// changing the literal path or replacing the file it points to. Reading the
                /// property twice runs the full Combine-and-load sequence twice.
                /// </summary>
                public static Image Group_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Group_32.png")) as Image; } }
                /// <summary>隐藏列</summary>
                public static Image Hide_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Hide_16.png")) as Image; } }
                /// <summary>隐藏列</summary>
                public static Image Hide_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Hide_32.png")) as Image; } }
                /// <summary>导入图片</summary>
                public static Image ImportImage_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\ImportImage_16.png")) as Image; } }
                /// <summary>导入图片</summary>
                public static Image ImportImage_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\ImportImage_32.png")) as Image; } }
                /// <summary>插入行</summary>
                public static Image Insert_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Insert_16.png")) as Image; } }
                /// <summary>插入行</summary>
                public static Image Insert_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Insert_32.png")) as Image; } }
                /// <summary>导入文件</summary>
                public static Image LoadFrom_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\LoadFrom_16.png")) as Image; } }
                /// <summary>导入文件</summary>
                public static Image LoadFrom_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\LoadFrom_32.png")) as Image; } }
                /// <summary>合并</summary>
                public static Image Merge_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Merge_16.png")) as Image; } }
                /// <summary>合并</summary>
                public static Image Merge_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Merge_32.png")) as Image; } }
                /// <summary>新建</summary>
                public static Image New_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\New_16.png")) as Image; } }
                /// <summary>新建</summary>
                public static Image New_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\New_32.png")) as Image; } }
                /// <summary>打开</summary>
                public static Image Open_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Open_16.png")) as Image; } }
                /// <summary>打开</summary>
                public static Image Open_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Open_32.png")) as Image; } }
                /// <summary>
                /// Refresh2_16 and Refresh_16, defined a few entries below, load two separate
                /// files, Refresh2_16.png and Refresh_16.png. Nothing in the code links the two.
                /// Changing one leaves the other alone, and a caller that wants both refresh
                /// pictures in a matching style must pick each by name.
                /// </summary>
                public static Image Refresh2_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Refresh2_16.png")) as Image; } }
                /// <summary>
                /// The returned object comes straight from a fresh LoadImage call each time. Two
                /// reads of Refresh2_32 give the same reference only if LoadImage itself hands back
                /// a shared instance. Code that compares images by reference, or keeps one and
                /// expects later reads to match it, depends on that behavior.
                /// </summary>
                public static Image Refresh2_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Refresh2_32.png")) as Image; } }
                /// <summary>刷新本窗口内容</summary>
                public static Image Refresh_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Refresh_16.png")) as Image; } }
                /// <summary>刷新本窗口内容</summary>
                public static Image Refresh_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Refresh_32.png")) as Image; } }
                /// <summary>删除行</summary>
                public static Image RemoveItem_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\RemoveItem_16.png")) as Image; } }
                /// <summary>删除行</summary>
                public static Image RemoveItem_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\RemoveItem_32.png")) as Image; } }
                /// <summary>重置</summary>
                public static Image Reset_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Reset_16.png")) as Image; } }
                /// <summary>重置</summary>
                public static Image Reset_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Reset_32.png")) as Image; } }
                /// <summary>全选</summary>
                public static Image SelectAll_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\SelectAll_16.png")) as Image; } }
                /// <summary>全选</summary>
                public static Image SelectAll_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\SelectAll_32.png")) as Image; } }
                /// <summary>显示列</summary>
                public static Image Show_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Show_16.png")) as Image; } }
                /// <summary>显示列</summary>
                public static Image Show_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Show_32.png")) as Image; } }
                /// <summary>合并相同项</summary>
                public static Image Squeeze_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Squeeze_16.png")) as Image; } }
                /// <summary>合并相同项</summary>
                public static Image Squeeze_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Squeeze_32.png")) as Image; } }
                /// <summary>
                /// MethodImplOptions.NoInlining stops the JIT from folding this getter's body into
                /// its callers. Each read of Stretch_16 therefore runs as its own call frame that
                /// includes the path-building and LoadImage calls. Removing the attribute would not
                /// change the path computed or the image requested.
                /// </summary>
                public static Image Stretch_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Stretch_16.png")) as Image; } }
                /// <summary>
                /// This is the last entry of the Actions group. Any picture added to this class
                /// must use a path that starts with Actions followed by a backslash, because the
                /// folder prefix is written out in each literal rather than derived from the class.
                /// For example, a file Actions\Foo_32.png would be declared as Foo_32 with that
                /// exact relative string.
                /// </summary>
                public static Image Stretch_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Actions\Stretch_32.png")) as Image; } }

            }
            #endregion
            #region Alignment
            public static partial class Alignment
            {
                /// <summary>底端对齐</summary>
                public static Image AlignHorizontalBottom2_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\AlignHorizontalBottom2_16.png")) as Image; } }
                /// <summary>底端对齐</summary>
                public static Image AlignHorizontalBottom2_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\AlignHorizontalBottom2_32.png")) as Image; } }
                /// <summary>
                /// In the Alignment class every path starts with the Alignment folder instead of
                /// Actions. An entry copied in from the Actions class without editing its literal
                /// would load from the wrong subfolder, even though its property name looks right.
                /// Here the string resolves to Alignment, a backslash, then
                /// AlignHorizontalBottom_16.png, joined under RootPath.
                /// </summary>
                public static Image AlignHorizontalBottom_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\AlignHorizontalBottom_16.png")) as Image; } }
                /// <summary>
                /// AlignHorizontalBottom_32 loads a different file from AlignHorizontalBottom2_32,
                /// declared above it, because the two names differ by the digit before the suffix.
                /// A caller choosing between the plain and the 2 variants picks them by property
                /// name alone, since no other code maps one to the other.
                /// </summary>
                public static Image AlignHorizontalBottom_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\AlignHorizontalBottom_32.png")) as Image; } }
                /// <summary>垂直居中对齐</summary>
                public static Image AlignHorizontalCenter2_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\AlignHorizontalCenter2_16.png")) as Image; } }
                /// <summary>垂直居中对齐</summary>
                public static Image AlignHorizontalCenter2_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\AlignHorizontalCenter2_32.png")) as Image; } }
                /// <summary>中间对齐</summary>
                public static Image AlignHorizontalCenter_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\AlignHorizontalCenter_16.png")) as Image; } }
                /// <summary>中间对齐</summary>
                public static Image AlignHorizontalCenter_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\AlignHorizontalCenter_32.png")) as Image; } }
                /// <summary>顶端对齐</summary>
                public static Image AlignHorizontalTop2_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\AlignHorizontalTop2_16.png")) as Image; } }
                /// <summary>顶端对齐</summary>
                public static Image AlignHorizontalTop2_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\AlignHorizontalTop2_32.png")) as Image; } }
                /// <summary>文字行上方对齐</summary>
                public static Image AlignHorizontalTop_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\AlignHorizontalTop_16.png")) as Image; } }
                /// <summary>文字行上方对齐</summary>
                public static Image AlignHorizontalTop_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\AlignHorizontalTop_32.png")) as Image; } }
                /// <summary>垂直居中对齐</summary>
                public static Image AlignVerticalCenter2_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\AlignVerticalCenter2_16.png")) as Image; } }
                /// <summary>垂直居中对齐</summary>
                public static Image AlignVerticalCenter2_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\AlignVerticalCenter2_32.png")) as Image; } }
                /// <summary>中间对齐</summary>
                public static Image AlignVerticalCenter_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\AlignVerticalCenter_16.png")) as Image; } }
                /// <summary>中间对齐</summary>
                public static Image AlignVerticalCenter_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\AlignVerticalCenter_32.png")) as Image; } }
                /// <summary>垂直居左对齐</summary>
                public static Image AlignVerticalLeft2_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\AlignVerticalLeft2_16.png")) as Image; } }
                /// <summary>垂直居左对齐</summary>
                public static Image AlignVerticalLeft2_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\AlignVerticalLeft2_32.png")) as Image; } }
                /// <summary>左侧对齐</summary>
                public static Image AlignVerticalLeft_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\AlignVerticalLeft_16.png")) as Image; } }
                /// <summary>左侧对齐</summary>
                public static Image AlignVerticalLeft_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\AlignVerticalLeft_32.png")) as Image; } }
                /// <summary>垂直居右对齐</summary>
                public static Image AlignVerticalRight2_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\AlignVerticalRight2_16.png")) as Image; } }
                /// <summary>垂直居右对齐</summary>
                public static Image AlignVerticalRight2_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\AlignVerticalRight2_32.png")) as Image; } }
                /// <summary>右侧对齐</summary>
                public static Image AlignVerticalRight_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\AlignVerticalRight_16.png")) as Image; } }
                /// <summary>右侧对齐</summary>
                public static Image AlignVerticalRight_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\AlignVerticalRight_32.png")) as Image; } }
                /// <summary>按列排列内容</summary>
                public static Image ContentArrangeInColums_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\ContentArrangeInColums_16.png")) as Image; } }
                /// <summary>按列排列内容</summary>
                public static Image ContentArrangeInColums_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\ContentArrangeInColums_32.png")) as Image; } }
                /// <summary>按行排列内容</summary>
                public static Image ContentArrangeInRows_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Alignment\ContentArrangeInRows_16.png")) as Image; } }

            }
            #endregion
        }
    }
}
