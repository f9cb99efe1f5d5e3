/*
 * Wraps a single PDFViewer so callers can show it, open files, projects and specialties, and build
 * annotated PDF files without handling the viewer themselves. The constructor first enables
 * licensed behavior in the Datalogics PDF library and throws if that fails, then loads a plugin
 * DLL, calls ChineseCN.UseChinese, creates the viewer and hooks its events. Thirteen events of the
 * viewer and its inner MyViewer are re-raised through matching public events on this class, with
 * sender and arguments passed on unchanged. Static methods read and update the shared
 * AppSetting.Setting and load annotation data, so they need no instance. Dispose releases the
 * viewer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using ZENTANOR.Common.PSee;
using static ZENTANOR.Common.PSee.PSeeComFunction;
using ZENTANOR.Common.WinForms;
using DotNETViewerComponent;
using Datalogics.PDFL;
using ZENTANOR.ScanTool;

namespace ZENTANOR.ScanTool
{
    /// <summary>
    /// PSee窗口管理(一般为相关功能的入口)
    /// </summary>
    public class PseeObjectManager : IDisposable
    {
        #region 字段
        /// <summary>
        /// Assigned once in the constructor and never reassigned in this class; every instance
        /// method and every forwarded event goes through it.
        /// </summary>
        private PDFViewer _viewer;
        #endregion

        #region 构造函数
        /// <summary>
        /// PSee管理实例
        /// </summary>
        /// <param name="applicationType"></param>
        public PseeObjectManager(ApplicationType applicationType)
        {
            // The Library object lives only for the rest of the constructor. The using block
            // disposes it when the constructor returns, and also when the license exception below
            // is thrown.
            using (var lib = new Datalogics.PDFL.Library())
            {
                // A false result stops construction here, so no DLL is loaded, no viewer is
                // created and no events are wired for a manager that failed this check.
                if (!Datalogics.PDFL.Library.EnableLicensedBehavior("YOUR-PDFL-LICENSE-KEY"))
                {
                    throw new ApplicationException("未能通过授权认证！");
                }

                VerifyBitAnswerFunc.LoadDll("ZENTANOR.PseePlus.Plugin.dll");//加载平台加密组件

                // Runs before the viewer is constructed on the next line, so the call takes place
                // before the viewer exists.
                ChineseCN.UseChinese();
                _viewer = new PDFViewer(false, null);

                // Must come after _viewer is assigned, because ConnectEvent dereferences _viewer
                // and _viewer.MyViewer and would throw NullReferenceException on a null field.
                this.ConnectEvent();
            }

        }
        #endregion

        #region 属性
        #endregion

        #region 公共方法
        /// <summary>
        /// 控件显示
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Show()
        {
            _viewer.Show();
        }

        /// <summary>
        /// 控件显示(带对话框效果(阻塞效果))
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DialogResult ShowDialog()
        {
            // Per the summary this is the blocking variant; the viewer's DialogResult is returned
            // to the caller unchanged.
            return _viewer.ShowDialog();
        }

        /// <summary>
        /// 打开文件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool OpenFile(string strFileName)
        {
            // The viewer's bool is returned as is; nothing here checks strFileName, so null or
            // missing paths are left to the viewer to handle.
            return _viewer.OpenFile(strFileName);
        }

        /// <summary>
        /// 打开工程
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool OpenProject(string strDirectory)
        {
            // Same pass-through pattern as OpenFile: the directory is not validated here and the
            // viewer's result is returned directly.
            return _viewer.OpenProject(strDirectory);
        }

        /// <summary>
        /// 打开专业
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool OpenSpecialty(string strDirectory)
        {
            return _viewer.OpenSpecialty(strDirectory);
        }

        /// <summary>
        /// 设置PSee默认规范相关
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetDefaultSpecs(List<string> defalutSpecs, List<string> annotTypes,
             string saveAnnotPath, string annotSpec)
        {
            // Any exception from the update is caught, its message is shown to the user through
            // MessageShow.Information, and false is returned. A caller therefore sees false both
            // when the update reports failure and when it throws.
            try
            {
                return AppSetting.Setting.UpdateAppSettingData(defalutSpecs, annotTypes, saveAnnotPath, annotSpec);
            }
            catch (Exception ex)
            {
                MessageShow.Information(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 判断是否设置默认信息
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsSettingSpeecs()
        {
            // True only when DefaultSpecs holds at least one entry; an empty list gives false,
            // whatever the other settings contain.
            return AppSetting.Setting.DefaultSpecs.Count > 0 ? true : false;
        }

        /// <summary>
        /// 获取批注类型(类型名集合)
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<string> GetAnnotTypes()
        {
            // ToList builds a new list, so a caller that adds to or removes from the result does
            // not change AnnotTypes in the shared settings.
            return AppSetting.Setting.AnnotTypes.ToList();
        }

        /// <summary>
        /// 清理上次打开的工程、专业、文件路径缓存
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ClealLastOpenDirectory()
        {
            // Static and acts on the shared AppSetting.Setting, so the effect applies to every
            // manager instance, not only this one.
            AppSetting.Setting.RemoveOpenedDirectory();
        }

        /// <summary>
        /// 关闭文件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CloseFile()
        {
            // Goes through the inner MyViewer rather than the PDFViewer itself, the same object
            // whose events ConnectEvent hooks.
            this._viewer.MyViewer.CloseFile();
        }

        /// <summary>
        /// 创建批注pdf
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool CreateZentanorAnnotPdfFile(string annotDbFullFileName, string srcPdfFullFileName,
            string desPdfFullFileName, bool isClearOldAnnot)
        {
            // The four arguments are passed in the same order, and the viewer's bool result is
            // returned unchanged.
            return this._viewer.MyViewer.CreateZentanorAnnotPdfFile(annotDbFullFileName, srcPdfFullFileName, desPdfFullFileName, isClearOldAnnot);
        }

        /// <summary>
        /// 获取批注数据(应用)
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static AnnotationsData GetAnnotationDatas(string strFilePath)
        {
            // Static and independent of _viewer, so annotation data can be read without
            // constructing a manager.
            return AnnotationService.GetAnnotationDataList(strFilePath);
        }

        #endregion

        #region 事件

        #region 事件声明
        /// <summary>
        /// 是否比对
        /// </summary>
        public event EventHandler IsCompare;

        /// <summary>
        /// 创建批注事件
        /// </summary>
        public event EventHandler AddAnnotation;

        /// <summary>
        /// 批注失去焦点
        /// </summary>
        public event EventHandler AnnotationLoseFocus;

        /// <summary>
        /// 删除批注事件
        /// </summary>
        public event EventHandler DeleteAnnotation;

        /// <summary>
        /// 鼠标滚轮
        /// </summary>
        public event EventHandler MouseWheel;

        /// <summary>
        /// 鼠标按下
        /// </summary>
        public event EventHandler MouseDown;

        /// <summary>
        /// 鼠标弹起
        /// </summary>
        public event EventHandler MouseUp;

        /// <summary>
        /// 键盘按下
        /// </summary>
        public event EventHandler KeyDown;

        /// <summary>
        /// 鼠标中键双击
        /// </summary>
        public event EventHandler MouseMiddleDoubleClick;

        /// <summary>
        /// 鼠标中键按下
        /// </summary>
        public event EventHandler MouseDownMiddle;

        /// <summary>
        /// 编辑器状态改变
        /// </summary>
        public event EventHandler EditorStateChanged;

        /// <summary>
        /// 窗口关闭
        /// </summary>
        public event CancelEventHandler Closing;

        /// <summary>
        /// 窗口关闭后
        /// </summary>
        public event EventHandler Closed;

        #endregion

        #region 事件触发

        /// <summary>
        /// Each handler below follows one pattern: if the matching public event has no subscribers
        /// it does nothing; otherwise it invokes them with the original sender and args, so
        /// subscribers never receive this manager as sender.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void _viewer_EventIsCompare(object sender, EventArgs e)
        {
            if (this.IsCompare != null)
            {
                this.IsCompare(sender, e);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void _viewer_EventAddAnnotation(object sender, EventArgs e)
        {
            if (this.AddAnnotation != null)
            {
                this.AddAnnotation(sender, e);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void _viewer_EventEditorStateChanged(object sender, EventArgs e)
        {
            if (this.EditorStateChanged != null)
            {
                this.EditorStateChanged(sender, e);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void _viewer_EventAnnotationLoseFocus(object sender, EventArgs e)
        {
            if (this.AnnotationLoseFocus != null)
            {
                this.AnnotationLoseFocus(sender, e);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void _viewer_EventDeleteAnnotation(object sender, EventArgs e)
        {
            if (this.DeleteAnnotation != null)
            {
                this.DeleteAnnotation(sender, e);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void _viewer_EventMouseWheel(object sender, EventArgs e)
        {
            if (this.MouseWheel != null)
            {
                this.MouseWheel(sender, e);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void _viewer_EventMouseDown(object sender, EventArgs e)
        {
            if (this.MouseDown != null)
            {
                this.MouseDown(sender, e);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void _viewer_EventMouseUp(object sender, EventArgs e)
        {
            if (this.MouseUp != null)
            {
                this.MouseUp(sender, e);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void _viewer_EventKeyDown(object sender, EventArgs e)
        {
            if (this.KeyDown != null)
            {
                this.KeyDown(sender, e);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void _viewer_EventMouseMiddleDoubleClick(object sender, EventArgs e)
        {
            if (this.MouseMiddleDoubleClick != null)
            {
                this.MouseMiddleDoubleClick(sender, e);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void _viewer_EventMouseDownMiddle(object sender, EventArgs e)
        {
            if (this.MouseDownMiddle != null)
            {
                this.MouseDownMiddle(sender, e);
            }
        }

        /// <summary>
        /// The same CancelEventArgs instance is passed on, so a subscriber that sets e.Cancel
        /// changes the object the viewer raised the event with, and the viewer sees the change once
        /// this handler returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void _viewer_Closing(object sender, CancelEventArgs e)
        {
            if (this.Closing != null)
            {
                this.Closing(sender, e);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void _viewer_Closed(object sender, EventArgs e)
        {
            if (this.Closed != null)
            {
                this.Closed(sender, e);
            }
        }
        #endregion

        /// <summary>
        /// Hooks eleven events on _viewer.MyViewer and two (Closing, Closed) on _viewer itself, one
        /// handler for each public event declared above. Only the constructor calls it; a second
        /// call would subscribe each handler again and every event would then be raised twice.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConnectEvent()
        {
            this._viewer.MyViewer.EventIsCompare += new EventHandler(this._viewer_EventIsCompare);
            this._viewer.MyViewer.EventAddAnnotation += new EventHandler(this._viewer_EventAddAnnotation);
            this._viewer.MyViewer.EventEditorStateChanged += new EventHandler(this._viewer_EventEditorStateChanged);
            this._viewer.MyViewer.EventAnnotationLoseFocus += new EventHandler(this._viewer_EventAnnotationLoseFocus);
            this._viewer.MyViewer.EventDeleteAnnotation += new EventHandler(this._viewer_EventDeleteAnnotation);

            this._viewer.MyViewer.EventMouseWheel += new EventHandler(this._viewer_EventMouseWheel);
            this._viewer.MyViewer.EventMouseDown += new EventHandler(this._viewer_EventMouseDown);
            this._viewer.MyViewer.EventMouseUp += new EventHandler(this._viewer_EventMouseUp);
            this._viewer.MyViewer.EventKeyDown += new EventHandler(this._viewer_EventKeyDown);
            this._viewer.MyViewer.EventMouseMiddleDoubleClick += new EventHandler(this._viewer_EventMouseMiddleDoubleClick);
            this._viewer.MyViewer.EventMouseDownMiddle += new EventHandler(this._viewer_EventMouseDownMiddle);

            // Closing and Closed come from the outer viewer window, not from MyViewer, so they are
            // wired on _viewer directly.
            this._viewer.Closing += new CancelEventHandler(this._viewer_Closing);
            this._viewer.Closed += new EventHandler(this._viewer_Closed);

        }
        #endregion

        #region IDisposable 成员
        /// <summary>
        /// Releases only the viewer; the handlers added by ConnectEvent are not removed, and after
        /// this call every instance method still reaches the disposed _viewer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            this._viewer.Dispose();
        }
        #endregion
    }
}
