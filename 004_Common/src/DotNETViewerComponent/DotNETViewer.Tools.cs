using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace DotNETViewerComponent
{
    /// <summary>
    /// DotNETViewer：搜索方向、书签树、文档属性
    /// </summary>
    public partial class DotNETViewer
    {
        private readonly List<TreeToBookmarkMapping> _bookmarkMappings = new List<TreeToBookmarkMapping>();
        private TreeView _bookmarkTree;

        private void InitializeViewerTools()
        {
            FindBackBtn.Click += (s, e) =>
            {
                DocView.SearchBackward = true;
                LfP2rMmD0x(s, e);
            };
            FindForwardBtn.Click += (s, e) =>
            {
                DocView.SearchBackward = false;
                LfP2rMmD0x(s, e);
            };
            DocView.DocumentOpened += (s, e) => LoadBookmarks();
            DocView.DocumentClosed += (s, e) => LoadBookmarks();
        }

        /// <summary>
        /// 书签：在视图左边显示/隐藏文档的书签树
        /// </summary>
        private void BookmarksBtn_Click(object sender, EventArgs e)
        {
            if (_bookmarkTree == null)
            {
                _bookmarkTree = new TreeView { Dock = DockStyle.Left, Width = 220, HideSelection = false };
                _bookmarkTree.NodeMouseClick += (s, ev) => GoToBookmark(ev.Node);
                pnlPDFView.Controls.Add(_bookmarkTree);
                LoadBookmarks();
            }
            else
            {
                _bookmarkTree.Visible = !_bookmarkTree.Visible;
            }
        }

        /// <summary>
        /// 按文档的书签（含下级）重建书签树，每个节点与书签的动作对应
        /// </summary>
        private void LoadBookmarks()
        {
            if (_bookmarkTree == null)
            {
                return;
            }
            _bookmarkTree.BeginUpdate();
            _bookmarkTree.Nodes.Clear();
            _bookmarkMappings.Clear();
            if (DocView.Document != null)
            {
                AddBookmarks(_bookmarkTree.Nodes, DocView.Document.BookmarkRoot.FirstChild);
            }
            _bookmarkTree.ExpandAll();
            _bookmarkTree.EndUpdate();
        }

        private void AddBookmarks(TreeNodeCollection nodes, Datalogics.PDFL.Bookmark bookmark)
        {
            for (; bookmark != null; bookmark = bookmark.Next)
            {
                TreeNode node = nodes.Add(bookmark.Title);
                _bookmarkMappings.Add(new TreeToBookmarkMapping { treeNode = node, action = bookmark.Action });
                AddBookmarks(node.Nodes, bookmark.FirstChild);
            }
        }

        /// <summary>
        /// 点击书签：转到它的目标页（目标不是本文档的页时不动）
        /// </summary>
        private void GoToBookmark(TreeNode node)
        {
            foreach (TreeToBookmarkMapping mapping in _bookmarkMappings)
            {
                if (mapping.treeNode == node && mapping.action is Datalogics.PDFL.GoToAction)
                {
                    DocView.GoToDestionation(((Datalogics.PDFL.GoToAction)mapping.action).Destination);
                }
            }
        }

        /// <summary>
        /// 文档属性：版本、存储位置、文件大小、当前页大小、总页数（没有打开的文档时不显示）
        /// </summary>
        private void documentPropsButton_Click(object sender, EventArgs e)
        {
            if (DocView.Document == null)
            {
                return;
            }
            string file = DocView.Document.FullFileName;
            DocProperties props = new DocProperties();
            props.PseeEdition = Application.ProductName;
            props.DocPostion = "文件：" + file;
            props.DocSize = File.Exists(file) ? string.Format("{0:0.##} KB", new FileInfo(file).Length / 1024d) : "";
            props.PageSize = DocView.PageSize;
            props.PageNum = TotalPagesString();
            using (Form form = new Form { Text = "文档属性", Width = 480, Height = 260, StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false })
            {
                form.Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = props, ToolbarVisible = false, HelpVisible = true });
                form.ShowDialog(this);
            }
        }
    }
}
