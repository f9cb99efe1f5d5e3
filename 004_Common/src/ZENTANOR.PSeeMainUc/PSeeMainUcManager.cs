/*
 * A WinForms user control that pairs a DotNETViewer document view on the right with a docked
 * folder panel on the left, where each tab holds a tree list of files. Folder tabs are rebuilt
 * from the directories saved in AppSetting.Setting when the viewer is initialised, and tabs
 * opened, closed or cleared here are written back to that setting. Clicking a file node, dropping
 * files, or the viewer's own LocateAndOpen callback all end in ExecuteOpenFileHelper, which opens
 * the file in MyViewer and caches per-document state. Right-clicking a node builds a context menu,
 * and MenuItem_Click dispatches its items by comparing captions. MyViewer stays null until the
 * constructor or OnLoad has run DotNETViewerInit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Menu;
using DevExpress.Utils.Menu;
using ZENTANOR.Common.PSee;
using ZENTANOR.Common.WinForms;
using DotNETViewerComponent;
using DevExpress.XtraTreeList;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList.Columns;
using ZENTANOR.Common.Shared;
using EAULc2t3lerVAGKI4Jb;
namespace ZENTANOR.PSeeMainUc
{
	/// <summary>
	/// The designer fields (components, dockManager1, the panels and printDialog1) are declared
	/// near the end of the class and created in InitializeComponent, which must run before any
	/// other member touches them.
	/// </summary>
	public class PSeeMainUcManager : DevExpress.XtraEditors.XtraUserControl
	{
		#region 适配DotNetViewer属性
		/// <summary>
		/// Backing field for MyViewer; it is null until CreateDotNetViewerControl runs.
		/// </summary>
		private DotNETViewer _myViewer;
		/// <summary>
		/// Passed to the DotNETViewer constructor; nothing in this class sets it to anything but
		/// true.
		/// </summary>
		private bool _canDuplicate = true;
		/// <summary>
		/// When true the viewer is built in OnLoad; when false it is built in the constructor.
		/// </summary>
		private bool _isInitWhenOnLoad = true;
		/// <summary>
		/// The setter only stores the reference; it neither adds the viewer to panelMainView nor
		/// hooks DocViewLocateAndOpen, which only CreateDotNetViewerControl does.
		/// </summary>
		public DotNETViewer MyViewer
		{
			get { return _myViewer; }
			set { _myViewer = value; }
		}
		/// <summary>
		/// These getters expose designer-created controls so a hosting form can reach the folder
		/// panel, the viewer panel and the tab strip.
		/// </summary>
		public DevExpress.XtraBars.Docking.DockPanel DockPanelFolder
		{
			get { return dockPanelFolder1; }
		}
		public DevExpress.XtraEditors.PanelControl PanelMainView
		{
			get { return panelMainView; }
		}
		public DevExpress.XtraTab.XtraTabControl DockPanelFolderTabControl
		{
			get { return dockPanelFolder1XtraTabControl; }
		}
#endregion

		/// <summary>
		/// InitializeComponent must come first because DotNETViewerInit adds the viewer to
		/// panelMainView and fills dockPanelFolder1XtraTabControl; passing false builds the viewer
		/// immediately so it exists before the control is shown.
		/// </summary>
		public PSeeMainUcManager(bool isInitWhenOnLoad = true)
		{
			_canDuplicate = true;
			_isInitWhenOnLoad = true;
			InitializeComponent();

			_isInitWhenOnLoad = isInitWhenOnLoad;
			if (!_isInitWhenOnLoad) DotNETViewerInit();
		}

		/// <summary>
		/// Creates the viewer, then rebuilds the folder tabs from the saved directory list and
		/// reselects the last directory; it runs once, from either the constructor or OnLoad.
		/// </summary>
		private void DotNETViewerInit()
		{
			CreateDotNetViewerControl();
			InitializationDockPanel();
		}

		/// <summary>
		/// base.OnLoad raises the Load event before DotNETViewerInit, so in deferred mode Load
		/// subscribers still see MyViewer as null.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (_isInitWhenOnLoad) DotNETViewerInit();
		}

		/// <summary>
		/// With no usable name (null, empty or whitespace) it calls the parameterless
		/// MyViewer.OpenFile and, on success, lists the opened file in the loose-file tab; with a
		/// name that differs from MyViewer.DocumentName it opens that path; with the name of the
		/// document already shown it opens nothing and returns false.
		/// </summary>
		public bool ExecuteOpenFileHelper(string strFileName = "")
		{
			bool bLoaded = false;
			if (strFileName == null || strFileName.Trim().Length <= 0)
			{
				bLoaded = MyViewer.OpenFile();
				if (bLoaded)
				{
					string fileName = MyViewer.DocView.OriginalFileName;
					// Flag 1 only adds the node; flag 2 would open the first node again.
					AddFilesToVirtualFolder(new string[] { fileName },1);
				}

			}
			else if (MyViewer.DocumentName != strFileName)
			{
				//设置前一个文档缓存
				MyViewer.DocumentStationToSetting();
				// DocumentStationToSetting runs before OpenFile so the outgoing document's state
				// is stored before it is replaced.
				bLoaded = MyViewer.OpenFile(strFileName);
			}

			//判断是否缓存此文档的信息
			if (bLoaded) { MyViewer.SettingToDocumentStation(strFileName); }
			// Calling this twice with the same path returns true the first time and false the
			// second, because the second call skips both branches.
			return bLoaded;
		}

		/// <summary>
		/// Hooking DocView.LocateAndOpen lets the viewer route its own open requests through
		/// LocateAndOpenPdf, so the matching folder tab and node get selected too.
		/// </summary>
		private void CreateDotNetViewerControl()
		{
			//实例化一个控件
			this.MyViewer = new DotNETViewer(_canDuplicate);
			this.MyViewer.DocView.LocateAndOpen = DocViewLocateAndOpen;
			this.MyViewer.Location = new System.Drawing.Point(0, 0);
			this.MyViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			// Docked Fill inside panelMainView, so the viewer takes up the whole right-hand panel.
			this.panelMainView.Controls.Add(this.MyViewer);
		}

		/// <summary>
		/// Keeps one tab, captioned ilERFh7RAf(321750), for files added individually. Each file
		/// that is not hidden becomes one node whose Tag holds its full path; a path already listed
		/// is refocused instead of added again. Event handlers are attached only when the tab is
		/// first created, so repeated calls don't stack them. Flag 2 opens the first node
		/// afterwards.
		/// </summary>
		public void AddFilesToVirtualFolder(string[] files,int flag)
		{
			// SingleOrDefault assumes at most one tab carries this caption.
			var vfTabPage = this.dockPanelFolder1XtraTabControl.TabPages.SingleOrDefault(tab => tab.Text == IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321750));
			ZENTANOR.Common.WinForms.TreeListEx treeList1;
			// Captured before vfTabPage is reassigned, so the handler attachments below happen
			// only for a freshly created page.
			bool isNewPage = vfTabPage == null;
			if (vfTabPage == null)
			{
				vfTabPage = new XtraTabPage();
				vfTabPage.Text = IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321750);
				this.dockPanelFolder1XtraTabControl.TabPages.Add(vfTabPage);

				treeList1 = new ZENTANOR.Common.WinForms.TreeListEx();
				var nodeColumn = treeList1.Columns.Add();
				nodeColumn.Name = IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321762);
				nodeColumn.Visible = true;
				nodeColumn.Caption = IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321784);
			}
			else
			{
				// An existing loose-file tab is expected to hold its tree list at Controls[0].
				treeList1 = vfTabPage.Controls[0] as ZENTANOR.Common.WinForms.TreeListEx;
			}
			treeList1.OptionsSelection.MultiSelect = true;
			dockPanelFolder1XtraTabControl.SelectedTabPage = vfTabPage;
			treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
			treeList1.SetTreeListProperty();
			treeList1.OptionsView.ShowIndicator = true;
			if (isNewPage) treeList1.CustomDrawNodeIndicator += TreeList_CustomDrawNodeIndicator;
			vfTabPage.Controls.Add(treeList1);
			// Files are sorted with MyDateSorter before they are appended, and each one is focused
			// in turn, so the last file in sorted order ends up focused; with three files the node
			// for files[2] keeps focus.
			Array.Sort(files, new ZENTANOR.Common.PSee.PSeeComFunction.MyDateSorter());
			foreach (var file in files)
			{
				var pdf = new FileInfo(file);
				// Hidden files are skipped here, as in AddFolderFilesToVirtual.
				if ((pdf.Attributes & System.IO.FileAttributes.Hidden) != System.IO.FileAttributes.Hidden)
				{
					//判断是不是已经添加到节点
					var node = treeList1.Nodes.SingleOrDefault(s => s.Tag as string == pdf.FullName);
					if (node == null)
					{
						node = treeList1.AppendNode(new object[] { pdf.Name }, null);
					}
					node.Tag = pdf.FullName;
					treeList1.FocusedNode = node;
				}
			}

			// A plain left click on a cell opens its file. Ctrl or Shift returns early, so
			// multi-select clicks only change the selection, and exceptions are reported through
			// MessageShow instead of escaping the event.
			if (isNewPage) treeList1.MouseClick += delegate (object sender, System.Windows.Forms.MouseEventArgs e)
							{
								try
								{
									if ((System.Windows.Forms.Control.ModifierKeys & System.Windows.Forms.Keys.Control) == System.Windows.Forms.Keys.Control)
									{
										return;
									}
									if ((System.Windows.Forms.Control.ModifierKeys & System.Windows.Forms.Keys.Shift) == System.Windows.Forms.Keys.Shift)
									{
										return;
									}
									if (e.Button == System.Windows.Forms.MouseButtons.Left)
									{
										var hitInfo = treeList1.CalcHitInfo(e.Location);
										if (hitInfo.HitInfoType == HitInfoType.Cell)
										{
											OpenNodeFile(hitInfo.Node);
										}
									}
								}
								catch (Exception ex)
								{
									MessageShow.ExceptionInfo(ex.Message);
								}
							};
			// Each right click builds a new TreeListMenu. It is shown only when the cursor is over
			// a node, and every item carries that node in Tag for MenuItem_Click.
			if (isNewPage) treeList1.MouseUp += delegate (object sender, System.Windows.Forms.MouseEventArgs e)
						{
							if (e.Button == System.Windows.Forms.MouseButtons.Right)
							{
								var treeNode = treeList1.GetNodeAt(e.Location);
								TreeListMenu menu = new TreeListMenu(treeList1);
								if (treeNode != null)
								{
									var miSort = new DXMenuItem(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321872), null, ZENTANOR.Common.PSee.PSeeComFunction.LoadImage(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(322446)));
									miSort.BeginGroup = true;
									miSort.Tag = treeNode;
									menu.Items.Add(miSort);

									var miOrigin = new DXMenuItem(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321880), MenuItem_Click, ZENTANOR.Common.PSee.PSeeComFunction.LoadImage(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(322446)));
									miOrigin.BeginGroup = true;
									miOrigin.Tag = treeNode;
									menu.Items.Add(miOrigin);

									var miMerge = new DXMenuItem(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321892), MenuItem_Click, ZENTANOR.Common.PSee.PSeeComFunction.LoadImage(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(322488)));
									miMerge.BeginGroup = true;
									miMerge.Tag = treeNode;
									menu.Items.Add(miMerge);

									var miSplit = new DXMenuItem(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321906), MenuItem_Click, ZENTANOR.Common.PSee.PSeeComFunction.LoadImage(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(322532)));
									miSplit.BeginGroup = true;
									miSplit.Tag = treeNode;
									menu.Items.Add(miSplit);

									var miPrint = new DXMenuItem(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321920), MenuItem_Click, ZENTANOR.Common.PSee.PSeeComFunction.LoadImage(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(322576)));
									miPrint.BeginGroup = true;
									miPrint.Tag = treeNode;
									menu.Items.Add(miPrint);
									menu.Show(e.Location);
								}
							}
						};
			//打开第一个
			if (flag == 2)
			{
				// Nodes[0] is the earliest node appended to this tab, not necessarily one of the
				// files passed in this call.
				OpenNodeFile(treeList1.Nodes[0]);
				treeList1.SetFocusedNode(treeList1.Nodes[0]);
			}
		}
		/// <summary>
		/// Clears every tab, the loose-file tab included, and the whole saved directory list
		/// through RemoveOpenedDirectory.
		/// </summary>
		public void CloseAllOpenedFolder()
		{
			dockPanelFolder1XtraTabControl.TabPages.Clear();
			AppSetting.Setting.RemoveOpenedDirectory();
		}
		/// <summary>
		/// Scans the top-level nodes of every tab for an exact, case-sensitive Tag match. On a hit
		/// it selects that tab and focuses the node before opening the file. Without a hit the file
		/// is still opened but nothing in the panel changes. A null or empty path returns false.
		/// </summary>
		public bool LocateAndOpenPdf(string pdfPath)
		{
			if (!string.IsNullOrEmpty(pdfPath))
			{
				foreach (XtraTabPage tab in dockPanelFolder1XtraTabControl.TabPages)
				{
					// Every tab is expected to hold a TreeList at Controls[0].
					var treeList = tab.Controls[0] as TreeList;
					foreach (TreeListNode node in treeList.Nodes)
					{
						if (node.Tag as string == pdfPath)
						{
							dockPanelFolder1XtraTabControl.SelectedTabPage = tab;
							treeList.FocusedNode = node;
							return ExecuteOpenFileHelper(pdfPath);
						}
					}
				}
				return ExecuteOpenFileHelper(pdfPath);
			}
			return false;
		}
		/// <summary>
		/// Normalises the path to its full form; if that throws, a message is shown and the path is
		/// used as given. A tab whose TooltipTitle equals the path is just selected, without
		/// reloading its files. Otherwise a new tab is built and the path is saved as both an
		/// opened and the last selected directory.
		/// </summary>
		public void OpenNewFolder(string path)
		{
			if (string.IsNullOrEmpty(path))
			{
				return;
			}
			try
			{
				path = new DirectoryInfo(path).FullName;
			}
			catch (Exception path_e)
			{
				MessageShow.Information(path_e);
			}
			foreach (XtraTabPage tab in dockPanelFolder1XtraTabControl.TabPages)
			{
				// string.Equals is ordinal, so C:\Docs and c:\docs count as different folders and
				// get separate tabs.
				if (path.Equals(tab.TooltipTitle))
				{
					dockPanelFolder1XtraTabControl.SelectedTabPage = tab;
					AppSetting.Setting.LastSeleteDirectory = path;
					return;
				}
			}
			if (!string.IsNullOrEmpty(path))
			{
				var directory = new DirectoryInfo(path);
				var parent = directory.Parent;
				if (parent != null)
				{
					// A root such as C:\ has no parent, so the full path becomes the caption
					// instead.
					dockPanelFolder1.Text = parent.Name;
				}
				else
				{
					dockPanelFolder1.Text = path;
				}
			}
			// The overload returns null and adds no tab for a directory that doesn't exist, but
			// the path is still saved by the next two lines.
			AddFolderToVirtual(path);
			AppSetting.Setting.AddOpendDirectory(path);
			AppSetting.Setting.LastSeleteDirectory = path;
		}
		/// <summary>
		/// Marks the node for a file as Selected inside the tab of its directory. It neither
		/// switches to that tab nor moves focus, and the loose-file tab never matches because it
		/// has no TooltipTitle.
		/// </summary>
		private void SelectFileNode(string fullname)
		{
			if (string.IsNullOrEmpty(fullname))
			{
				return;
			}
			var pdf = new FileInfo(fullname);
			var tab = dockPanelFolder1XtraTabControl.TabPages.SingleOrDefault(w => pdf.Directory.FullName.Equals(w.TooltipTitle));
			if (tab != null)
			{
				TreeList treeList = null;
				if (tab.Controls.Count > 0)
					treeList = tab.Controls[0] as TreeList;
				if (treeList == null)
				{
					return;
				}
				// Nodes are only created by the adders in this class, which always set Tag.
				var node = treeList.Nodes.SingleOrDefault(s => fullname.Equals(s.Tag.ToString()));
				if (node != null)
					node.Selected = true;
			}
		}
		/// <summary>
		/// Selects the tab whose TooltipTitle exactly equals the path; with no match the current
		/// selection is left alone.
		/// </summary>
		private void SelectFolderTab(string directoryPath)
		{
			if (string.IsNullOrEmpty(directoryPath))
			{
				return;
			}
			foreach (XtraTabPage tab in dockPanelFolder1XtraTabControl.TabPages)
			{
				if (directoryPath.Equals(tab.TooltipTitle))
				{
					dockPanelFolder1XtraTabControl.SelectedTabPage = tab;
					return;
				}
			}
		}
		/// <summary>
		/// Removing the path from the saved list as well keeps the folder from being restored the
		/// next time the tabs are rebuilt.
		/// </summary>
		private void RemoveFolderTab(XtraTabPage tab)
		{
			if (tab != null)
			{
				dockPanelFolder1XtraTabControl.TabPages.Remove(tab);
				AppSetting.Setting.RemoveOpendDirectory(tab.TooltipTitle);
			}
		}
		/// <summary>
		/// Node Tag holds the full file path; going through ExecuteOpenFileHelper means clicking
		/// the document already shown opens nothing.
		/// </summary>
		private bool OpenNodeFile(TreeListNode node)
		{
			string filename = ""; ;
			filename = node.Tag.ToString();
			return ExecuteOpenFileHelper(filename);
		}
		/// <summary>
		/// Tabs are rebuilt before SelectFolderTab runs, since it can only select tabs that exist.
		/// </summary>
		private void InitializationDockPanel()
		{
			AddFolderToVirtual();
			SelectFolderTab(AppSetting.Setting.LastSeleteDirectory);
		}
		/// <summary>
		/// Acts only when a last file is recorded and IsOpenLastOpenFile is true; it needs
		/// MyViewer, so call it after DotNETViewerInit has run.
		/// </summary>
		public void OpenLastOpenFile()
		{
			if (!string.IsNullOrEmpty(AppSetting.Setting.LastOpenFile) && AppSetting.Setting.IsOpenLastOpenFile == true)
			{
				ExecuteOpenFileHelper(AppSetting.Setting.LastOpenFile);
				SelectFileNode(AppSetting.Setting.LastOpenFile);
			}
		}
		/// <summary>
		/// Clears every tab first, including the loose-file tab, then adds one tab per non-empty
		/// saved path; missing directories are skipped by the overload without a message.
		/// </summary>
		private void AddFolderToVirtual()
		{
			dockPanelFolder1XtraTabControl.TabPages.Clear();
			foreach (var item in AppSetting.Setting.OpendDirectorys)
			{
				if (!string.IsNullOrEmpty(item))
				{
					AddFolderToVirtual(item);
				}
			}
		}

		/// <summary>
		/// Clears the tab's nodes and reloads them from disk with the search pattern
		/// ilERFh7RAf(321792), in the order from PSeeComFunction.SortAsFileName and skipping hidden
		/// files. Files deleted since the last load disappear, and a vanished directory leaves the
		/// tab empty.
		/// </summary>
		private void AddFolderFilesToVirtual(XtraTabPage page)
		{
			TreeList treeList = null;
			if (page.Controls.Count > 0)
				treeList = page.Controls[0] as TreeList;
			if (treeList == null)
			{
				return;
			}
			treeList.Nodes.Clear();
			var directory = new DirectoryInfo(page.TooltipTitle);
			if (directory.Exists)
			{
				var fs = directory.GetFiles(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321792));
				foreach (var file in PSeeComFunction.SortAsFileName(fs))
				{
					if ((file.Attributes & System.IO.FileAttributes.Hidden) != System.IO.FileAttributes.Hidden)
					{
						var node = treeList.AppendNode(new object[] { file.Name }, null);
						node.Tag = file.FullName;
					}
				}
			}
		}

		/// <summary>
		/// Builds one folder tab with its tree list and returns it, or returns null when the
		/// directory doesn't exist.
		/// </summary>
		private XtraTabPage AddFolderToVirtual(string fullname)
		{
			var directory = new DirectoryInfo(fullname);
			if (directory.Exists)
			{
				var pageVirtual = new XtraTabPage();
				// Name comes from this DirectoryInfo instance's hash code; nothing in this class
				// looks tabs up by Name.
				pageVirtual.Name = directory.GetHashCode().ToString();
				// TooltipTitle carries the full path and is the key that OpenNewFolder,
				// SelectFolderTab, SelectFileNode and RemoveFolderTab match tabs on.
				pageVirtual.TooltipTitle = directory.FullName;
				// The caption is shortened by PSeeComFunction.Substring with a limit of 8; Tag
				// keeps the parent's name, which SelectedPageChanged shows as the panel caption.
				pageVirtual.Text = PSeeComFunction.Substring(directory.Name, 8, IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321014));
				if (directory.Parent != null)
				{
					pageVirtual.Tag = directory.Parent.Name;
				}
				this.dockPanelFolder1XtraTabControl.TabPages.Add(pageVirtual);

				var treeList = new ZENTANOR.Common.WinForms.TreeListEx();
				treeList.Dock = System.Windows.Forms.DockStyle.Fill;
				treeList.OptionsSelection.MultiSelect = true;
				// Same click rule as the loose-file tab, except the finally block posts a message
				// to the server on every click, including the Ctrl or Shift early returns.
				treeList.MouseClick += delegate (object sender, System.Windows.Forms.MouseEventArgs e)
								{
									try
									{
										if ((System.Windows.Forms.Control.ModifierKeys & System.Windows.Forms.Keys.Control) == System.Windows.Forms.Keys.Control)
										{
											return;
										}
										if ((System.Windows.Forms.Control.ModifierKeys & System.Windows.Forms.Keys.Shift) == System.Windows.Forms.Keys.Shift)
										{
											return;
										}
										if (e.Button == System.Windows.Forms.MouseButtons.Left)
										{
											var hitInfo = treeList.CalcHitInfo(e.Location);
											if (hitInfo.HitInfoType == HitInfoType.Cell)
											{
												OpenNodeFile(hitInfo.Node);
											}
										}
									}
									catch (Exception ex)
									{
										MessageShow.ExceptionInfo(ex.Message);
									}
									finally
									{
										PSeeComFunction.PostMessageToServer(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(322620));
									}
								};
				// The ilERFh7RAf(321872) item is created even over empty space, but menu.Show runs
				// only inside the node branch, so no menu appears there.
				treeList.MouseUp += delegate (object sender, System.Windows.Forms.MouseEventArgs e)
							{
								if (e.Button == System.Windows.Forms.MouseButtons.Right)
								{
									TreeListNode treeNode = treeList.GetNodeAt(e.Location);
									TreeListMenu menu = new TreeListMenu(treeList);
									var miSort = new DXMenuItem(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321872), MenuItem_Click, ZENTANOR.Common.PSee.PSeeComFunction.LoadImage(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(322446)));
									miSort.BeginGroup = true;
									miSort.Tag = treeNode;
									menu.Items.Add(miSort);
									if (treeNode != null)
									{
										var miOrigin = new DXMenuItem(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321880), MenuItem_Click, ZENTANOR.Common.PSee.PSeeComFunction.LoadImage(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(322446)));
										miOrigin.BeginGroup = true;
										miOrigin.Tag = treeNode;
										menu.Items.Add(miOrigin);

										var miMerge = new DXMenuItem(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321892), MenuItem_Click, ZENTANOR.Common.PSee.PSeeComFunction.LoadImage(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(322488)));
										miMerge.BeginGroup = true;
										miMerge.Tag = treeNode;
										menu.Items.Add(miMerge);

										var miSplit = new DXMenuItem(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321906), MenuItem_Click, ZENTANOR.Common.PSee.PSeeComFunction.LoadImage(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(322532)));
										miSplit.BeginGroup = true;
										miSplit.Tag = treeNode;
										menu.Items.Add(miSplit);

										var miPrint = new DXMenuItem(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321920), MenuItem_Click, ZENTANOR.Common.PSee.PSeeComFunction.LoadImage(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(322576)));
										miPrint.BeginGroup = true;
										miPrint.Tag = treeNode;
										menu.Items.Add(miPrint);
										menu.Show(e.Location);
									}
								}
							};
				// ShowIndicator is set after SetTreeListProperty so its true value stands whatever
				// that call configures.
				treeList.SetTreeListProperty();
				treeList.OptionsView.ShowIndicator = true;
				treeList.CustomDrawNodeIndicator += TreeList_CustomDrawNodeIndicator;
				TreeListColumn nodeColumn = treeList.Columns.Add();
				nodeColumn.Name = IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321762);
				nodeColumn.Visible = true;
				nodeColumn.Caption = IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321784);
				pageVirtual.Controls.Add(treeList);
				// Files are loaded only after the tree is on the page, because
				// AddFolderFilesToVirtual finds the tree through page.Controls[0].
				AddFolderFilesToVirtual(pageVirtual);
				PubMethod.WriteOpearte(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321806));
				return pageVirtual;
			}
			return null;
		}

		#region 菜单方法
		/// <summary>
		/// Draws a 1-based visible row number in each indicator cell and widens the column to 42
		/// once there are more than 99 nodes; with 150 nodes the width is 42 and the row at visible
		/// index 0 shows 1.
		/// </summary>
		private void TreeList_CustomDrawNodeIndicator(object sender, CustomDrawNodeIndicatorEventArgs e)
		{
			TreeList tmp = sender as TreeList;
			if (tmp != null)
			{
				tmp.IndicatorWidth = tmp.Nodes.Count > 99 ? 42 : 30;
				var objArgs = e.ObjectArgs as IndicatorObjectInfoArgs;
				if (objArgs != null)
				{
					objArgs.DisplayText = ((tmp.GetVisibleIndexByNode(e.Node)) + 1).ToString();
				}
			}
		}
		/// <summary>
		/// Dispatches on item.Caption against the same ilERFh7RAf keys used to build the menus, so
		/// a caption has to stay identical in both places for its branch to run.
		/// </summary>
		private void MenuItem_Click(object sender, EventArgs e)
		{
			DXMenuItem item = sender as DXMenuItem;
			if (item != null)
			{
				string caption = item.Caption;
				// Reloads the files of the currently selected tab from disk.
				if (caption == IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321872))
				{
					if (this.dockPanelFolder1XtraTabControl.SelectedTabPage != null)
					{
						AddFolderFilesToVirtual(this.dockPanelFolder1XtraTabControl.SelectedTabPage);
					}
				}
				else if (caption == IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321880))
				{
					// Passes the clicked node's file path to
					// AppSetting.Setting.UpDateDrawingLabel.
					if (item.Tag != null)
					{
						var treeNode = item.Tag as TreeListNode;
						if (treeNode != null)
						{
							AppSetting.Setting.UpDateDrawingLabel(treeNode.Tag.ToString());
						}
					}
				}
				else if (caption == IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321892))
				{
					// Collects the paths of all selected top-level nodes of the selected tab in
					// tree order, whichever node was right-clicked, before the licence check and
					// the modal PDFMerge MainForm.
					var selItems = new List<string>();
					var tree = (this.dockPanelFolder1XtraTabControl.SelectedTabPage.Controls[0] as TreeList);
					foreach (TreeListNode node in tree.Nodes)
					{
						if (node.Selected)
							selItems.Add(node.Tag.ToString());
					}
					if (!ZENTANOR.Common.PSee.PSeeComFunction.VerifyLisence())
					{
						MessageShow.Information(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(15718));
						return;
					}
					ZENTANOR.Common.PSee.PSeeComFunction.PostMessageToServer(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321934));
					ZENTANOR.PDFMerge.IText5.MainForm mainForm = new ZENTANOR.PDFMerge.IText5.MainForm(selItems, null, false);
					mainForm.ShowDialog();
				}
				else if (caption == IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321906))
				{
					// After the licence check, the PDFSplit MainForm is created for the clicked
					// file; a file with one page or fewer gets a message and no dialog.
					if (item.Tag != null)
					{
						var treeNode = item.Tag as TreeListNode;
						if (!ZENTANOR.Common.PSee.PSeeComFunction.VerifyLisence())
						{
							MessageShow.Information(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(15718));
							return;
						}
						ZENTANOR.Common.PSee.PSeeComFunction.PostMessageToServer(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(15814));
						ZENTANOR.PDFSplit.MainForm mainForm = new ZENTANOR.PDFSplit.MainForm(treeNode.Tag.ToString());
						if (mainForm.pdfPageCount <= 1)
						{
							MessageShow.Information(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321962));
							return;
						}
						mainForm.ShowDialog();
					}
				}
				else if (caption == IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321920))
				{
					// Loads the document through MyViewer and offers pages 1 to NumPages as both
					// the limits and the default range, so a 12-page file opens the dialog with
					// 1–12 preselected; printing happens only on OK.
					if (item.Tag != null)
					{
						var treeNode = item.Tag as TreeListNode;
						var pdfDoc = MyViewer.GetPDFDocByPath(treeNode.Tag.ToString());
						var pDoc = new System.Drawing.Printing.PrintDocument();
						pDoc.PrinterSettings.MinimumPage = 1;
						pDoc.PrinterSettings.MaximumPage = pdfDoc.NumPages;
						pDoc.PrinterSettings.FromPage = 1;
						pDoc.PrinterSettings.ToPage = pdfDoc.NumPages;
						printDialog1.Document = pDoc;
						if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
						{
							MyViewer.Print(pDoc, pdfDoc);
						}
					}
				}
			}
		}

		#endregion


		/// <summary>
		/// When the panel is floated it gets a fixed float size and a window centred on the screen;
		/// docked states are left alone.
		/// </summary>
		private void dockPanelFolder1_DockChanged(object sender, EventArgs e)
		{
			if (dockPanelFolder1.Dock == DevExpress.XtraBars.Docking.DockingStyle.Float)
			{
				System.Drawing.Size S = new System.Drawing.Size();
				S.Width = 595;
				S.Height = 842;
				dockPanelFolder1.FloatSize = S;
				dockPanelFolder1.FloatForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			}
		}

		/// <summary>
		/// Shows the selected tab's Tag as the panel caption and publishes its TooltipTitle as
		/// PSeeComVariable.CurSelectedFolder. With no selection, or a tab without Tag such as the
		/// loose-file tab or a root folder, the caption falls back to ilERFh7RAf(43134) and the
		/// folder to an empty string.
		/// </summary>
		private void dockPanelFolder1XtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			if (this.dockPanelFolder1XtraTabControl.SelectedTabPage != null && this.dockPanelFolder1XtraTabControl.SelectedTabPage.Tag != null)
			{
				this.dockPanelFolder1.Text = this.dockPanelFolder1XtraTabControl.SelectedTabPage.Tag.ToString();
				PSeeComVariable.CurSelectedFolder = this.dockPanelFolder1XtraTabControl.SelectedTabPage.TooltipTitle;
			}
			else
			{
				this.dockPanelFolder1.Text = IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(43134);
				PSeeComVariable.CurSelectedFolder = "";
			}

		}

		/// <summary>
		/// The header button whose Tag is ilERFh7RAf(321984) clears all tabs and the saved
		/// directories, the same effect as CloseAllOpenedFolder.
		/// </summary>
		private void dockPanelFolder1_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
		{
			if (e != null && e.Button != null)
			{
				var btn = e.Button as DevExpress.XtraBars.Docking.CustomHeaderButton;
				if (
					btn != null && btn.Tag.ToString() == IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321984))
				{
					this.dockPanelFolder1XtraTabControl.TabPages.Clear();
					DotNETViewerComponent.AppSetting.Setting.RemoveOpenedDirectory();
				}
			}
		}

		/// <summary>
		/// When PrevPage holds the page whose close button was pressed, only that tab is removed.
		/// Otherwise, after confirmation, every tab is removed through RemoveFolderTab, taking
		/// index 0 until none remain, with BeginUpdate and EndUpdate batching the redraws.
		/// </summary>
		private void dockPanelFolder1XtraTabControl_CloseButtonClick(object sender, EventArgs e)
		{
			DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs sx = e as DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs;
			if (sx != null)
			{
				if (sx.PrevPage != null && sx.PrevPage is XtraTabPage)
				{
					XtraTabPage page = sx.PrevPage as XtraTabPage;
					RemoveFolderTab(page);
				}
				else
				{
					if (dockPanelFolder1XtraTabControl.TabPages.Count > 0)
					{
						if (MessageShow.QuestionOKCancel(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(322028)))
						{
							this.dockPanelFolder1XtraTabControl.BeginUpdate();
							while (this.dockPanelFolder1XtraTabControl.TabPages.Count > 0)
							{
								RemoveFolderTab(this.dockPanelFolder1XtraTabControl.TabPages[0]);
							}
							this.dockPanelFolder1XtraTabControl.EndUpdate();
						}
					}
				}
			}
		}

		/// <summary>
		/// Accepts a drop only if every file's extension equals ilERFh7RAf(14714) exactly; a single
		/// mismatch shows a message and adds nothing. The last file in sorted order is opened
		/// first, then all files go into the loose-file tab. For a sorted drop of a, b, c, file c
		/// is opened and also ends up focused. Exceptions close the viewer's file, and the finally
		/// block always posts a message.
		/// </summary>
		private void dockPanelFolder1XtraTabControl_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			try
			{
				string[] files = (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);
				Array.Sort(files, new ZENTANOR.Common.PSee.PSeeComFunction.MyDateSorter());
				if (files.Length != 0)
				{
					bool bIsAllPdf = true;
					for (int i = 0; i < files.Length; i++)
					{
						if (Path.GetExtension(files[i]) != IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(14714))
						{
							System.Windows.Forms.MessageBox.Show(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(322052));
							bIsAllPdf = false;
							return;
						}
					}
					if (bIsAllPdf)
					{
						bool result = LocateAndOpenPdf(files[files.Length - 1]);
						AddFilesToVirtualFolder(files,1);
						if (result)
						{
							MyViewer.SettingToDocumentStation(files[0]);
						}
					}
				}
			}
			catch (Exception ex)
			{
				MyViewer.CloseFile();
				MessageShow.ExceptionInfo(ex.Message);
			}
			finally
			{
				PSeeComFunction.PostMessageToServer(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(322074));
			}
		}

		/// <summary>
		/// Move is allowed only for file drops; None refuses anything else.
		/// </summary>
		private void dockPanelFolder1XtraTabControl_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
				e.Effect = System.Windows.Forms.DragDropEffects.Move;
			else
				e.Effect = System.Windows.Forms.DragDropEffects.None;
		}

		/// <summary>
		/// Same rule as the tab strip, so files can also be dropped onto the viewer area.
		/// </summary>
		private void panelMainView_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
				e.Effect = System.Windows.Forms.DragDropEffects.Move;
			else
				e.Effect = System.Windows.Forms.DragDropEffects.None;

		}

		/// <summary>
		/// Same flow as dockPanelFolder1XtraTabControl_DragDrop; only the key posted in the finally
		/// block differs.
		/// </summary>
		private void panelMainView_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			try
			{
				string[] files = (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);
				Array.Sort(files, new ZENTANOR.Common.PSee.PSeeComFunction.MyDateSorter());
				if (files.Length != 0)
				{
					bool bIsAllPdf = true;
					for (int i = 0; i < files.Length; i++)
					{
						if (Path.GetExtension(files[i]) != IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(14714))
						{
							System.Windows.Forms.MessageBox.Show(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(322052));
							bIsAllPdf = false;
							return;
						}
					}
					if (bIsAllPdf)
					{
						bool result = LocateAndOpenPdf(files[files.Length - 1]);
						AddFilesToVirtualFolder(files,1);
						if (result)
						{
							MyViewer.SettingToDocumentStation(files[0]);
						}
					}
				}
			}
			catch (Exception ex)
			{
				MyViewer.CloseFile();
				MessageShow.ExceptionInfo(ex.Message);
			}
			finally
			{
				ZENTANOR.Common.PSee.PSeeComFunction.PostMessageToServer(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(322104));
			}

		}

		#region 组件设计器生成的代码

		/// <summary>
		/// Owns designer components such as dockManager1 and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private DevExpress.XtraBars.Docking.DockPanel dockPanelFolder1;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanelFolder1_Container;
		private DevExpress.XtraTab.XtraTabControl dockPanelFolder1XtraTabControl;
		private DevExpress.XtraEditors.PanelControl panelMainView;
		private System.Windows.Forms.PrintDialog printDialog1;

		/// <summary>
		/// Disposes the components container; child controls are disposed by the base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout: the folder panel docks left at 326 pixels wide and panelMainView fills
		/// the rest. Both the tab strip and panelMainView allow drops for the drag handlers, and
		/// close buttons appear in every tab header so CloseButtonClick fires per page.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions1 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PSeeMainUcManager));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject = new DevExpress.Utils.SerializableAppearanceObject();
			this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
			this.dockPanelFolder1 = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanelFolder1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.dockPanelFolder1XtraTabControl = new DevExpress.XtraTab.XtraTabControl();
			this.panelMainView = new DevExpress.XtraEditors.PanelControl();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
			this.dockPanelFolder1.SuspendLayout();
			this.dockPanelFolder1_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dockPanelFolder1XtraTabControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelMainView)).BeginInit();
			this.SuspendLayout();
			// 
			// dockManager1
			// 
			this.dockManager1.Form = this;
			this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
			this.dockPanelFolder1});
			this.dockManager1.TopZIndexControls.AddRange(new string[] {
			IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(35002),
			IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(35074),
			IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(35166),
			IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(35230),
			IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(35294),
			IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(35362),
			IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(35450),
			IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(35534),
			IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(35638),
			IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(35726)});
			// 
			// dockPanelFolder1
			// 
			this.dockPanelFolder1.Controls.Add(this.dockPanelFolder1_Container);
			customHeaderButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(322132))));
			this.dockPanelFolder1.CustomHeaderButtons.AddRange(new DevExpress.XtraBars.Docking2010.IButton[] {
			new DevExpress.XtraBars.Docking.CustomHeaderButton("", true, customHeaderButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(322210), -1, true, null, true, false, true, serializableAppearanceObject, IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(321984), -1)});
			this.dockPanelFolder1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
			this.dockPanelFolder1.ID = new System.Guid(IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(322228));
			this.dockPanelFolder1.Location = new System.Drawing.Point(0, 0);
			this.dockPanelFolder1.Name = IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(322304);
			this.dockPanelFolder1.OriginalSize = new System.Drawing.Size(326, 200);
			this.dockPanelFolder1.Size = new System.Drawing.Size(326, 454);
			this.dockPanelFolder1.Text = IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(18232);
			this.dockPanelFolder1.CustomButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.dockPanelFolder1_CustomButtonClick);
			this.dockPanelFolder1.DockChanged += new System.EventHandler(this.dockPanelFolder1_DockChanged);
			// 
			// dockPanelFolder1_Container
			// 
			this.dockPanelFolder1_Container.Controls.Add(this.dockPanelFolder1XtraTabControl);
			this.dockPanelFolder1_Container.Location = new System.Drawing.Point(4, 28);
			this.dockPanelFolder1_Container.Name = IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(43504);
			this.dockPanelFolder1_Container.Size = new System.Drawing.Size(317, 422);
			this.dockPanelFolder1_Container.TabIndex = 0;
			// 
			// dockPanelFolder1XtraTabControl
			// 
			this.dockPanelFolder1XtraTabControl.AllowDrop = true;
			this.dockPanelFolder1XtraTabControl.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
			this.dockPanelFolder1XtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dockPanelFolder1XtraTabControl.Location = new System.Drawing.Point(0, 0);
			this.dockPanelFolder1XtraTabControl.MultiLine = DevExpress.Utils.DefaultBoolean.True;
			this.dockPanelFolder1XtraTabControl.Name = IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(322338);
			this.dockPanelFolder1XtraTabControl.Size = new System.Drawing.Size(317, 422);
			this.dockPanelFolder1XtraTabControl.TabIndex = 0;
			this.dockPanelFolder1XtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.dockPanelFolder1XtraTabControl_SelectedPageChanged);
			this.dockPanelFolder1XtraTabControl.CloseButtonClick += new System.EventHandler(this.dockPanelFolder1XtraTabControl_CloseButtonClick);
			this.dockPanelFolder1XtraTabControl.DragDrop += new System.Windows.Forms.DragEventHandler(this.dockPanelFolder1XtraTabControl_DragDrop);
			this.dockPanelFolder1XtraTabControl.DragEnter += new System.Windows.Forms.DragEventHandler(this.dockPanelFolder1XtraTabControl_DragEnter);
			// 
			// panelMainView
			// 
			this.panelMainView.AllowDrop = true;
			this.panelMainView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMainView.Location = new System.Drawing.Point(326, 0);
			this.panelMainView.Name = IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(322382);
			this.panelMainView.Size = new System.Drawing.Size(412, 454);
			this.panelMainView.TabIndex = 2;
			this.panelMainView.DragDrop += new System.Windows.Forms.DragEventHandler(this.panelMainView_DragDrop);
			this.panelMainView.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelMainView_DragEnter);
			// 
			// printDialog1
			// 
			this.printDialog1.UseEXDialog = true;
			// 
			// PSeeMainUcManager
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelMainView);
			this.Controls.Add(this.dockPanelFolder1);
			this.Name = IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(322408);
			this.Size = new System.Drawing.Size(738, 454);
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			this.dockPanelFolder1.ResumeLayout(false);
			this.dockPanelFolder1_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dockPanelFolder1XtraTabControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelMainView)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The handler given to DocView.LocateAndOpen; it forwards to LocateAndOpenPdf so opens
		/// started by the viewer also select the matching tab and node.
		/// </summary>
		private bool DocViewLocateAndOpen(string pdfPath)
		{
			return LocateAndOpenPdf(pdfPath);
		}
	}
}
