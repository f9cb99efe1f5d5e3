/*
 * Hosts the main PDF reading window and any extra viewer windows. Each PDFViewer wraps a
 * PSeeMainUcManager control, which owns the DotNETViewer, and connects ribbon buttons, the page
 * and zoom editors and viewer events to it. Every initialized instance joins the static pdfs list,
 * which the tiling, comparison and close handlers walk. The static isCreateCompare flag makes
 * rotate, zoom, mouse and key actions reach all listed windows. A thread-pool wait on
 * AppSignal.ShowWindowEvent lets a later launch hand over paths through a temporary file, which is
 * read on the UI thread. Initialization runs either in the constructor or in OnLoad, and every
 * member that reaches MyViewer needs it to have run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Text;
using System.Threading;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DotNETViewerComponent;
using ZENTANOR.Common.PSee;
using ZENTANOR.Common.Shared;
using ZENTANOR.Common.WinForms;
using ZENTANOR.PSeeMainUc;
using Newtonsoft.Json.Linq;
using ZENTANOR.Common;
using ZENTANOR.PDFMerge.IText5;
using ZENTANOR.PDFSplit;
using RestSharp;
using System.Net;

namespace ZENTANOR.ScanTool
{
    /// <summary>
    /// One main instance (isMain true) plus any number of secondary windows made by
    /// LaunchNewWindow. Closing the main window can end the whole application after confirmation;
    /// closing a secondary one only drops it from pdfs.
    /// </summary>
    public class PDFViewer : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region ============================================ 全局变量定义 ============================================
        /// <summary>
        /// Created in Init_NeedShowFolderFolder and null until then, so MyViewer, DockPanelFolder,
        /// PanelMainView and DockPanelFolderTabControl throw if they are read before
        /// initialization.
        /// </summary>
        private PSeeMainUcManager m_PSeeMainUcManager;//主界面UC
        /// <summary>
        /// Registered with an infinite timeout and executeOnlyOnce false, so ShowWindowCallback
        /// runs on every signal, not just the first one.
        /// </summary>
        private RegisteredWaitHandle m_ShowWindowWait;//第二次启动信号的登记，窗体销毁时注销（否则已关闭的窗体仍会抢走信号）

        /// <summary>
        /// 是否自动初始化
        /// </summary>
        private bool m_IsInitWhenOnLoad = true;

        /// <summary>
        /// 应用程序运行参数
        /// </summary>
        private string[] m_appArgs = null;

        #region 当前打开窗体标识和启动时间
        /// <summary>
        /// Set from the clock on each Activated event. It is read only by the cascade layout in
        /// barXLeftAndRight_ItemClick, which orders windows by it, and it stays 0 for a window that
        /// was never activated.
        /// </summary>
        private long activatedTime = 0;
        /// <summary>
        /// True for a window created by the caller; LaunchNewWindow sets it to false. It decides
        /// whether closing asks for confirmation and may exit the application, or just closes the
        /// file and leaves pdfs.
        /// </summary>
        private bool isMain = true;
        #endregion

        #region 委托：关闭事件
        /// <summary>
        /// Raised at the very start of FormClosing. A subscriber that sets Cancel does not stop the
        /// later checks, but on the main window it makes the handler skip Application.Exit after
        /// Dispose.
        /// </summary>
        public event CancelEventHandler Closing;
        /// <summary>
        /// Raised from FormClosed before the window is taken out of pdfs.
        /// </summary>
        public event EventHandler Closed;
        #endregion

        #region 循序打开窗体需要的内容
        /// <summary>
        /// Window state captured when full screen is entered and restored when it is left. Together
        /// with SavePanelVisistity it holds a meaningful value only after the first switch into
        /// full screen.
        /// </summary>
        FormWindowState SaveBeforeMaxWindow;
        DockVisibility SavePanelVisistity;
        #endregion


        #region 控制允许打开几个窗体
        /// <summary>
        /// Static and shared by every instance in the process. A window joins in
        /// Init_NeedShowFolderFolder and leaves on close. Tiling, rotation, zoom and compare
        /// forwarding iterate the list, and barBtnX2UpAndDown picks entries 0 and 1 by index.
        /// </summary>
        private static List<PDFViewer> pdfs = new List<PDFViewer>();
        #endregion


        /// <summary>
        /// Non-null while overlay compare is active; the barBtnFileOverlap caption tracks the same
        /// state.
        /// </summary>
        private OverlayForm _pdfOverlay;//PDF对比覆盖窗体

        #region 是否创建对比窗体
        /// <summary>
        /// Static, so switching compare mode in one window changes how rotation, zoom and forwarded
        /// mouse and key events behave in every window.
        /// </summary>
        private static bool isCreateCompare = false;
        #endregion
        #endregion







        #region ============================================ 扩展，主UC中屏蔽隐藏的接口 ============================================
        /// <summary>
        /// 文件阅读器
        /// </summary>
        public DotNETViewer MyViewer
        {
            // Every viewer operation in this form goes through this property, so it needs
            // m_PSeeMainUcManager to exist.
            get { return m_PSeeMainUcManager.MyViewer; }
            set { m_PSeeMainUcManager.MyViewer = value; }
        }

        /// <summary>
        /// 左侧虚拟文件夹面板
        /// </summary>
        private DockPanel DockPanelFolder
        {
            get { return m_PSeeMainUcManager.DockPanelFolder; }
        }

        /// <summary>
        /// 右侧PDF文件显示面板
        /// </summary>
        private PanelControl PanelMainView
        {
            get { return m_PSeeMainUcManager.PanelMainView; }
        }

        /// <summary>
        /// 虚拟文件夹选项卡面板
        /// </summary>
        public DevExpress.XtraTab.XtraTabControl DockPanelFolderTabControl
        {
            get { return m_PSeeMainUcManager.DockPanelFolderTabControl; }
        }
        #endregion




        #region ============================================ 核心方法 ============================================
        /// <summary>
        /// 构造函数
        /// </summary>
        public PDFViewer(bool isInitWhenOnLoad = true, string[] appArgs = null)
        {
            // Builds the ribbon first; the caption formatting below reads the Text that the
            // designer code sets.
            InitializeComponent();

            // Runs ShowWindowCallback on a thread-pool thread each time the event is signaled. The
            // registration starts at construction, whether or not the UI has been built yet;
            // Dispose removes it.
            m_ShowWindowWait = ThreadPool.RegisterWaitForSingleObject(AppSignal.ShowWindowEvent, ShowWindowCallback, null, -1, false);


            // Name and Text both receive the formatted caption, built from the designer caption
            // and the version. LaunchNewWindow overwrites both for secondary windows.
            Name = Text = string.Format(StringTable.Get(14646), Text, PSeeComVariable.PSeeScanVersion);

            m_IsInitWhenOnLoad = isInitWhenOnLoad;

            m_appArgs = appArgs;

            // When init is not deferred to OnLoad, the UI is built here, so callers can use
            // MyViewer and the Open methods right after construction and before Show.
            if (!m_IsInitWhenOnLoad)
            {
                Init_NeedShowFolderFolder();
            }
        }

        /// <summary>
        /// 关闭当前界面
        /// </summary>
        public void CloseMain()
        {
            this.Close();
        }


        /// <summary>
        /// 收到信号，显示窗体
        /// </summary>
        /// <param name="state"></param>
        /// <param name="timedOut"></param>
        private void ShowWindowCallback(object state, bool timedOut)
        {
            // The pause happens on the pool thread first, and again when the method re-enters on
            // the UI thread through Invoke, because the same method serves both steps.
            Thread.Sleep(500);

            try
            {
                // Invoke blocks the pool thread until the UI-thread call returns. The nested call
                // sees InvokeRequired as false and takes the else branch.
                if (this.InvokeRequired)
                {
                    this.Invoke(new WaitOrTimerCallback(ShowWindowCallback), new object[] { state, timedOut });
                }
                else
                {
                    // The handover file sits under the roaming application data folder; both parts
                    // of its path come from the string table.
                    string filename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), StringTable.Get(14666), StringTable.Get(14694));

                    // ReadTmpFile empties the file after reading it, so a signal that brings no
                    // new paths opens nothing and only maximizes the window.
                    List<string> lstFiles = ReadTmpFile(filename);

                    if (lstFiles.Count > 0)
                    {
                        Open_InternalNoticeWhichFilesToOpen(lstFiles);
                    }

                    // The window is maximized on every signal that reaches this branch, whether or
                    // not files were listed.
                    this.WindowState = FormWindowState.Maximized;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown as the full exception text and are not rethrown; an exception
                // left unhandled on the pool thread would end the process.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 读取临时存放需要打开的文件
        /// 读取完毕后，清空临时文件
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private List<string> ReadTmpFile(string path)
        {
            // Returns an empty list when the file does not exist. Each line becomes one entry,
            // blank lines included.
            List<string> lstFiles = new List<string>();
            if (File.Exists(path))
            {
                // Read as UTF-8, line by line. The reader is closed before the truncate so the
                // file is no longer held open when it is reopened.
                StreamReader sr = new StreamReader(path, Encoding.UTF8);

                while (!sr.EndOfStream)
                {
                    lstFiles.Add(sr.ReadLine());
                }

                sr.Close();

                //清空临时存放需要打开文件内容
                new FileStream(path, FileMode.Truncate, FileAccess.ReadWrite).Close();

            }
            // The caller gets the lines in file order; ShowWindowCallback opens them only when at
            // least one was read.
            return lstFiles;
        }

        /// <summary>
        /// 通知当前窗体需要打开哪些文件
        /// </summary>
        /// <param name="fileNames"></param>
        private void Open_InternalNoticeWhichFilesToOpen(List<string> fileNames)
        {
            try
            {
                //选择可加载的文件清单
                List<string> lstFilesCanbeLoad = new List<string>();
                // Paths are checked in order: folders are opened at once, while PDF files are
                // collected and opened together after the loop.
                foreach (string itemPath in fileNames)
                {
                    if (Directory.Exists(itemPath))
                    {
                        m_PSeeMainUcManager.OpenNewFolder(itemPath);
                    }
                    else if (File.Exists(itemPath))
                    {
                        string ext = System.IO.Path.GetExtension(itemPath);
                        // Plain == compares the extension with the table value case-sensitively,
                        // so an extension that differs only in case is skipped without notice.
                        if (ext == StringTable.Get(14714))
                        {
                            lstFilesCanbeLoad.Add(itemPath);
                        }
                    }
                    else
                    {
                        // A path that is neither folder nor file stops the whole batch. Folders
                        // already opened stay open, but the files collected so far are never
                        // opened.
                        MessageShow.Error(StringTable.Get(14726));
                        return;
                    }
                }

                // Only the first collected file is displayed, and all of them, the first included,
                // go into the virtual folder. Example: [a.pdf, b.pdf] shows a.pdf and lists both.
                if (lstFilesCanbeLoad.Count > 0)
                {
                    //打开第一个文件
                    m_PSeeMainUcManager.LocateAndOpenPdf(lstFilesCanbeLoad[0]);

                    //加入虚拟文件夹
                    m_PSeeMainUcManager.AddFilesToVirtualFolder(lstFilesCanbeLoad.ToArray(), 1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 打开当前工具
        /// </summary>
        /// <param name="strFileName">文件名</param>
        /// <returns>成功返回true 失败返回false</returns>
        public bool OpenFile(string strFileName)
        {
            // The result comes straight from the manager's helper.
            return m_PSeeMainUcManager.ExecuteOpenFileHelper(strFileName);
        }

        /// <summary> 打开目录下默认专业的文件夹
        /// </summary>
        /// <param name="strDirectory">目录</param>
        /// <returns>成功返回true 失败返回false</returns>
        public bool OpenProject(string strDirectory)
        {
            try
            {
                // With no default specs configured, the call reports this and returns false
                // without looking at the directory.
                if (!DotNETViewerComponent.AppSetting.Setting.DefaultSpecs.Any())
                {
                    MessageShow.Information(StringTable.Get(14748));
                    return false;
                }

                // Each spec name is joined to the directory as a subfolder. Missing subfolders are
                // skipped without notice, and the method returns true even when none existed.
                // Example: directory D with specs [A, B], where only D\A exists, opens D\A and
                // returns true.
                foreach (string strName in DotNETViewerComponent.AppSetting.Setting.DefaultSpecs)
                {
                    string strPath = System.IO.Path.Combine(strDirectory, strName);
                    if (Directory.Exists(strPath))
                    {
                        m_PSeeMainUcManager.OpenNewFolder(strPath);
                    }
                }
            }
            catch
            {
                // Any exception, from the settings or from opening a folder, becomes false;
                // folders opened before the failure stay open.
                return false;
            }

            return true;

        }

        /// <summary> 根据路径打开文件夹
        /// </summary>
        /// <param name="strDirectory"></param>
        /// <returns></returns>
        public bool OpenSpecialty(string strDirectory)
        {
            try
            {

                // Opens the given directory itself rather than its spec subfolders, and returns
                // false only when an exception is thrown.
                m_PSeeMainUcManager.OpenNewFolder(strDirectory);

            }
            catch
            {
                return false;
            }

            return true;

        }

        /// <summary>
        /// 加载之前调用
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises Load to subscribers before this form's own UI is built.
            base.OnLoad(e);

            if (m_IsInitWhenOnLoad)
            {
                // Deferred initialization, used when the constructor was called with
                // isInitWhenOnLoad true, as LaunchNewWindow does.
                Init_NeedShowFolderFolder();
            }

            //判断是后续文件
            if (m_appArgs != null && m_appArgs.Length != 0)
            {
                // Command-line paths go through the same routine as paths handed over by a later
                // launch. This runs after initialization, so the manager exists.
                Open_InternalNoticeWhichFilesToOpen(m_appArgs.ToList());
            }
        }
        #endregion



        #region ============================================ 自定义事件 ============================================

        /// <summary>
        /// 同页面切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Activated_SameViewChange(object sender, EventArgs e)
        {
            // Wired to SizeChanged in InitEvent. Resizing one window refreshes the tile cache and
            // repaints every window in pdfs, not just this one.
            for (int i = 0; i < pdfs.Count; i++)
            {
                PDFViewer item = pdfs[i];
                item.MyViewer.DocView.TileManager.UpdateAll();
                item.MyViewer.DocView.Invalidate();
            }
        }

        /// <summary>
        /// 关闭事件
        /// </summary>
        private void FormClosed_CloseView(object sender, FormClosedEventArgs e)
        {
            if (Closed != null)
            {
                Closed(sender, e);
            }

            // The removal tolerates the window being gone already, since barChildClose and the
            // FormClosing path may have removed it first.
            if (pdfs.Count > 0 && pdfs.Contains(this))
            {
                pdfs.Remove(this);
            }
        }

        private void Activated_Time(object sender, EventArgs e)
        {
            // The timestamp format comes from the string table, and its output must be all digits,
            // or Convert.ToInt64 throws.
            activatedTime = Convert.ToInt64(DateTime.Now.ToString(StringTable.Get(14786)));
        }

        private void frm_Main_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is switched on during init, so these keys reach the form before the
            // focused child control.
            switch (e.KeyData)
            {
                case Keys.Tab | Keys.Control://控制和Tab键
                    {
                        // History is copied before DrawingLabel is removed, so the stored settings
                        // list stays unchanged.
                        List<string> lstHis = DotNETViewerComponent.AppSetting.Setting.FileOpenHistorys.Select(s => s).ToList();

                        lstHis.Remove(DotNETViewerComponent.AppSetting.Setting.DrawingLabel);

                        if (lstHis.Count > 0)
                        {
                            // The last entry is taken as the latest; if that file is the one on
                            // screen, the entry before it is used. Example: history [A, B, C] with
                            // C open opens B; history [C] with C open opens nothing.
                            var path = lstHis[lstHis.Count - 1];

                            if (this.MyViewer != null && this.MyViewer.DocView != null && path == this.MyViewer.DocView.DocFileName())
                            {
                                path = lstHis.Count > 1 ? lstHis[lstHis.Count - 2] : null;
                            }

                            if (!string.IsNullOrEmpty(path))
                            {
                                m_PSeeMainUcManager.LocateAndOpenPdf(path);
                            }
                        }
                    }
                    break;

                case Keys.Oemtilde:
                    // The tilde key jumps to the file stored as DrawingLabel, the same entry that
                    // Ctrl+Tab skips.
                    m_PSeeMainUcManager.LocateAndOpenPdf(DotNETViewerComponent.AppSetting.Setting.DrawingLabel);
                    break;
            }
        }

        private void frm_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Closing != null)
            {
                Closing(sender, e);
            }

            // For every window, DocChangeRequest returning false cancels the close before the
            // main-window confirmation is reached.
            if (!MyViewer.DocChangeRequest())
            {
                e.Cancel = true;
                return;
            }


            // Only the main window asks for confirmation, saves the session settings and may exit
            // the application.
            if (isMain)
            {
                //确认是否退出
                if (!MessageShow.QuestionOKCancel(StringTable.Get(14810)))
                {
                    e.Cancel = true;
                    return;
                }

                // A document is recorded, into the history and as LastOpenFile, only when it is
                // actually open.
                if (MyViewer.DocView.Document != null && MyViewer.IsDocumentOpened)
                {
                    //记录最后一次打开的文件
                    DotNETViewerComponent.AppSetting.Setting.AddFileOpenHistory(MyViewer.DocView.Document.FullFileName);
                    DotNETViewerComponent.AppSetting.Setting.LastOpenFile = MyViewer.DocView.Document.FullFileName;
                }

                // The selected tab's tooltip title is saved as LastSeleteDirectory, which
                // barBtnMulFileBatch later uses as the dialog's start folder. An empty string is
                // saved when no tab is selected.
                if (DockPanelFolderTabControl.SelectedTabPage != null)
                {
                    DotNETViewerComponent.AppSetting.Setting.LastSeleteDirectory = DockPanelFolderTabControl.SelectedTabPage.TooltipTitle;
                }
                else
                {
                    DotNETViewerComponent.AppSetting.Setting.LastSeleteDirectory = "";
                }



                // The form is disposed inside its own closing handler. By this point e.Cancel can
                // be true only if a Closing subscriber set it; in that case the flag is cleared
                // and the application is not exited.
                this.Dispose();
                if (e.Cancel)
                {
                    e.Cancel = false;
                    return;
                }

                Application.Exit();
            }
            else
            {
                // A secondary window only closes its document and leaves pdfs; the application
                // keeps running.
                this.MyViewer.CloseFile();
                pdfs.Remove(this);
            }
        }

        private void txt_Page_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers the jump; other keys are left to the editor.
            if (e.KeyCode != Keys.Return)
            {
                return;
            }

            // The pattern comes from the string table, and only text it matches is parsed.
            Regex r = new Regex(StringTable.Get(14830));

            if (r.IsMatch((sender as TextEdit).Text))
            {
                // The box shows 1-based page numbers and the viewer uses 0-based ones. Example:
                // typing 3 targets page index 2, which is accepted when the document has at least
                // 3 pages and page 3 is not already current.
                int newPageNumber = int.Parse((sender as TextEdit).Text) - 1;
                if (newPageNumber >= 0 && newPageNumber < MyViewer.TotalPages() && newPageNumber != MyViewer.DocView.CurrentPage)
                {
                    MyViewer.GotoPage(newPageNumber);

                    MyViewer.DocView.EditPage = newPageNumber;

                    barPageSize.Caption = MyViewer.PageSizeString();
                }
            }

            // Reset in every case, so out-of-range or rejected input snaps back to the current
            // page string.
            textPage.EditValue = MyViewer.GetCurPageString();
        }

        private void txt_Page_Leave(object sender, System.EventArgs e)
        {
            // Leaving the box discards unconfirmed text and shows the current page again.
            textPage.EditValue = MyViewer.GetCurPageString();
        }

        /// <summary>
        /// 正数值缩放
        /// </summary>
        private void cbo_Zoom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                char[] charsToTrim = { '%', ' ', '\t' };
                string zoomString = (sender as DevExpress.XtraEditors.ComboBoxEdit).Text.TrimEnd(charsToTrim);

                if (string.IsNullOrEmpty(zoomString))
                {
                    // Empty input reapplies the current zoom with FitNone.
                    MyViewer.DocView.setZoom(FitModes.FitNone, MyViewer.DocView.Zoom);

                }
                else
                {
                    double zoom = 0;

                    try
                    {
                        // The percentage is turned into a factor and clamped to the range 0.05–8.
                        // Examples: 250 gives 2.5, 1000 gives 10, clamped to 8, and 2 gives 0.02,
                        // raised to 0.05.
                        zoom = (Convert.ToDouble(zoomString) / 100);

                        if (zoom > 8)
                        {
                            zoom = 8;
                        }
                        else if (zoom < 0.05)
                        {
                            zoom = 0.05;
                        }

                        MyViewer.DocView.setZoom(FitModes.FitNone, zoom);
                    }
                    catch
                    {
                        MyViewer.DocView.setZoom(FitModes.FitNone, MyViewer.DocView.Zoom);
                    }

                }

                // The box is rewritten from the zoom the view reports, so it shows the value
                // actually applied after clamping.
                cboZoom.EditValue = string.Concat((MyViewer.DocView.Zoom * 100), StringTable.Get(14850));
            }
        }

        /// <summary>
        /// 选中的时候缩放
        /// </summary>
        private void cbo_Zoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex -1 means typed text rather than a list choice; typed text is handled
            // by cbo_Zoom_KeyDown on Enter.
            if (sender is ComboBoxEdit && (sender as ComboBoxEdit).SelectedIndex != -1)
            {
                MyViewer.ChangeZoomLevel((sender as ComboBoxEdit).SelectedIndex);
            }
        }

        #region 缩放按钮事件
        private void btnZoomFitPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            MyViewer.ZoomFitPage();
        }

        /// <summary>
        /// 原始比例
        /// </summary>
        private void btnZoomWith100_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A factor of 1 is 100%, matching the division by 100 in cbo_Zoom_KeyDown.
            MyViewer.RequestZoom(1);
        }

        private void barBtnLastPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            MyViewer.LastPage();
        }

        private void barBtnNextPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            MyViewer.NextPage();
        }

        private void barBtnPrePage_ItemClick(object sender, ItemClickEventArgs e)
        {
            MyViewer.PreviousPage();
        }

        private void barBtnFirstPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            MyViewer.FirstPage();
        }

        private void barBtnReduceMagnification_ItemClick(object sender, ItemClickEventArgs e)
        {
            MyViewer.ZoomOut();
        }

        private void barBtnAddMagnification_ItemClick(object sender, ItemClickEventArgs e)
        {
            MyViewer.ZoomIn();
        }

        /// <summary>
        ///按钮事件
        /// </summary>
        private void barBtnFileOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The usage message is posted after the helper returns, whether or not a file was
                // chosen; exceptions show their message only.
                m_PSeeMainUcManager.ExecuteOpenFileHelper("");
                PSeeComFunction.PostMessageToServer(StringTable.Get(14856));
            }
            catch (Exception ex)
            {
                MessageShow.ExceptionInfo(ex.Message);
            }
        }

        private void barBtnFileHistory_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Rebuilds the history submenu on each click, so files deleted since the last build
            // drop out.
            LoadHistoryViewRecord();
        }

        /// <summary>
        /// 加载历史视图记录
        /// </summary>
        private void LoadHistoryViewRecord()
        {
            // Links are cleared first, so repeated calls rebuild the submenu instead of adding to
            // it. This runs at init and on every click of the history button.
            this.barBtnHistoryMultiFunction.ClearLinks();

            List<string> lstHis = DotNETViewerComponent.AppSetting.Setting.FileOpenHistorys.Select(s => s).ToList();
            // Reversing the copy puts the stored list's last entries at the top, the same end that
            // Ctrl+Tab treats as latest.
            lstHis.Reverse();

            List<DevExpress.XtraBars.BarButtonItem> lstHisToShowInBar = new List<DevExpress.XtraBars.BarButtonItem>();

            foreach (var item in lstHis)
            {
                // Empty entries and files that no longer exist are left out; GetBarItemByHistory
                // returns null for missing files.
                if (!string.IsNullOrEmpty(item))
                {
                    var barHisItem = GetBarItemByHistory(item);
                    if (barHisItem != null)
                    {
                        lstHisToShowInBar.Add(barHisItem);
                    }
                }
            }

            this.barBtnHistoryMultiFunction.ItemLinks.AddRange(lstHisToShowInBar.ToList<DevExpress.XtraBars.BarItem>());
        }

        /// <summary>
        /// 获取菜单中的历史文件按钮数据
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private DevExpress.XtraBars.BarButtonItem GetBarItemByHistory(string path)
        {
            // Existence is checked when the menu is built; a file deleted afterwards keeps its
            // menu item until the next rebuild.
            if ((new FileInfo(path).Exists))
            {
                DevExpress.XtraBars.BarButtonItem barItem = new DevExpress.XtraBars.BarButtonItem();
                barItem.Caption = path;
                barItem.Description = path;
                // The name only has to differ between items, and the item's hash code is used for
                // that.
                barItem.Name = barItem.GetHashCode().ToString();


                // The handler reads the path back from Description; clicking the file already on
                // screen does nothing.
                barItem.ItemClick += new ItemClickEventHandler((obj, evt) =>
                {
                    try
                    {
                        if (this.MyViewer.DocView.DocFileName() == barItem.Description)
                        {
                            return;
                        }

                        m_PSeeMainUcManager.LocateAndOpenPdf(barItem.Description);
                        PSeeComFunction.PostMessageToServer(StringTable.Get(20734));
                    }
                    catch (Exception ex)
                    {
                        MessageShow.ExceptionInfo(ex.Message);
                    }
                });

                return barItem;
            }
            else
            {
                return null;
            }
        }

        private void barBtnMulFileBatch_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region 加载验证
            // The licence is checked first; without a licence no dialog opens.
            if (!PSeeComFunction.VerifyLisence())
            {
                MessageShow.Information(StringTable.Get(14878));
                return;
            }
            #endregion

            //打开文件夹选择对话框
            MultFolderBrowsersInherit pmfbDialog = new MultFolderBrowsersInherit(DotNETViewerComponent.AppSetting.Setting.LastSeleteDirectory, true);

            // Each selected path is opened through OpenNewFolder, in the order the dialog returns
            // them.
            if (pmfbDialog.ShowDialog() == DialogResult.OK)
            {
                if (pmfbDialog.SelectedPaths != null && pmfbDialog.SelectedPaths.Length > 0)
                {
                    foreach (string strName in pmfbDialog.SelectedPaths)
                    {
                        m_PSeeMainUcManager.OpenNewFolder(strName);
                    }
                }

                // Posted whenever the dialog returns OK, even if nothing was selected.
                PSeeComFunction.PostMessageToServer(StringTable.Get(5492));
            }
        }

        /// <summary>
        /// 关闭事件
        /// </summary>
        private void barBtnFileClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closes only this window's document; the window itself stays open.
            MyViewer.CloseFile();
        }

        private void barBtnFileSaveAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            //文件另存为
            MyViewer.DocView.SaveDocumentAs();
        }

        private void barBtnCertManage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shown modally, so this window waits until the dialog closes.
            FormCertManage formCert = new FormCertManage();
            formCert.ShowDialog();
        }


        /// <summary>
        /// 系统退出
        /// </summary>
        private void barBtnSystemExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Goes through the normal close path, so the checks and confirmation in FormClosing
            // apply.
            this.Close();
        }




        private void barBtnRotateClockwise_ItemClick(object sender, ItemClickEventArgs e)
        {
            // In compare mode, rotation goes to every window in pdfs that has a document, this one
            // included; otherwise only to this window. Windows without a document are skipped in
            // both cases.
            if (isCreateCompare)
            {
                if (pdfs.Count > 0)
                {
                    foreach (PDFViewer item in pdfs)
                    {
                        if (item.MyViewer.DocView.Document != null)
                        {
                            item.MyViewer.Clockwise();
                        }
                    }
                }
            }
            else
            {
                if (MyViewer.DocView.Document != null)
                {
                    MyViewer.Clockwise();
                }
            }
        }

        private void barBtnRotateCounterclockwise_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same rule as clockwise rotation, turning the other way.
            if (isCreateCompare)
            {
                if (pdfs.Count > 0)
                {
                    foreach (PDFViewer item in pdfs)
                    {
                        if (item.MyViewer.DocView.Document != null)
                        {
                            item.MyViewer.AntiClockwise();
                        }
                    }
                }
            }
            else
            {
                if (MyViewer.DocView.Document != null)
                {
                    MyViewer.AntiClockwise();
                }
            }
        }

        /// <summary>
        /// The designer attaches this to barBtnViewZoomIn, and it calls ZoomIn. In compare mode
        /// every window in pdfs zooms, with no check for an open document.
        /// </summary>
        private void barBtnFileZoomOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (isCreateCompare)
            {
                if (pdfs.Count > 0)
                {
                    foreach (PDFViewer item in pdfs)
                    {
                        item.MyViewer.ZoomIn();
                    }
                }
            }
            else
            {
                MyViewer.ZoomIn();
            }
        }

        /// <summary>
        /// The designer attaches this to barBtnViewZoomOut, and it calls ZoomOut, with the same
        /// compare-mode rule as the handler above.
        /// </summary>
        private void barBtnFileZoomIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (isCreateCompare)
            {
                if (pdfs.Count > 0)
                {
                    foreach (PDFViewer item in pdfs)
                    {
                        item.MyViewer.ZoomOut();
                    }
                }
            }
            else
            {
                MyViewer.ZoomOut();
            }
        }

        private void barBtnFileFitSuit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Fits only this window, even in compare mode.
            MyViewer.ZoomFitPage();
        }
 
        private void barBtnShowCataLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Acts only when the panel is hidden: it is taken out of any tab group and made
            // visible. Clicking while it is visible does nothing.
            if (!DockPanelFolder.Visible)
            {
                DockPanelFolder.Tabbed = false;
                DockPanelFolder.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
        }

        private void barBtnProtectEyeModel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The caption doubles as the on/off state. When it matches the first table string, the
            // mode is switched on and the caption changes to the second string; any other caption
            // switches the mode off.
            if (barBtnProtectEyeModel.Caption == StringTable.Get(14942))
            {
                MyViewer.SetProtectEyeModel(true);
                barBtnProtectEyeModel.Caption = StringTable.Get(14954);
            }
            else
            {
                MyViewer.SetProtectEyeModel(false);
                barBtnProtectEyeModel.Caption = StringTable.Get(14942);
            }
        }

        /// <summary>
        /// 全屏/退出全屏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barBtnFullScreen_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The caption is the state here too. Entering saves the window state and panel
            // visibility, maximizes and auto-hides a visible folder panel; leaving restores both
            // saved values.
            if (barBtnFullScreen.Caption == StringTable.Get(14970))
            {
                SaveBeforeMaxWindow = this.WindowState;

                SavePanelVisistity = DockPanelFolder.Visibility;

                this.WindowState = FormWindowState.Maximized;

                if (DockPanelFolder.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
                {
                    DockPanelFolder.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
                }

                barBtnFullScreen.Caption = StringTable.Get(14982);
            }
            else
            {
                this.WindowState = SaveBeforeMaxWindow;
                DockPanelFolder.Visibility = SavePanelVisistity;
                barBtnFullScreen.Caption = StringTable.Get(14970);
            }
        }

        private void barBtnMulti_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same caption-as-state toggle, applied to the viewer's multi-thread mode; the
            // designer hides this button.
            if (barBtnMulti.Caption == StringTable.Get(14994))
            {
                MyViewer.SetMultiThreadModel(true);
                barBtnMulti.Caption = StringTable.Get(15008);
            }
            else
            {
                MyViewer.SetMultiThreadModel(false);
                barBtnMulti.Caption = StringTable.Get(14994);
            }
        }
        private void barBtnSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }
        private void barBtnProductGuidenceManual_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Starts the file at the install path joined with a table name, through the shell's
            // default handler; the designer hides this button.
            Process.Start(ZENTANOR.Common.Shared.PubMethod.Combine(AppBaseInfo.AppInstallPath, StringTable.Get(15022)));
        }

        private void barBtnAuthorizationMangement_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shown modally.
            FormEmail emailDialog = new FormEmail();
            emailDialog.ShowDialog();
        }

        private void barBtnCheckVersion_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Both requests run synchronously on the UI thread. The finally block restores the
                // cursor on every exit path, the early returns included.
                this.Cursor = Cursors.WaitCursor;

                // The server base address comes from an environment variable when it is set, and
                // from the string table otherwise.
                RestClient client = new RestClient(Environment.GetEnvironmentVariable("PSEESCAN_SERVER") ?? StringTable.Get(15050));
                RestRequest request = new RestRequest(StringTable.Get(15102), Method.GET);
                request.AddParameter(StringTable.Get(15142), PSeeComVariable.ProductId);
                // The first request sends the product id with 0 as its second parameter, and its
                // raw body is compared with PSeeScanVersion.
                request.AddParameter(StringTable.Get(15148), 0);
                IRestResponse response = client.Execute(request);

                // A non-OK status shows the status code and RestSharp's error message, then stops.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    ZENTANOR.Common.WinForms.MessageShow.Information(string.Format(StringTable.Get(15164), response.StatusCode, response.ErrorMessage));

                    return;
                }

                // Exact string equality: any difference in the body text goes on to the download
                // step.
                if (response.Content == PSeeComVariable.PSeeScanVersion)
                {
                    ZENTANOR.Common.WinForms.MessageShow.Information(StringTable.Get(15246));

                    return;
                }

                // The second request sends 1 as its second parameter, and its JSON body feeds the
                // download dialog.
                RestRequest request2 = new RestRequest(StringTable.Get(15102), Method.GET);
                request2.AddParameter(StringTable.Get(15142), PSeeComVariable.ProductId);
                request2.AddParameter(StringTable.Get(15148), 1);
                IRestResponse response2 = client.Execute(request2);

                if (response2.StatusCode != HttpStatusCode.OK)
                {
                    ZENTANOR.Common.WinForms.MessageShow.Information(string.Format(StringTable.Get(15164), response2.StatusCode, response2.ErrorMessage));
                    return;
                }

                var jojo = ZENTANOR.Common.Shared.JsonHelper.ParseFromJson<JObject>(response2.Content);

                // Four values are read from one nested object. A missing key makes the JObject
                // indexer return null, the next access throws, and the catch shows that message.
                var updateFileUrl = jojo[StringTable.Get(15288)][StringTable.Get(15300)].ToString();
                var updateTime = jojo[StringTable.Get(15288)][StringTable.Get(15318)].ToString();
                var bInstall = jojo[StringTable.Get(15288)][StringTable.Get(15346)].ToString();
                var previewUrl = jojo[StringTable.Get(15288)][StringTable.Get(15370)].ToString();
                FormDownload dialog = new FormDownload(updateFileUrl, updateTime, bInstall, previewUrl);
                // FormDownload is shown non-modally, so this window stays usable.
                dialog.Show();
            }
            catch (Exception ex)
            {
                ZENTANOR.Common.WinForms.MessageShow.Information(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void barBtnGoSupport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Reads a value under HKEY_LOCAL_MACHINE with the default registry view. The
                // executable name is appended by plain string concatenation, not Path.Combine.
                string keyValue = ZENTANOR.Common.Shared.RegistryHelper.GetKeyValue(ZENTANOR.Common.Shared.RegistryKeyOption.HKEY_LOCAL_MACHINE, StringTable.Get(15386), Microsoft.Win32.RegistryView.Default);

                string teamviewerFile = keyValue + StringTable.Get(15448);

                // When the value is empty or the file is missing, the download dialog for a fixed
                // package is offered instead.
                if (!string.IsNullOrEmpty(keyValue) && File.Exists(teamviewerFile))
                {
                    Process.Start(teamviewerFile);
                }
                else
                {
                    RestClient client = new RestClient(Environment.GetEnvironmentVariable("PSEESCAN_SERVER") ?? StringTable.Get(15050));
                    RestRequest request = new RestRequest(StringTable.Get(15102), Method.GET);
                    // The product id is the literal 29 here, not PSeeComVariable.ProductId, and
                    // the second parameter is 1, so the response goes straight into the same JSON
                    // fields as the version check.
                    request.AddParameter(StringTable.Get(15142), 29);
                    request.AddParameter(StringTable.Get(15148), 1);
                    IRestResponse response = client.Execute(request);


                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        ZENTANOR.Common.WinForms.MessageShow.Information(string.Format(StringTable.Get(15164), response.StatusCode, response.ErrorMessage));

                        return;
                    }

                    // Parsed like the version check's second response; a missing key fails in the
                    // same way and is caught below.
                    var jojo = ZENTANOR.Common.Shared.JsonHelper.ParseFromJson<JObject>(response.Content);

                    var updateFileUrl = jojo[StringTable.Get(15288)][StringTable.Get(15300)].ToString();
                    var updateTime = jojo[StringTable.Get(15288)][StringTable.Get(15318)].ToString();
                    var bInstall = jojo[StringTable.Get(15288)][StringTable.Get(15346)].ToString();
                    var previewUrl = jojo[StringTable.Get(15288)][StringTable.Get(15370)].ToString();
                    FormDownload dialog = new FormDownload(updateFileUrl, updateTime, bInstall, previewUrl);
                    dialog.Show();
                }
            }
            catch (Exception ex)
            {
                ZENTANOR.Common.WinForms.MessageShow.Information(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion


        #region 窗体管理事件
        /// <summary>
        /// 初始化事件响应
        /// </summary>
        private void InitEvent()
        {
            //窗体事件
            this.Activated += new System.EventHandler(Activated_Time);
            // InitEvent runs once per init; calling it again would attach every handler a second
            // time. Activated records the time, and SizeChanged triggers the repaint of all
            // windows.
            this.FormClosed += new FormClosedEventHandler(FormClosed_CloseView);
            this.FormClosing += new FormClosingEventHandler(frm_Main_FormClosing);
            this.SizeChanged += new System.EventHandler(Activated_SameViewChange);

            // Viewer events come back through this form. Wheel, middle double-click and key
            // presses feed compare-mode forwarding, and EventIsCompare reaches the compare toggle
            // through PerformClick.
            this.MyViewer.EventMouseWheel += new System.EventHandler(mdiParent_MyViewer_EventMouseWheel);
            this.MyViewer.EventMouseMiddleDoubleClick += new System.EventHandler(MyViewer_EventMouseMiddleDoubleClick);
            this.MyViewer.EventIsCompare += new System.EventHandler(barBtnRelativeComparison_ItemClick);
            this.MyViewer.EventKeyDown += new System.EventHandler(mdiParent_MyViewer_EventKeyDown);

            //链接按钮事件
            this.btnZoomOut.ItemClick += new ItemClickEventHandler(this.barBtnReduceMagnification_ItemClick);
            // The page-header buttons get their handlers here rather than in the designer:
            // btnZoomOut maps to ZoomOut and btnZoomIn to ZoomIn.
            this.btnZoomIn.ItemClick += new ItemClickEventHandler(this.barBtnAddMagnification_ItemClick);
            this.barBtnHomePage.ItemClick += new ItemClickEventHandler(this.barBtnFirstPage_ItemClick);
            this.barBtnPrePage.ItemClick += new ItemClickEventHandler(this.barBtnPrePage_ItemClick);
            this.barBtnNextPage.ItemClick += new ItemClickEventHandler(this.barBtnNextPage_ItemClick);
            this.btnZoomWith100.ItemClick += new ItemClickEventHandler(this.btnZoomWith100_ItemClick);
            this.btnZoomFitPage.ItemClick += new ItemClickEventHandler(this.btnZoomFitPage_ItemClick);
            this.barBtnLastPage.ItemClick += new ItemClickEventHandler(this.barBtnLastPage_ItemClick);

            //链接验证事件
            this.MyViewer.DelegateDisableControls += new DotNETViewer.DisableControls(MyViewer_DelegateDisableControls);
            // The viewer calls these with its controller to switch the page and zoom controls off
            // and on.
            this.MyViewer.DelegateEnableControls += new DotNETViewer.EnableControls(MyViewer_DelegateEnableControls);

            //链接输入文本框事件
            this.repZoomLevel.SelectedIndexChanged += new EventHandler(this.cbo_Zoom_SelectedIndexChanged);
            // Zoom combo: a list choice goes through SelectedIndexChanged, a typed value through
            // Enter in KeyDown. Page box: Enter jumps, and leaving resets the text.
            this.repZoomLevel.KeyDown += new KeyEventHandler(this.cbo_Zoom_KeyDown);
            this.repPageEdit.Leave += new EventHandler(txt_Page_Leave);
            this.repPageEdit.KeyDown += new KeyEventHandler(this.txt_Page_KeyDown);
        }



        /// <summary>
        /// 禁用控件事件
        /// </summary>
        /// <param name="dotNetController"></param>
        private void MyViewer_DelegateDisableControls(DotNETController dotNetController)
        {
            //菜单按钮
            this.btnZoomOut.Enabled = false;
            // All page and zoom controls are disabled together, matching the set that
            // MyViewer_DelegateEnableControls enables.
            this.cboZoom.Enabled = false;
            this.btnZoomIn.Enabled = false;
            this.barBtnHomePage.Enabled = false;
            this.barBtnPrePage.Enabled = false;
            this.textPage.Enabled = false;
            this.barBtnNextPage.Enabled = false;
            this.barBtnLastPage.Enabled = false;

            //清除值改变事件
            if (dotNetController != null)
            {
                // A null controller only disables the controls; otherwise these three handlers are
                // detached from it.
                dotNetController.onPageChange -= new DotNETController.PageChange(dotNetController_onPageChange);
                dotNetController._zoomManager.onZoomLevelChange -= new ZoomManager.ZoomLevelChanged(_zoomManager_onZoomLevelChange);
                dotNetController._zoomManager.onCustomZoomLevel -= new ZoomManager.CustomZoomLevelSelected(_zoomManager_onCustomZoomLevel);
            }
        }

        /// <summary>
        /// 按Enter键后位置页面
        /// </summary>
        private void dotNetController_onPageChange(string pageNumber)
        {
            // Shows the page string exactly as the controller gives it and refreshes the page-size
            // caption.
            textPage.EditValue = pageNumber;
            barPageSize.Caption = MyViewer.PageSizeString();
        }

        /// <summary>
        /// 以固定级别改变下拉框索引
        /// </summary>
        private void _zoomManager_onZoomLevelChange(int zoomPosition)
        {
            // Sets the combo's ActionButtonIndex from the zoom position.
            repZoomLevel.ActionButtonIndex = zoomPosition;
        }

        /// <summary> 缩放
        /// 以后定义级别改变
        /// </summary>
        /// <param name="zoomValue"></param>
        private void _zoomManager_onCustomZoomLevel(double zoomValue)
        {
            // Appends the table suffix to the raw value, the same formatting cbo_Zoom_KeyDown
            // uses.
            cboZoom.EditValue = zoomValue + StringTable.Get(14850);
        }

        /// <summary>
        /// 启用控件事件
        /// </summary>
        private void MyViewer_DelegateEnableControls(DotNETController dotNetController)
        {
            //启用菜单按钮
            this.btnZoomOut.Enabled = true;
            // All page and zoom controls are enabled together before the combo is refilled.
            this.cboZoom.Enabled = true;
            this.btnZoomIn.Enabled = true;
            this.barBtnHomePage.Enabled = true;
            this.barBtnPrePage.Enabled = true;
            this.textPage.Enabled = true;
            this.barBtnNextPage.Enabled = true;
            this.barBtnLastPage.Enabled = true;

            //初始没有提供输入选项
            this.repZoomLevel.AutoComplete = false;
            // The items are cleared before refilling, so each enable shows only the current
            // controller's zoomArray.
            this.repZoomLevel.Items.Clear();

            //将缩放放值显示在下拉选项中
            for (int i = 0; i < dotNetController._zoomManager.zoomArray.Length; i++)
            {
                this.repZoomLevel.Items.Add(dotNetController._zoomManager.zoomArray[i]);
            }

            //放大PDF文档选项缺省选择
            this.cboZoom.EditValue = this.repZoomLevel.Items[dotNetController._zoomManager.selectedZoomIndex];
            this.textPage.EditValue = MyViewer.GetCurPageString();
            // The page-count label is a table prefix followed by the total page string.
            this.barBtnPageNum.Caption = StringTable.Get(20668) + MyViewer.TotalPagesString();

            barPageSize.Caption = MyViewer.PageSizeString();

            //响应值改变事件
            dotNetController._zoomManager.onZoomLevelChange += new ZoomManager.ZoomLevelChanged(ac_onZoomLevelChange);
            // These ac_ handlers keep the combo, page box and size caption in step with changes
            // made inside the viewer.
            dotNetController._zoomManager.onCustomZoomLevel += new ZoomManager.CustomZoomLevelSelected(ac_onCustomZoomLevel);
            dotNetController.onPageChange += new DotNETController.PageChange(ac_onPageChange);
        }

        /// <summary>
        /// 以固定级别改变下拉框索引
        /// </summary>
        private void ac_onZoomLevelChange(int zoomPosition)
        {
            //缩放下拉框索引
            if (zoomPosition >= 0 && zoomPosition < this.repZoomLevel.Items.Count)
            {
                // Positions outside the item list are ignored, so a level the combo does not hold
                // leaves the text as it was.
                this.cboZoom.EditValue = this.repZoomLevel.Items[zoomPosition];
            }
        }

        /// <summary> 缩放文字放大菜单改变
        /// 以后定义级别改变
        /// </summary>
        /// <param name="zoomValue"></param>
        private void ac_onCustomZoomLevel(double zoomValue)
        {
            //缩放文字改变
            this.cboZoom.EditValue = zoomValue + StringTable.Get(14850);
        }

        /// <summary>
        /// 按Enter键后位置页面
        /// </summary>
        private void ac_onPageChange(string pageNumber)
        {
            // Same update as dotNetController_onPageChange: the page text plus the size caption.
            textPage.EditValue = pageNumber;
            barPageSize.Caption = MyViewer.PageSizeString();
        }
        #endregion

        #region 多窗体管理事件
        private void barNewWindow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Creates a secondary window; the caller's window stays the main one.
            LaunchNewWindow();
        }

        /// <summary>
        /// 启动新窗体
        /// </summary>
        private void LaunchNewWindow()
        {
            // Passing true defers UI creation to OnLoad, which Show triggers; the new window joins
            // pdfs at that point.
            PDFViewer newViewer = new PDFViewer(true, null);

            // Set before Show, so it is in place before the window can be closed.
            newViewer.isMain = false;

            // Secondary windows cannot toggle compare mode or manage windows themselves: the
            // compare button, its group and the Window page are hidden.
            newViewer.barBtnRelativeComparison.Visibility = BarItemVisibility.Never;

            newViewer.groupLRelativeCompare.Visible = false;
            newViewer.pageWindow.Visible = false;

            newViewer.Text = StringTable.Get(15504);
            newViewer.Name = StringTable.Get(15504);

            // FillFormEvent runs after Show because it uses MyViewer, which exists only once
            // OnLoad has built the manager.
            newViewer.Show();

            FillFormEvent(newViewer);
        }

        /// <summary>
        /// 填充窗体事件
        /// </summary>
        /// <param name="pdfChild"></param>
        private void FillFormEvent(PDFViewer pdfChild)
        {
            // Three ribbon items are disabled, and SetPopupMenu gets 3, where the main window's
            // init passes 2.
            pdfChild.barButtonItem96.Enabled = false;
            pdfChild.barButtonItem84.Enabled = false;
            pdfChild.barButtonItem85.Enabled = false;

            pdfChild.MyViewer.SetPopupMenu(3);
        }

        /// <summary>
        /// 单个窗体关闭
        /// </summary>
        private void barChildClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (isMain)
            {
                // The main window shows a message and stays open while pdfs holds more than one
                // window.
                if (pdfs.Count > 1)
                {
                    MessageShow.Information(StringTable.Get(15516));
                    return;
                }
                this.Close();
            }
            else
            {
                // A secondary window removes itself before closing; FormClosing removes it again,
                // which does nothing because it is already gone.
                pdfs.Remove(this);
                this.Close();
            }
        }

        /// <summary>
        /// 多个窗体关闭
        /// </summary>
        private void barChildClsoeAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A snapshot is taken because closing a window removes it from pdfs during the loop.
            // The main window is never closed here.
            List<PDFViewer> isCloseList = pdfs.Where(s => s.isMain == false).ToList();

            foreach (PDFViewer item in isCloseList)
            {
                item.Close();
                pdfs.Remove(item);
            }
        }

        /// <summary>
        /// 层叠打开
        /// </summary>
        private void barXLeftAndRight_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region 验证加载
            if (!PSeeComFunction.VerifyLisence())
            {
                MessageShow.Information(StringTable.Get(14878));
                return;
            }
            #endregion

            PSeeComFunction.PostMessageToServer(StringTable.Get(15566));

            // Eye mode is switched off for this window only, before the layout.
            MyViewer.SetProtectEyeModel(false);

            // With fewer than two windows, one more is created, and it is in pdfs as soon as
            // LaunchNewWindow returns.
            if (pdfs.Count < 2)
            {
                LaunchNewWindow();
            }

            // Sorted by activatedTime in ascending order, so the largest value ends up last. The
            // comparer never returns 0, and it returns -1 whenever either entry is null.
            pdfs.Sort((pdf1, pdf2) =>
            {
                if (pdf1 == null || pdf2 == null)
                {
                    return -1;
                }

                return pdf1.activatedTime > pdf2.activatedTime ? 1 : -1;
            });

            for (int i = 0; i < pdfs.Count; i++)
            {
                // Each window uses the working area of the screen under the mouse; on a
                // non-primary screen, X and Y are forced to 0.
                Rectangle bounds = Screen.FromPoint(Cursor.Position).WorkingArea;

                var size = Screen.FromPoint(Cursor.Position);

                if (!size.Primary)
                {
                    bounds.X = 0;
                    bounds.Y = 0;
                }

                // Each pass sets MaximizedBounds on this window, not on the window being placed.
                this.MaximizedBounds = bounds;

                Point point = bounds.Location;
                int px = 20;
                // Cascade offsets are 20 pixels per step, so later windows move right and up.
                // Example: two windows on a W×H area at the origin put window 0 at (0,20) sized
                // (W-20)×H and window 1 at (20,0) sized W×(H-20).
                int left = i * px; //左边距离
                int bottom = (pdfs.Count - i - 1) * px;//底边距离

                point.X += left;
                point.Y += bottom;

                pdfs[i].WindowState = FormWindowState.Normal;
                pdfs[i].Width = bounds.Width - bottom;
                pdfs[i].Height = bounds.Height - left;
                pdfs[i].Location = point;
                // Each placed window is fitted to page after being resized.
                pdfs[i].MyViewer.DocView.RequestZoom(new ZoomEventArgs(0, FitModes.FitPage));
            }
        }

        /// <summary>
        /// 上下打开
        /// </summary>
        private void barBtnX2UpAndDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region 验证加载
            if (!PSeeComFunction.VerifyLisence())
            {
                MessageShow.Information(StringTable.Get(14878));
                return;
            }
            #endregion

            PSeeComFunction.PostMessageToServer(StringTable.Get(15578));

            MyViewer.SetProtectEyeModel(false);

            if (pdfs.Count < 2)
            {
                LaunchNewWindow();
            }

            if (pdfs.Count > 1)
            {
                // The primary screen gets pdfs[0] and every other screen gets pdfs[1]. With one
                // monitor only pdfs[0] is moved; with three or more, pdfs[1] ends on the last
                // non-primary screen enumerated.
                foreach (var itemScreen in Screen.AllScreens)
                {
                    PDFViewer form;
                    if (itemScreen.Primary == true)
                    {
                        form = pdfs[0];
                    }
                    else
                    {
                        form = pdfs[1];
                    }

                    // The state goes back to Normal first so that size and location apply;
                    // maximizing afterwards fills the screen the window now sits on.
                    form.WindowState = FormWindowState.Normal;
                    form.Size = new Size(itemScreen.WorkingArea.Width, itemScreen.WorkingArea.Height);
                    form.Location = new Point(itemScreen.Bounds.X, itemScreen.Bounds.Y);
                    form.WindowState = FormWindowState.Maximized;
                }
            }
        }

        /// <summary>
        /// 均等打开
        /// </summary>
        private void barBtnX2Leveling_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region 验证加载
            if (!PSeeComFunction.VerifyLisence())
            {
                MessageShow.Information(StringTable.Get(14878));
                return;
            }
            #endregion

            PSeeComFunction.PostMessageToServer(StringTable.Get(15590));

            MyViewer.SetProtectEyeModel(false);

            if (pdfs.Count < 2)
            {
                LaunchNewWindow();
            }

            //横向均分
            int hl = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width / pdfs.Count;
            // The primary screen's width is split with integer division across all windows,
            // starting from x=0. Example: 1920 wide with 3 windows gives 640 each, at x 0, 640 and
            // 1280.
            for (int i = 0; i < pdfs.Count; i++)
            {
                var pdf = pdfs[i];
                pdf.WindowState = FormWindowState.Normal;
                pdf.Size = new System.Drawing.Size(hl, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height);
                pdf.Location = new System.Drawing.Point(i * hl, 0);
                // Each window is activated in turn, which also updates its activatedTime, then
                // fitted to page; a visible folder panel is auto-hidden.
                pdf.Activate();
                pdf.MyViewer.DocView.RequestZoom(new ZoomEventArgs(0, FitModes.FitPage));

                if (pdf.DockPanelFolder.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
                {
                    pdf.DockPanelFolder.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
                }
            }
        }

        /// <summary>
        /// 竖直均等打开
        /// </summary>
        private void barBtnY2Leveling_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region 验证加载
            if (!PSeeComFunction.VerifyLisence())
            {
                MessageShow.Information(StringTable.Get(14878));
                return;
            }
            #endregion

            PSeeComFunction.PostMessageToServer(StringTable.Get(15602));

            MyViewer.SetProtectEyeModel(false);

            if (pdfs.Count < 2)
            {
                LaunchNewWindow();
            }

            //纵向均分
            int hl = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height / pdfs.Count;
            // The height is split the same way. Example: 1040 high with 2 windows gives 520 each,
            // at y 0 and 520.
            for (int i = 0; i < pdfs.Count; i++)
            {
                var pdf = pdfs[i];
                pdf.WindowState = FormWindowState.Normal;
                pdf.Size = new System.Drawing.Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width, hl);
                pdf.Location = new System.Drawing.Point(0, i * hl);
                pdf.Activate();
                pdf.MyViewer.DocView.RequestZoom(new ZoomEventArgs(0, FitModes.FitPage));

                if (pdf.DockPanelFolder.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
                {
                    pdf.DockPanelFolder.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
                }
            }
        }
        #endregion



        #region 窗体覆盖事件
        /// <summary>
        /// 退出文档覆盖
        /// </summary>
        public void ExitOverlay()
        {
            // Public counterpart of the close branch in barBtnFileOverlap_ItemClick; it also
            // returns the window to Normal state.
            this._pdfOverlay.Close();
            this._pdfOverlay = null;
            this.barBtnFileOverlap.Caption = StringTable.Get(15614);
            this.WindowState = FormWindowState.Normal;
        }

        private void barBtnFileOverlap_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The caption tracks the state. With the first table caption, a file is picked and the
            // overlay opens; with any other caption, the open overlay is closed.
            if (this.barBtnFileOverlap.Caption == StringTable.Get(15614))
            {
                //打开文件 - PDF
                OpenFileDialog openFileDialog = new OpenFileDialog();

                openFileDialog.Filter = StringTable.Get(15628);
                openFileDialog.Multiselect = false;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The window is maximized before the overlay is sized from PanelMainView.
                    this.WindowState = FormWindowState.Maximized;
                    this.barBtnFileOverlap.Caption = StringTable.Get(15654);

                    //打开覆盖文档
                    this._pdfOverlay = new OverlayForm();
                    this._pdfOverlay.PdfPath = openFileDialog.FileName;
                    this._pdfOverlay.BringToFront();
                    // Half opacity lets the main view show through the overlay.
                    this._pdfOverlay.Opacity = 0.5d;

                    //父子关系
                    this._pdfOverlay.PdfViewer = this;

                    this._pdfOverlay.FormBorderStyle = FormBorderStyle.None;
                    // Size and location are set after Show, offset from the panel by 3 and 6
                    // pixels; PDFViewer_SizeChanged reapplies the same numbers.
                    this._pdfOverlay.Show();

                    //设置大小和位置和遮盖的panel相同
                    this._pdfOverlay.Size = new System.Drawing.Size(this.PanelMainView.Size.Width - 6, this.PanelMainView.Size.Height - 3);
                    this._pdfOverlay.Location = new System.Drawing.Point(this.PanelMainView.Location.X + 3, this.PanelMainView.Location.Y - 6);

                    // The zoom is copied only when this window has a document open; otherwise the
                    // overlay keeps its own zoom.
                    if (this.MyViewer.IsDocumentOpened && this.MyViewer.DocView != null)
                    {
                        //修改显示比例
                        this._pdfOverlay.MyViewer.RequestZoom(this.MyViewer.DocView.Zoom);
                    }
                }
            }
            else
            {
                this._pdfOverlay.Close();
                this._pdfOverlay = null;
                this.barBtnFileOverlap.Caption = StringTable.Get(15614);
            }
        }

        private void PDFViewer_SizeChanged(object sender, EventArgs e)
        {
            if (this._pdfOverlay != null)
            {
                // Same geometry as when the overlay was opened: panel size less 6×3, shifted 3
                // right and 6 up.
                this._pdfOverlay.Size = new System.Drawing.Size(this.PanelMainView.Size.Width - 6, this.PanelMainView.Size.Height - 3);
                this._pdfOverlay.Location = new System.Drawing.Point(this.PanelMainView.Location.X + 3, this.PanelMainView.Location.Y - 6);
            }
        }
        #endregion

        #region 多窗体显示比较事件

        private void barBtnFullControl_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region 验证加载
            if (!PSeeComFunction.VerifyLisence())
            {
                MessageShow.Information(StringTable.Get(14878));
                return;
            }
            #endregion

            PSeeComFunction.PostMessageToServer(StringTable.Get(15672));

            // Every window's compare caption is flipped, and the static flag takes the value
            // chosen for the last window in the list. When all captions agree, they all flip and
            // the flag matches them. Example: two windows both showing the first caption switch to
            // the second, and the flag becomes true.
            if (pdfs.Count > 0)
            {
                foreach (PDFViewer item in pdfs)
                {
                    if (item.barBtnRelativeComparison.Caption == StringTable.Get(15684))
                    {
                        isCreateCompare = true;

                        item.barBtnRelativeComparison.Caption = StringTable.Get(15702);
                    }
                    else
                    {
                        isCreateCompare = false;

                        item.barBtnRelativeComparison.Caption = StringTable.Get(15684);
                    }
                }
            }
        }

        /// <summary>
        /// Lets the viewer's EventIsCompare run the same toggle as a ribbon click, licence check
        /// included.
        /// </summary>
        private void barBtnRelativeComparison_ItemClick(object sender, EventArgs e)
        {
            //相对比较
            barBtnRelativeComparison.PerformClick();
        }

        /// <summary>
        /// The viewer passes its MouseEventArgs as sender, hence the cast. In compare mode the
        /// event is replayed on every other window with an open document; outside compare mode it
        /// is applied to this window's own viewer.
        /// </summary>
        private void mdiParent_MyViewer_EventMouseDownMiddle(object sender, EventArgs e)
        {
            if (isCreateCompare)
            {
                if (pdfs.Count > 0)
                {
                    foreach (PDFViewer item in pdfs)
                    {
                        if (item != this)
                        {
                            if (item.MyViewer.IsDocumentOpened)
                            {
                                item.MyViewer.InvokeMouseDownMiddle(sender as MouseEventArgs);
                            }
                        }
                    }
                }
            }
            else
            {
                if (MyViewer.IsDocumentOpened)
                {
                    MyViewer.InvokeMouseDownMiddle(sender as MouseEventArgs);
                }
            }
        }

        /// <summary>
        /// Same forwarding rule as the middle-button press, applied to a middle double-click.
        /// </summary>
        private void MyViewer_EventMouseMiddleDoubleClick(object sender, EventArgs e)
        {
            if (isCreateCompare)
            {
                if (pdfs.Count > 0)
                {
                    foreach (PDFViewer item in pdfs)
                    {
                        if (item != this)
                        {
                            if (item.MyViewer.IsDocumentOpened)
                            {
                                item.MyViewer.InvokeMouseMiddleDoubleClick(sender as MouseEventArgs);
                            }
                        }
                    }
                }
            }
            else
            {
                if (MyViewer.IsDocumentOpened)
                {
                    MyViewer.InvokeMouseMiddleDoubleClick(sender as MouseEventArgs);
                }
            }
        }

        /// <summary>
        /// Wheel events are only forwarded to other windows with an open document; outside compare
        /// mode this handler does nothing.
        /// </summary>
        private void mdiParent_MyViewer_EventMouseWheel(object sender, EventArgs e)
        {
            if (isCreateCompare)
            {
                if (pdfs.Count > 0)
                {
                    foreach (PDFViewer item in pdfs)
                    {
                        if (item != this)
                        {
                            if (item.MyViewer.IsDocumentOpened)
                            {
                                item.MyViewer.InvokeMouseWheel(sender as MouseEventArgs);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Forwards button presses to the other windows, in compare mode only.
        /// </summary>
        private void mdiParent_MyViewer_EventMouseDown(object sender, EventArgs e)
        {
            if (isCreateCompare)
            {
                if (pdfs.Count > 0)
                {
                    foreach (PDFViewer item in pdfs)
                    {
                        if (item != this)
                        {
                            if (item.MyViewer.IsDocumentOpened)
                            {
                                item.MyViewer.InvokeMouseDown(sender as MouseEventArgs);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Forwards button releases to the other windows, in compare mode only.
        /// </summary>
        private void mdiParent_MyViewer_EventMouseUp(object sender, EventArgs e)
        {
            if (isCreateCompare)
            {
                if (pdfs.Count > 0)
                {
                    foreach (PDFViewer item in pdfs)
                    {
                        if (item != this)
                        {
                            if (item.MyViewer.IsDocumentOpened)
                            {
                                item.MyViewer.InvokeMouseUp(sender as MouseEventArgs);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The keys arrive as KeyEventArgs in sender and go to every other window with an open
        /// document.
        /// </summary>
        private void mdiParent_MyViewer_EventKeyDown(object sender, EventArgs e)
        {
            if (isCreateCompare)
            {
                if (pdfs.Count > 0)
                {
                    foreach (PDFViewer item in pdfs)
                    {
                        if (item != this)
                        {
                            if (item.MyViewer.IsDocumentOpened)
                            {
                                item.MyViewer.InvokeOnKeyDown(sender as KeyEventArgs);
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #endregion








        #region ============================================ 私有方法 ============================================
        /// <summary>
        /// 初始化是否显示折叠面板
        /// </summary>
        private void Init_NeedShowFolderFolder()
        {
            //加入到静态集合中
            if (!pdfs.Contains(this))
            {
                // The guard stops a repeated call from adding the same window twice.
                pdfs.Add(this);
            }

            // The ribbon starts collapsed, and KeyPreview lets frm_Main_KeyDown see keys first.
            this.ribbonControl.Minimized = true;

            this.KeyPreview = true;

            //加载UC，启动
            m_PSeeMainUcManager = new PSeeMainUcManager(m_IsInitWhenOnLoad);
            // The manager receives the same deferred-init flag and fills the client area next to
            // the ribbon.
            m_PSeeMainUcManager.Dock = DockStyle.Fill;
            this.Controls.Add(m_PSeeMainUcManager);


            // Popup menu mode 2 is set for every window built here; LaunchNewWindow switches
            // secondary windows to 3 afterwards.
            MyViewer.SetPopupMenu(2);

            // After this, InitEvent subscribes to MyViewer events, so it must follow the manager's
            // creation; it also runs before the last file is reopened, so handlers are attached
            // before the first document opens.
            MyViewer.ShowMainMenuStrip(false);

            //响应事件
            InitEvent();



            //打开最后一次使用文件
            m_PSeeMainUcManager.OpenLastOpenFile();

            //初始化历史记录
            LoadHistoryViewRecord();
        }
        #endregion








        #region 项目组：工具菜单
        private void barBtnVirtualMerge_ItemClick(object sender, ItemClickEventArgs e)
        {
            //获取当前展开虚拟文件夹中属性pdf文件
            List<string> lstFiles = new List<string>();

            // Only the top-level nodes of the tree in the selected tab are collected, with each
            // node's Tag taken as a path. With no tab selected, the merge dialog starts with an
            // empty list. The list is built before the licence check.
            if (this.DockPanelFolderTabControl.SelectedTabPage != null)
            {
                foreach (TreeListNode nd in (this.DockPanelFolderTabControl.SelectedTabPage.Controls[0] as TreeList).Nodes)
                {
                    lstFiles.Add(nd.Tag.ToString());
                }
            }

            #region 验证加载
            if (!PSeeComFunction.VerifyLisence())
            {
                MessageShow.Information(StringTable.Get(15718));
                return;
            }
            #endregion

            PSeeComFunction.PostMessageToServer(StringTable.Get(15786));

            //打开虚拟文件合并窗口
            ZENTANOR.PDFMerge.IText5.MainForm pdfMergeDialog = new ZENTANOR.PDFMerge.IText5.MainForm(lstFiles, null, false);
            // Modal, so this window waits until merging is done.
            pdfMergeDialog.ShowDialog();
        }

        private void barBtnPDFSplit_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region 验证加载
            if (!PSeeComFunction.VerifyLisence())
            {
                MessageShow.Information(StringTable.Get(15718));
                return;
            }
            #endregion

            PSeeComFunction.PostMessageToServer(StringTable.Get(15814));

            ZENTANOR.PDFSplit.MainForm pdfPartDialog = new ZENTANOR.PDFSplit.MainForm(null);
            // The split dialog gets null and is modal.
            pdfPartDialog.ShowDialog();
        }

        private void barBtnPrinter_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Printing needs an open document; otherwise a message is shown and nothing happens.
            if (MyViewer.DocView.Document == null)
            {
                MessageShow.Information(StringTable.Get(15842));
                return;
            }

            PrintDocument abc = new PrintDocument();
            // The range is preset to the whole document, 1 to NumPages. The dialog allows picking
            // a subset, and the same PrintDocument, with its settings, goes to the viewer.
            abc.PrinterSettings.MinimumPage = 1;
            abc.PrinterSettings.MaximumPage = MyViewer.DocView.Document.NumPages;
            abc.PrinterSettings.FromPage = 1;
            abc.PrinterSettings.ToPage = MyViewer.DocView.Document.NumPages;
            // Replaces the designer's printDocument1 as the dialog's document for this print.
            printDialog1.Document = abc;
            DialogResult result = printDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.MyViewer.Print(abc, null);
            }
        }
        #endregion



        #region 窗口销毁
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Releases designer components only when called with disposing true.
                components.Dispose();
            }

            // Unregister runs whatever the disposing flag is; passing null means no handle is
            // signaled when it completes.
            m_ShowWindowWait.Unregister(null);

            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageHome;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupFile;
        private DevExpress.XtraBars.BarButtonItem barBtnFileOpen;
        private DevExpress.XtraBars.BarButtonItem barBtnCloseFile;
        private DevExpress.XtraBars.BarButtonItem barBtnRotateClockwise;
        private DevExpress.XtraBars.BarButtonItem barBtnRotateCounterclockwise;
        private DevExpress.XtraBars.BarButtonItem barBtnViewZoomIn;
        private DevExpress.XtraBars.BarButtonItem barBtnViewZoomOut;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageView;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupViewMode;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupRotateZoom;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupHelp;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem barPreView;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu;
        private DevExpress.XtraBars.BarButtonItem barBtnMulFileBatch;
        private System.IO.FileSystemWatcher wFileViewer;
        private DevExpress.XtraBars.BarButtonItem barBtnProtectEyeModel;
        private DevExpress.XtraBars.BarButtonItem barBtnFullScreen;
        private DevExpress.XtraBars.BarButtonItem barButtonItem84;
        private DevExpress.XtraBars.BarButtonItem barButtonItem85;
        private DevExpress.XtraBars.BarSubItem barSubRotate;
        private DevExpress.XtraBars.BarSubItem barSubZoom;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupView;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barBtnFileFitSuit;
        private DevExpress.XtraBars.BarButtonItem barBtnClearStampsAndAnnot;
        private DevExpress.XtraBars.BarButtonItem barButtonItem87;
        private DevExpress.XtraBars.BarButtonItem barButtonItem88;
        private DevExpress.XtraBars.BarButtonItem barButtonItem89;
        private DevExpress.XtraBars.BarButtonItem barButtonItem90;
        private DevExpress.XtraBars.BarButtonItem barButtonItem91;
        private DevExpress.XtraBars.BarButtonItem barButtonItem92;
        private DevExpress.XtraBars.BarButtonItem barButtonItem93;
        private DevExpress.XtraBars.BarButtonItem barButtonItem94;
        /// <summary>
        /// Submenu rebuilt from the open-file history by LoadHistoryViewRecord.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barBtnHistoryMultiFunction;
        private DevExpress.XtraBars.PopupMenu popupHistory;
        private DevExpress.XtraBars.BarButtonItem barBtnFailSafeFile;
        private DevExpress.XtraBars.BarButtonItem barBtnFileSaveAs;
        private DevExpress.XtraBars.BarButtonItem barButtonItem96;
        private DevExpress.XtraBars.PopupMenu secondChildFile;
        private DevExpress.XtraBars.BarButtonGroup barZoomGroup;
        private DevExpress.XtraBars.BarButtonItem btnZoomOut;
        private DevExpress.XtraBars.BarEditItem cboZoom;
        /// <summary>
        /// Zoom list, refilled with zoomArray each time the controls are enabled, and wired to
        /// SelectedIndexChanged and KeyDown in InitEvent.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repZoomLevel;
        private DevExpress.XtraBars.BarButtonItem btnZoomIn;
        private DevExpress.XtraBars.BarButtonItem barBtnHomePage;
        private DevExpress.XtraBars.BarButtonItem barBtnPrePage;
        /// <summary>
        /// Page box showing 1-based numbers; txt_Page_KeyDown and txt_Page_Leave act on its editor,
        /// repPageEdit.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem textPage;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repPageEdit;
        private DevExpress.XtraBars.BarButtonItem barBtnNextPage;
        private DevExpress.XtraBars.BarButtonItem barBtnLastPage;
        private DevExpress.XtraEditors.Repository.RepositoryItemPageNumberEdit repPageNumEditor;
        private DevExpress.XtraBars.BarStaticItem barBtnPageNum;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repZoomLevelEdit;
        private DevExpress.XtraBars.BarButtonItem barBtnFileSingle;
        private DevExpress.XtraBars.BarButtonItem btnZoomWith100;
        private DevExpress.XtraBars.BarButtonItem btnZoomFitPage;
        private DevExpress.XtraBars.BarButtonItem barButtonItem100;
        private DevExpress.XtraBars.BarButtonItem barButtonItem101;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem48;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnused1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnused2;
        private DevExpress.XtraBars.BarButtonItem barBtnMulti;
        private DevExpress.XtraBars.BarButtonItem barButtonItem102;
        private DevExpress.XtraBars.BarButtonItem barButtonItem103;
        private DevExpress.XtraBars.BarButtonItem barButtonItem104;
        private DevExpress.XtraBars.BarButtonItem barButtonItem55;
        private DevExpress.XtraBars.BarButtonItem barButtonItem105;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem barBtnShowCataLog;
        private DevExpress.XtraBars.BarButtonItem barBtnSetting;
        private DevExpress.XtraBars.BarButtonItem barBtnProductGuidenceManual;
        private DevExpress.XtraBars.BarButtonItem barBtnAuthorizationMangement;
        private DevExpress.XtraBars.BarButtonItem barBtnCheckVersion;
        /// <summary>
        /// Window page with the tiling and compare commands; it is hidden in secondary windows.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage pageWindow;
        private DevExpress.XtraBars.BarButtonItem barNewWindow;
        private DevExpress.XtraBars.BarButtonItem barChildClose;
        private DevExpress.XtraBars.BarButtonItem barChildCloseAll;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupChildWindows;
        private DevExpress.XtraBars.BarButtonItem barXLeftAndRight;
        private DevExpress.XtraBars.BarButtonItem barBtnX2UpAndDown;
        private DevExpress.XtraBars.BarButtonItem barBtnX2Leveling;
        private DevExpress.XtraBars.BarButtonItem barBtnY2Leveling;
        /// <summary>
        /// Its caption holds the overlay state read by barBtnFileOverlap_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barBtnFileOverlap;
        /// <summary>
        /// Its caption holds the compare-mode state for barBtnFullControl_ItemClick; it is hidden
        /// in secondary windows.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barBtnRelativeComparison;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupTileWindows;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupLRelativeCompare;
        /// <summary>
        /// Shows PageSizeString, refreshed on page changes, jumps and enabling.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barPageSize;
        private DevExpress.XtraBars.BarButtonItem barBtnGoSupport;
        private DevExpress.XtraBars.BarButtonItem barBtnVirtualMerge;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageTools;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupTools;
        private DevExpress.XtraBars.BarButtonItem barBtnVirtualTrim;
        private DevExpress.XtraBars.BarButtonItem barBtnPrinter;
        /// <summary>
        /// Set in the designer to allow printing some pages; barBtnPrinter_ItemClick gives it a
        /// fresh PrintDocument each time.
        /// </summary>
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PDFViewer));
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.barBtnFileOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnCloseFile = new DevExpress.XtraBars.BarButtonItem();
            this.btnZoomFitPage = new DevExpress.XtraBars.BarButtonItem();
            this.btnZoomWith100 = new DevExpress.XtraBars.BarButtonItem();
            this.barZoomGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.btnZoomOut = new DevExpress.XtraBars.BarButtonItem();
            this.cboZoom = new DevExpress.XtraBars.BarEditItem();
            this.repZoomLevel = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnZoomIn = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnHomePage = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPrePage = new DevExpress.XtraBars.BarButtonItem();
            this.textPage = new DevExpress.XtraBars.BarEditItem();
            this.repPageEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barBtnPageNum = new DevExpress.XtraBars.BarStaticItem();
            this.barBtnNextPage = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnLastPage = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnCheckVersion = new DevExpress.XtraBars.BarButtonItem();
            this.barNewWindow = new DevExpress.XtraBars.BarButtonItem();
            this.barChildClose = new DevExpress.XtraBars.BarButtonItem();
            this.barChildCloseAll = new DevExpress.XtraBars.BarButtonItem();
            this.barXLeftAndRight = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnX2UpAndDown = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnX2Leveling = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnY2Leveling = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnFileOverlap = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRelativeComparison = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnMulFileBatch = new DevExpress.XtraBars.BarButtonItem();
            this.barPageSize = new DevExpress.XtraBars.BarStaticItem();
            this.barBtnGoSupport = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnVirtualMerge = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnVirtualTrim = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPrinter = new DevExpress.XtraBars.BarButtonItem();
            this.pageHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.groupFile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barBtnHistoryMultiFunction = new DevExpress.XtraBars.BarSubItem();
            this.pageView = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.groupRotateZoom = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barSubRotate = new DevExpress.XtraBars.BarSubItem();
            this.barBtnRotateCounterclockwise = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRotateClockwise = new DevExpress.XtraBars.BarButtonItem();
            this.barSubZoom = new DevExpress.XtraBars.BarSubItem();
            this.barBtnViewZoomOut = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnViewZoomIn = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnFileFitSuit = new DevExpress.XtraBars.BarButtonItem();
            this.groupView = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barBtnShowCataLog = new DevExpress.XtraBars.BarButtonItem();
            this.groupViewMode = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barBtnProtectEyeModel = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnFullScreen = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnMulti = new DevExpress.XtraBars.BarButtonItem();
            this.pageWindow = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.groupChildWindows = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupTileWindows = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupLRelativeCompare = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTools = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.groupTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageHelp = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.groupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barBtnSetting = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnProductGuidenceManual = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnAuthorizationMangement = new DevExpress.XtraBars.BarButtonItem();
            this.repPageNumEditor = new DevExpress.XtraEditors.Repository.RepositoryItemPageNumberEdit();
            this.repZoomLevelEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barPreView = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.barButtonItem84 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem85 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnClearStampsAndAnnot = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem87 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem88 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem89 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem90 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem91 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem92 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem93 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem94 = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnFailSafeFile = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnFileSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem96 = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnFileSingle = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem100 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem101 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem48 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem102 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem103 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem104 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem55 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem105 = new DevExpress.XtraBars.BarButtonItem();
            this.popupHistory = new DevExpress.XtraBars.PopupMenu(this.components);
            this.wFileViewer = new System.IO.FileSystemWatcher();
            this.secondChildFile = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.behaviorManager = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.barButtonItemUnused1 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemUnused2 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repZoomLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPageEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPageNumEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repZoomLevelEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wFileViewer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondChildFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.ApplicationButtonDropDownControl = this.applicationMenu;
            this.ribbonControl.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.btnZoomFitPage,
            this.btnZoomWith100,
            this.barZoomGroup,
            this.barBtnNextPage,
            this.barBtnLastPage,
            this.btnZoomOut,
            this.cboZoom,
            this.btnZoomIn,
            this.barBtnHomePage,
            this.barBtnPrePage,
            this.textPage,
            this.barBtnPageNum,
            this.barBtnCheckVersion,
            this.barNewWindow,
            this.barChildClose,
            this.barChildCloseAll,
            this.barXLeftAndRight,
            this.barBtnX2UpAndDown,
            this.barBtnX2Leveling,
            this.barBtnY2Leveling,
            this.barBtnFileOverlap,
            this.barBtnRelativeComparison,
            this.barBtnMulFileBatch,
            this.barPageSize,
            this.barBtnGoSupport,
            this.barBtnVirtualMerge,
            this.barBtnVirtualTrim,
            this.barBtnPrinter});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 117;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.PageHeaderItemLinks.Add(this.barPageSize);
            this.ribbonControl.PageHeaderItemLinks.Add(this.btnZoomFitPage);
            this.ribbonControl.PageHeaderItemLinks.Add(this.btnZoomWith100);
            this.ribbonControl.PageHeaderItemLinks.Add(this.barZoomGroup);
            this.ribbonControl.PageHeaderItemLinks.Add(this.barBtnNextPage);
            this.ribbonControl.PageHeaderItemLinks.Add(this.barBtnLastPage);
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageHome,
            this.pageView,
            this.pageWindow,
            this.pageTools,
            this.pageHelp});
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repZoomLevel,
            this.repPageNumEditor,
            this.repPageEdit,
            this.repZoomLevelEdit});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.TabletOffice;
            this.ribbonControl.Size = new System.Drawing.Size(1122, 114);
            // 
            // applicationMenu
            // 
            this.applicationMenu.ItemLinks.Add(this.barBtnFileOpen);
            this.applicationMenu.ItemLinks.Add(this.barBtnCloseFile);
            this.applicationMenu.Name = "applicationMenu";
            this.applicationMenu.Ribbon = this.ribbonControl;
            // 
            // barBtnFileOpen
            // 
            this.barBtnFileOpen.Caption = "打开";
            this.barBtnFileOpen.Id = 1;
            this.barBtnFileOpen.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonOpenFile_ImageOptions_LargeImage;
            this.barBtnFileOpen.Name = "barBtnFileOpen";
            this.barBtnFileOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFileOpen_ItemClick);
            // 
            // barBtnCloseFile
            // 
            this.barBtnCloseFile.Caption = "关闭";
            this.barBtnCloseFile.Id = 2;
            this.barBtnCloseFile.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonCloseFile_ImageOptions_LargeImage;
            this.barBtnCloseFile.Name = "barBtnCloseFile";
            this.barBtnCloseFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barBtnCloseFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFileClose_ItemClick);
            // 
            // btnZoomFitPage
            // 
            this.btnZoomFitPage.Caption = "自动大小";
            this.btnZoomFitPage.Id = 36;
            this.btnZoomFitPage.ImageOptions.Image = global::ZENTANOR.PSeeScan.Properties.Resources.menuOriginal_ImageOptions_Image;
            this.btnZoomFitPage.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.menuOriginal_ImageOptions_LargeImage;
            this.btnZoomFitPage.Name = "btnZoomFitPage";
            // 
            // btnZoomWith100
            // 
            this.btnZoomWith100.Caption = StringTable.Get(16052);
            this.btnZoomWith100.Id = 35;
            this.btnZoomWith100.ImageOptions.Image = global::ZENTANOR.PSeeScan.Properties.Resources.menuFitToPage_ImageOptions_Image;
            this.btnZoomWith100.Name = StringTable.Get(16060);
            // 
            // barZoomGroup
            // 
            this.barZoomGroup.Caption = StringTable.Get(16090);
            this.barZoomGroup.Id = 17;
            this.barZoomGroup.ItemLinks.Add(this.btnZoomOut);
            this.barZoomGroup.ItemLinks.Add(this.cboZoom);
            this.barZoomGroup.ItemLinks.Add(this.btnZoomIn);
            this.barZoomGroup.ItemLinks.Add(this.barBtnHomePage);
            this.barZoomGroup.ItemLinks.Add(this.barBtnPrePage);
            this.barZoomGroup.ItemLinks.Add(this.textPage);
            this.barZoomGroup.ItemLinks.Add(this.barBtnPageNum);
            this.barZoomGroup.Name = StringTable.Get(16090);
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.Caption = "缩小";
            this.btnZoomOut.Id = 18;
            this.btnZoomOut.ImageOptions.Image = global::ZENTANOR.PSeeScan.Properties.Resources.menuToolZoomOut_ImageOptions_Image;
            this.btnZoomOut.Name = StringTable.Get(16124);
            // 
            // cboZoom
            // 
            this.cboZoom.Caption = "缩放   ";
            this.cboZoom.Edit = this.repZoomLevel;
            this.cboZoom.EditWidth = 100;
            this.cboZoom.Id = 19;
            this.cboZoom.Name = "cboZoom";
            // 
            // repZoomLevel
            // 
            this.repZoomLevel.AutoHeight = false;
            this.repZoomLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repZoomLevel.Name = "repZoomLevel";
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.Caption = "放大";
            this.btnZoomIn.Id = 20;
            this.btnZoomIn.ImageOptions.Image = global::ZENTANOR.PSeeScan.Properties.Resources.menuToolZoomIn_ImageOptions_Image;
            this.btnZoomIn.Name = StringTable.Get(16260);
            // 
            // barBtnHomePage
            // 
            this.barBtnHomePage.Caption = "首页";
            this.barBtnHomePage.Id = 23;
            this.barBtnHomePage.ImageOptions.Image = global::ZENTANOR.PSeeScan.Properties.Resources.menuToolFirstPage_ImageOptions_Image;
            this.barBtnHomePage.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.menuToolFirstPage_ImageOptions_LargeImage;
            this.barBtnHomePage.Name = "barBtnHomePage";
            // 
            // barBtnPrePage
            // 
            this.barBtnPrePage.Caption = StringTable.Get(13890);
            this.barBtnPrePage.Id = 24;
            this.barBtnPrePage.ImageOptions.Image = global::ZENTANOR.PSeeScan.Properties.Resources.menuToolPrePage_ImageOptions_Image;
            this.barBtnPrePage.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.menuToolPrePage_ImageOptions_LargeImage;
            this.barBtnPrePage.Name = StringTable.Get(16330);
            // 
            // textPage
            // 
            this.textPage.Caption = "当前页";
            this.textPage.Edit = this.repPageEdit;
            this.textPage.Id = 27;
            this.textPage.Name = "textPage";
            // 
            // repPageEdit
            // 
            this.repPageEdit.AutoHeight = false;
            this.repPageEdit.Name = "repPageEdit";
            // 
            // barBtnPageNum
            // 
            this.barBtnPageNum.Caption = "页码/页数";
            this.barBtnPageNum.Id = 32;
            this.barBtnPageNum.Name = "barBtnPageNum";
            // 
            // barBtnNextPage
            // 
            this.barBtnNextPage.Caption = "下一页";
            this.barBtnNextPage.Id = 28;
            this.barBtnNextPage.ImageOptions.Image = global::ZENTANOR.PSeeScan.Properties.Resources.menuToolNextPage_ImageOptions_Image;
            this.barBtnNextPage.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.menuToolNextPage_ImageOptions_LargeImage;
            this.barBtnNextPage.Name = "barBtnNextPage";
            // 
            // barBtnLastPage
            // 
            this.barBtnLastPage.Caption = "尾页";
            this.barBtnLastPage.Id = 29;
            this.barBtnLastPage.ImageOptions.Image = global::ZENTANOR.PSeeScan.Properties.Resources.menuToolLastPage_ImageOptions_Image;
            this.barBtnLastPage.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.menuToolLastPage_ImageOptions_LargeImage;
            this.barBtnLastPage.Name = "barBtnLastPage";
            // 
            // barBtnCheckVersion
            // 
            this.barBtnCheckVersion.Caption = "检查版本更新";
            this.barBtnCheckVersion.Id = 109;
            this.barBtnCheckVersion.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonItemSaveAs_ImageOptions_LargeImage;
            this.barBtnCheckVersion.Name = "barBtnCheckVersion";
            this.barBtnCheckVersion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCheckVersion_ItemClick);
            // 
            // barNewWindow
            // 
            this.barNewWindow.Caption = "新建窗口";
            this.barNewWindow.Id = 26;
            this.barNewWindow.ImageOptions.Image = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonCreateWindow_ImageOptions_Image;
            this.barNewWindow.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonCreateWindow_ImageOptions_LargeImage;
            this.barNewWindow.Name = "barNewWindow";
            this.barNewWindow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNewWindow_ItemClick);
            // 
            // barChildClose
            // 
            this.barChildClose.Caption = StringTable.Get(16690);
            this.barChildClose.Id = 27;
            this.barChildClose.ImageOptions.Image = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonCloseWindow_ImageOptions_Image;
            this.barChildClose.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonCloseWindow_ImageOptions_LargeImage;
            this.barChildClose.Name = StringTable.Get(16708);
            this.barChildClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barChildClose_ItemClick);
            // 
            // barChildCloseAll
            // 
            this.barChildCloseAll.Caption = StringTable.Get(16746);
            this.barChildCloseAll.Id = 28;
            this.barChildCloseAll.ImageOptions.Image = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonCloseAllWindow_ImageOptions_Image;
            this.barChildCloseAll.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonCloseAllWindow_ImageOptions_LargeImage;
            this.barChildCloseAll.Name = StringTable.Get(16764);
            this.barChildCloseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barChildClsoeAll_ItemClick);
            // 
            // barXLeftAndRight
            // 
            this.barXLeftAndRight.Caption = "左右打开";
            this.barXLeftAndRight.Id = 29;
            this.barXLeftAndRight.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonStackWindow_ImageOptions_LargeImage;
            this.barXLeftAndRight.Name = "barXLeftAndRight";
            this.barXLeftAndRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barXLeftAndRight_ItemClick);
            // 
            // barBtnX2UpAndDown
            // 
            this.barBtnX2UpAndDown.Caption = "上下打开";
            this.barBtnX2UpAndDown.Id = 30;
            this.barBtnX2UpAndDown.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonBilayerTile_ImageOptions_LargeImage;
            this.barBtnX2UpAndDown.Name = "barBtnX2UpAndDown";
            this.barBtnX2UpAndDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnX2UpAndDown_ItemClick);
            // 
            // barBtnX2Leveling
            // 
            this.barBtnX2Leveling.Caption = "横向均分";
            this.barBtnX2Leveling.Id = 31;
            this.barBtnX2Leveling.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonVerticalTile_ImageOptions_LargeImage;
            this.barBtnX2Leveling.Name = "barBtnX2Leveling";
            this.barBtnX2Leveling.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnX2Leveling_ItemClick);
            // 
            // barBtnY2Leveling
            // 
            this.barBtnY2Leveling.Caption = "纵向均分";
            this.barBtnY2Leveling.Id = 32;
            this.barBtnY2Leveling.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonHorizontalTile_ImageOptions_LargeImage;
            this.barBtnY2Leveling.Name = "barBtnY2Leveling";
            this.barBtnY2Leveling.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnY2Leveling_ItemClick);
            // 
            // barBtnFileOverlap
            // 
            this.barBtnFileOverlap.Caption = "叠加比较";
            this.barBtnFileOverlap.Id = 33;
            this.barBtnFileOverlap.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonOverlay_ImageOptions_LargeImage;
            this.barBtnFileOverlap.Name = "barBtnFileOverlap";
            this.barBtnFileOverlap.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barBtnFileOverlap.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFileOverlap_ItemClick);
            // 
            // barBtnRelativeComparison
            // 
            this.barBtnRelativeComparison.Caption = "相对比较";
            this.barBtnRelativeComparison.Id = 34;
            this.barBtnRelativeComparison.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonAbreastCompare_ImageOptions_LargeImage;
            this.barBtnRelativeComparison.Name = "barBtnRelativeComparison";
            this.barBtnRelativeComparison.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFullControl_ItemClick);
            // 
            // barBtnMulFileBatch
            // 
            this.barBtnMulFileBatch.Caption = "加载文件夹";
            this.barBtnMulFileBatch.Id = 76;
            this.barBtnMulFileBatch.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonOpenDirectory_ImageOptions_LargeImage;
            this.barBtnMulFileBatch.Name = "barBtnMulFileBatch";
            this.barBtnMulFileBatch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnMulFileBatch_ItemClick);
            // 
            // barPageSize
            // 
            this.barPageSize.Id = 111;
            this.barPageSize.Name = StringTable.Get(17156);
            this.barPageSize.ShowImageInToolbar = false;
            // 
            // barBtnGoSupport
            // 
            this.barBtnGoSupport.Caption = "远程技术支持";
            this.barBtnGoSupport.Id = 113;
            this.barBtnGoSupport.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonSignView_ImageOptions_LargeImage;
            this.barBtnGoSupport.Name = "barBtnGoSupport";
            this.barBtnGoSupport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnGoSupport_ItemClick);
            // 
            // barBtnVirtualMerge
            // 
            this.barBtnVirtualMerge.Caption = "PDF组合";
            this.barBtnVirtualMerge.Id = 114;
            this.barBtnVirtualMerge.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(17248))));
            this.barBtnVirtualMerge.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(17312))));
            this.barBtnVirtualMerge.Name = "barBtnVirtualMerge";
            this.barBtnVirtualMerge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnVirtualMerge_ItemClick);
            // 
            // barBtnVirtualTrim
            // 
            this.barBtnVirtualTrim.Caption = "PDF拆分";
            this.barBtnVirtualTrim.Id = 115;
            this.barBtnVirtualTrim.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(17426))));
            this.barBtnVirtualTrim.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(17490))));
            this.barBtnVirtualTrim.Name = "barBtnVirtualTrim";
            this.barBtnVirtualTrim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPDFSplit_ItemClick);
            // 
            // barBtnPrinter
            // 
            this.barBtnPrinter.Caption = "打印";
            this.barBtnPrinter.Id = 116;
            this.barBtnPrinter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(17600))));
            this.barBtnPrinter.Name = "barBtnPrinter";
            this.barBtnPrinter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrinter_ItemClick);
            // 
            // pageHome
            // 
            this.pageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.groupFile});
            this.pageHome.KeyTip = "H";
            this.pageHome.Name = "pageHome";
            this.pageHome.Text = "文件";
            // 
            // groupFile
            // 
            this.groupFile.ItemLinks.Add(this.barBtnFileOpen);
            this.groupFile.ItemLinks.Add(this.barBtnMulFileBatch);
            this.groupFile.ItemLinks.Add(this.barBtnHistoryMultiFunction);
            this.groupFile.ItemLinks.Add(this.barBtnCloseFile);
            this.groupFile.Name = StringTable.Get(17734);
            this.groupFile.Text = StringTable.Get(17770);
            // 
            // barBtnHistoryMultiFunction
            // 
            this.barBtnHistoryMultiFunction.Caption = StringTable.Get(17778);
            this.barBtnHistoryMultiFunction.Id = 4;
            this.barBtnHistoryMultiFunction.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonOpenFileHistory_ImageOptions_LargeImage;
            this.barBtnHistoryMultiFunction.Name = StringTable.Get(17792);
            this.barBtnHistoryMultiFunction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFileHistory_ItemClick);
            // 
            // pageView
            // 
            this.pageView.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.groupRotateZoom,
            this.groupView,
            this.groupViewMode});
            this.pageView.KeyTip = "V";
            this.pageView.Name = "pageView";
            this.pageView.Text = "显示 / 比较";
            // 
            // groupRotateZoom
            // 
            this.groupRotateZoom.ItemLinks.Add(this.barSubRotate);
            this.groupRotateZoom.ItemLinks.Add(this.barSubZoom);
            this.groupRotateZoom.Name = StringTable.Get(17884);
            this.groupRotateZoom.Text = StringTable.Get(17922);
            // 
            // barSubRotate
            // 
            this.barSubRotate.Caption = StringTable.Get(17930);
            this.barSubRotate.Id = 57;
            this.barSubRotate.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonRotate_ImageOptions_LargeImage;
            this.barSubRotate.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRotateCounterclockwise),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRotateClockwise)});
            this.barSubRotate.Name = StringTable.Get(17938);
            // 
            // barBtnRotateCounterclockwise
            // 
            this.barBtnRotateCounterclockwise.Caption = "逆时针";
            this.barBtnRotateCounterclockwise.Id = 17;
            this.barBtnRotateCounterclockwise.ImageOptions.Image = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonAntiClockwise_ImageOptions_Image;
            this.barBtnRotateCounterclockwise.Name = "barBtnRotateCounterclockwise";
            this.barBtnRotateCounterclockwise.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRotateCounterclockwise_ItemClick);
            // 
            // barBtnRotateClockwise
            // 
            this.barBtnRotateClockwise.Caption = "顺时针";
            this.barBtnRotateClockwise.Id = 16;
            this.barBtnRotateClockwise.ImageOptions.Image = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonClockwise_ImageOptions_Image;
            this.barBtnRotateClockwise.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonClockwise_ImageOptions_LargeImage;
            this.barBtnRotateClockwise.Name = "barBtnRotateClockwise";
            this.barBtnRotateClockwise.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRotateClockwise_ItemClick);
            // 
            // barSubZoom
            // 
            this.barSubZoom.Caption = StringTable.Get(13956);
            this.barSubZoom.Id = 59;
            this.barSubZoom.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.menuOriginal_ImageOptions_LargeImage;
            this.barSubZoom.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnViewZoomOut),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnViewZoomIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnFileFitSuit)});
            this.barSubZoom.Name = StringTable.Get(18062);
            // 
            // barBtnViewZoomOut
            // 
            this.barBtnViewZoomOut.Caption = "缩小";
            this.barBtnViewZoomOut.Id = 19;
            this.barBtnViewZoomOut.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.menuToolZoomOut_ImageOptions_Image;
            this.barBtnViewZoomOut.Name = StringTable.Get(18086);
            this.barBtnViewZoomOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFileZoomIn_ItemClick);
            // 
            // barBtnViewZoomIn
            // 
            this.barBtnViewZoomIn.Caption = "放大";
            this.barBtnViewZoomIn.Id = 18;
            this.barBtnViewZoomIn.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.menuToolZoomIn_ImageOptions_Image;
            this.barBtnViewZoomIn.Name = StringTable.Get(18116);
            this.barBtnViewZoomIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFileZoomOut_ItemClick);
            // 
            // barBtnFileFitSuit
            // 
            this.barBtnFileFitSuit.Caption = "自适应";
            this.barBtnFileFitSuit.Id = 1;
            this.barBtnFileFitSuit.Name = "barBtnFileFitSuit";
            this.barBtnFileFitSuit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFileFitSuit_ItemClick);
            // 
            // groupView
            // 
            this.groupView.ItemLinks.Add(this.barBtnShowCataLog);
            this.groupView.Name = "groupView";
            this.groupView.Text = StringTable.Get(18220);
            // 
            // barBtnShowCataLog
            // 
            this.barBtnShowCataLog.Caption = "虚拟文件夹";
            this.barBtnShowCataLog.Id = 56;
            this.barBtnShowCataLog.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonFileView_ImageOptions_LargeImage;
            this.barBtnShowCataLog.Name = "barBtnShowCataLog";
            this.barBtnShowCataLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnShowCataLog_ItemClick);
            // 
            // groupViewMode
            // 
            this.groupViewMode.ItemLinks.Add(this.barBtnProtectEyeModel);
            this.groupViewMode.ItemLinks.Add(this.barBtnFullScreen);
            this.groupViewMode.ItemLinks.Add(this.barBtnMulti);
            this.groupViewMode.Name = StringTable.Get(18276);
            this.groupViewMode.Text = StringTable.Get(18312);
            // 
            // barBtnProtectEyeModel
            // 
            this.barBtnProtectEyeModel.Caption = "护眼模式";
            this.barBtnProtectEyeModel.Id = 52;
            this.barBtnProtectEyeModel.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonProtectEyeModel_ImageOptions_LargeImage;
            this.barBtnProtectEyeModel.Name = "barBtnProtectEyeModel";
            this.barBtnProtectEyeModel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnProtectEyeModel_ItemClick);
            // 
            // barBtnFullScreen
            // 
            this.barBtnFullScreen.Caption = "全屏";
            this.barBtnFullScreen.Id = 53;
            this.barBtnFullScreen.ImageOptions.LargeImage = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonFullScreen_ImageOptions_LargeImage;
            this.barBtnFullScreen.Name = "barBtnFullScreen";
            this.barBtnFullScreen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFullScreen_ItemClick);
            // 
            // barBtnMulti
            // 
            this.barBtnMulti.Caption = "开启多线程";
            this.barBtnMulti.Id = 47;
            this.barBtnMulti.Name = "barBtnMulti";
            this.barBtnMulti.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barBtnMulti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnMulti_ItemClick);
            // 
            // pageWindow
            // 
            this.pageWindow.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.groupChildWindows,
            this.groupTileWindows,
            this.groupLRelativeCompare});
            this.pageWindow.KeyTip = "W";
            this.pageWindow.Name = "pageWindow";
            this.pageWindow.Text = "窗口";
            // 
            // groupChildWindows
            // 
            this.groupChildWindows.ItemLinks.Add(this.barNewWindow);
            this.groupChildWindows.ItemLinks.Add(this.barChildClose);
            this.groupChildWindows.ItemLinks.Add(this.barChildCloseAll);
            this.groupChildWindows.Name = "groupChildWindows";
            this.groupChildWindows.Text = StringTable.Get(18524);
            this.groupChildWindows.Visible = false;
            // 
            // groupTileWindows
            // 
            this.groupTileWindows.ItemLinks.Add(this.barXLeftAndRight);
            this.groupTileWindows.ItemLinks.Add(this.barBtnX2UpAndDown);
            this.groupTileWindows.ItemLinks.Add(this.barBtnX2Leveling);
            this.groupTileWindows.ItemLinks.Add(this.barBtnY2Leveling);
            this.groupTileWindows.ItemLinks.Add(this.barBtnFileOverlap, StringTable.Get(18532));
            this.groupTileWindows.Name = StringTable.Get(18538);
            this.groupTileWindows.Text = StringTable.Get(10224);
            // 
            // groupLRelativeCompare
            // 
            this.groupLRelativeCompare.ItemLinks.Add(this.barBtnRelativeComparison);
            this.groupLRelativeCompare.Name = "groupLRelativeCompare";
            this.groupLRelativeCompare.ShowCaptionButton = false;
            this.groupLRelativeCompare.Text = StringTable.Get(18614);
            // 
            // pageTools
            // 
            this.pageTools.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.groupTools});
            this.pageTools.Name = StringTable.Get(18622);
            this.pageTools.Text = StringTable.Get(18648);
            // 
            // groupTools
            // 
            this.groupTools.ItemLinks.Add(this.barBtnVirtualMerge);
            this.groupTools.ItemLinks.Add(this.barBtnVirtualTrim);
            this.groupTools.ItemLinks.Add(this.barBtnPrinter);
            this.groupTools.Name = StringTable.Get(18666);
            this.groupTools.Text = StringTable.Get(18666);
            // 
            // pageHelp
            // 
            this.pageHelp.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.groupHelp});
            this.pageHelp.KeyTip = StringTable.Get(18702);
            this.pageHelp.Name = StringTable.Get(18708);
            this.pageHelp.Text = StringTable.Get(18734);
            // 
            // groupHelp
            // 
            this.groupHelp.ItemLinks.Add(this.barBtnSetting);
            this.groupHelp.ItemLinks.Add(this.barBtnProductGuidenceManual);
            this.groupHelp.ItemLinks.Add(this.barBtnAuthorizationMangement);
            this.groupHelp.ItemLinks.Add(this.barBtnCheckVersion);
            this.groupHelp.ItemLinks.Add(this.barBtnGoSupport);
            this.groupHelp.Name = StringTable.Get(18748);
            this.groupHelp.Text = StringTable.Get(12524);
            // 
            // barBtnSetting
            // 
            this.barBtnSetting.Caption = "设置";
            this.barBtnSetting.Id = 106;
            this.barBtnSetting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(18794))));
            this.barBtnSetting.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(18862))));
            this.barBtnSetting.Name = "barBtnSetting";
            this.barBtnSetting.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barBtnSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSetting_ItemClick);
            // 
            // barBtnProductGuidenceManual
            // 
            this.barBtnProductGuidenceManual.Caption = "产品引导说明";
            this.barBtnProductGuidenceManual.Id = 107;
            this.barBtnProductGuidenceManual.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(18982))));
            this.barBtnProductGuidenceManual.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(19046))));
            this.barBtnProductGuidenceManual.Name = "barBtnProductGuidenceManual";
            this.barBtnProductGuidenceManual.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barBtnProductGuidenceManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnProductGuidenceManual_ItemClick);
            // 
            // barBtnAuthorizationMangement
            // 
            this.barBtnAuthorizationMangement.Caption = "授权管理";
            this.barBtnAuthorizationMangement.Id = 108;
            this.barBtnAuthorizationMangement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(19158))));
            this.barBtnAuthorizationMangement.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(19226))));
            this.barBtnAuthorizationMangement.Name = "barBtnAuthorizationMangement";
            this.barBtnAuthorizationMangement.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barBtnAuthorizationMangement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAuthorizationMangement_ItemClick);
            // 
            // repPageNumEditor
            // 
            this.repPageNumEditor.AutoHeight = false;
            this.repPageNumEditor.Mask.EditMask = "[0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9]";
            this.repPageNumEditor.Name = "repPageNumEditor";
            // 
            // repZoomLevelEdit
            // 
            this.repZoomLevelEdit.AutoHeight = false;
            this.repZoomLevelEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repZoomLevelEdit.Name = "repZoomLevelEdit";
            // 
            // barPreView
            // 
            this.barPreView.Caption = "skinRibbonGalleryBarItem1";
            this.barPreView.Id = 22;
            this.barPreView.Name = "barPreView";
            // 
            // barButtonItem84
            // 
            this.barButtonItem84.Id = 84;
            this.barButtonItem84.Name = StringTable.Get(19528);
            // 
            // barButtonItem85
            // 
            this.barButtonItem85.Id = 85;
            this.barButtonItem85.Name = StringTable.Get(19558);
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Id = 9;
            this.barButtonItem9.Name = StringTable.Get(19582);
            // 
            // barBtnClearStampsAndAnnot
            // 
            this.barBtnClearStampsAndAnnot.Id = 86;
            this.barBtnClearStampsAndAnnot.Name = "barBtnClearStampsAndAnnot";
            // 
            // barButtonItem87
            // 
            this.barButtonItem87.Id = 87;
            this.barButtonItem87.Name = StringTable.Get(19650);
            // 
            // barButtonItem88
            // 
            this.barButtonItem88.Id = 88;
            this.barButtonItem88.Name = StringTable.Get(19694);
            // 
            // barButtonItem89
            // 
            this.barButtonItem89.Id = 89;
            this.barButtonItem89.Name = StringTable.Get(19728);
            // 
            // barButtonItem90
            // 
            this.barButtonItem90.Id = 90;
            this.barButtonItem90.Name = StringTable.Get(19762);
            // 
            // barButtonItem91
            // 
            this.barButtonItem91.Id = 91;
            this.barButtonItem91.Name = StringTable.Get(19802);
            // 
            // barButtonItem92
            // 
            this.barButtonItem92.Id = 92;
            this.barButtonItem92.Name = StringTable.Get(19832);
            // 
            // barButtonItem93
            // 
            this.barButtonItem93.Id = 93;
            this.barButtonItem93.Name = StringTable.Get(19856);
            // 
            // barButtonItem94
            // 
            this.barButtonItem94.Id = 94;
            this.barButtonItem94.Name = StringTable.Get(19890);
            // 
            // barBtnFailSafeFile
            // 
            this.barBtnFailSafeFile.Id = 95;
            this.barBtnFailSafeFile.Name = "barBtnFailSafeFile";
            // 
            // barBtnFileSaveAs
            // 
            this.barBtnFileSaveAs.Caption = "另存为";
            this.barBtnFileSaveAs.Id = 10;
            this.barBtnFileSaveAs.ImageOptions.Image = global::ZENTANOR.PSeeScan.Properties.Resources.ribbonExportToPdf_ImageOptions_Image;
            this.barBtnFileSaveAs.Name = "barBtnFileSaveAs";
            this.barBtnFileSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFileSaveAs_ItemClick);
            // 
            // barButtonItem96
            // 
            this.barButtonItem96.Id = 96;
            this.barButtonItem96.Name = StringTable.Get(20032);
            // 
            // barBtnFileSingle
            // 
            this.barBtnFileSingle.Caption = StringTable.Get(20068);
            this.barBtnFileSingle.Id = 34;
            this.barBtnFileSingle.Name = StringTable.Get(20068);
            // 
            // barButtonItem100
            // 
            this.barButtonItem100.Id = 100;
            this.barButtonItem100.Name = StringTable.Get(20100);
            // 
            // barButtonItem101
            // 
            this.barButtonItem101.Id = 101;
            this.barButtonItem101.Name = StringTable.Get(20138);
            // 
            // barButtonItem48
            // 
            this.barButtonItem48.Id = 48;
            this.barButtonItem48.Name = StringTable.Get(20170);
            // 
            // barButtonItem102
            // 
            this.barButtonItem102.Id = 102;
            this.barButtonItem102.Name = StringTable.Get(20202);
            // 
            // barButtonItem103
            // 
            this.barButtonItem103.Id = 103;
            this.barButtonItem103.Name = StringTable.Get(20234);
            // 
            // barButtonItem104
            // 
            this.barButtonItem104.Id = 104;
            this.barButtonItem104.Name = StringTable.Get(20266);
            // 
            // barButtonItem55
            // 
            this.barButtonItem55.Id = 55;
            this.barButtonItem55.Name = StringTable.Get(20306);
            // 
            // barButtonItem105
            // 
            this.barButtonItem105.Id = 105;
            this.barButtonItem105.Name = StringTable.Get(20350);
            // 
            // popupHistory
            // 
            this.popupHistory.Name = StringTable.Get(20378);
            this.popupHistory.Ribbon = this.ribbonControl;
            // 
            // wFileViewer
            // 
            this.wFileViewer.EnableRaisingEvents = true;
            this.wFileViewer.SynchronizingObject = this;
            // 
            // secondChildFile
            // 
            this.secondChildFile.Name = "secondChildFile";
            this.secondChildFile.Ribbon = this.ribbonControl;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // barButtonItemUnused1
            // 
            this.barButtonItemUnused1.Id = -1;
            this.barButtonItemUnused1.Name = StringTable.Get(20452);
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.Name = StringTable.Get(20502);
            // 
            // barButtonItemUnused2
            // 
            this.barButtonItemUnused2.Id = -1;
            this.barButtonItemUnused2.Name = StringTable.Get(20550);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = StringTable.Get(20582);
            this.ribbonPage2.Text = StringTable.Get(20582);
            // 
            // printDialog1
            // 
            this.printDialog1.AllowSomePages = true;
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // PDFViewer
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(1122, 663);
            this.Controls.Add(this.ribbonControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PDFViewer";
            this.Ribbon = this.ribbonControl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = StringTable.Get(20632);
            this.Text = "PDF工具";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_Main_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repZoomLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPageEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPageNumEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repZoomLevelEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wFileViewer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondChildFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
