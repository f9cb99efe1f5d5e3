/*
 * Shows the shell namespace as a folder tree on top of TreeView. InitBrowser adds a Desktop root
 * from a ShellBrowser and fills its first level; deeper levels are filled lazily by BuildSubNode
 * just before a node is selected or expanded. Folders that may have children get one empty
 * placeholder node, so the expand glyph shows before their real children are loaded. SelectPath
 * walks from the Desktop's children to the matching node, going through the My Computer node when
 * the target lies outside the Desktop's own path, and builds each level on the way before raising
 * SelectedFolderChanged. The selection and expansion overrides and BuildSubNode all share
 * m_changTreeSelected and do nothing while it is set, so programmatic changes to SelectedNode do
 * not re-enter that chain.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;

using ZENTANOR.Common.WinForms.Shell;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// Signature of Browser.SelectedFolderChanged; receivers get the newly selected node, from
    /// which Item and Path are derived.
    /// </summary>
    public delegate void SelectedFolderChangedEventHandler( object sender, SelectedFolderChangedEventArgs e );

    public class SelectedFolderChangedEventArgs : EventArgs
    {
        public SelectedFolderChangedEventArgs(TreeNode tnTreeNode)
        {
            m_tnNode = tnTreeNode;
            // The Tag is cast with as, so Item is null when the node's Tag is not a ShellItem.
            m_shOwner = tnTreeNode.Tag as ShellItem;
        }

        public TreeNode Node
        {
            get
            {
                return m_tnNode;
            }
        }

        public ShellItem Item
        {
            get
            {
                return m_shOwner;
            }
        }

        public string Path
        {
            get
            {
                // Resolved through ShellItem.GetRealPath on every read rather than stored.
                return ShellItem.GetRealPath(m_shOwner);
            }
        }
        TreeNode m_tnNode;
        ShellItem m_shOwner;
    }

    public class Browser : TreeView
    {
        public event SelectedFolderChangedEventHandler SelectedFolderChanged;

   

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Optional callback run on each SelectedFolderChanged with the selected node and its
        /// Checked state; its bool result is discarded.
        /// </summary>
        public Func<TreeNode, bool, bool> DataValidEditDlg;
        /// <summary>
        /// Only this constructor subscribes the control to its own SelectedFolderChanged, so
        /// DataValidEditDlg is called only for instances created here and not through the container
        /// constructor.
        /// </summary>
        public Browser()
        {
            InitializeComponent();
            // Files are shown by default, and the empty extension filter lets BuildSubNode accept
            // every file.
            m_bGetFile = true;
            m_sFileExtenitonName = string.Empty;

            // Keeps the selected node highlighted while the control does not have focus.
            this.HideSelection = false;
            this.SelectedFolderChanged += new SelectedFolderChangedEventHandler(Browser_SelectedFolderChanged);
        }

        void Browser_SelectedFolderChanged(object sender, SelectedFolderChangedEventArgs e)
        {
            if( DataValidEditDlg != null)
            {
                DataValidEditDlg(e.Node,e.Node.Checked);
            }
        }

        public Browser(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();

            m_bGetFile = true;
            m_sFileExtenitonName = string.Empty;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        /// <summary>
        /// InitBrowser must run before SelectPath, GetPathShellItem or CreateNewFolder, because
        /// they read m_shBrowser and m_myDesktop. An already assigned ShellBrowser is reused. Each
        /// call adds another Desktop root unless Nodes has been cleared first, as CreateNewFolder
        /// does.
        /// </summary>
        public void InitBrowser()
        {
            ShellImageList.SetSmallImageList(this);
            if (m_shBrowser == null)
            {
                m_shBrowser = new ShellBrowser();
            }

            m_myDesktop = new TreeNode(m_shBrowser.DesktopItem.Text, m_shBrowser.DesktopItem.ImageIndex, m_shBrowser.DesktopItem.SelectedImageIndex);
            m_myDesktop.Tag = m_shBrowser.DesktopItem;
            Nodes.Add(m_myDesktop);

            // The Desktop starts as both the tracked node and the tracked item.
            this.m_tnSelectedTreeNode = this.m_myDesktop;
            this.m_shSelected = m_shBrowser.DesktopItem;

            m_shBrowser.DesktopItem.ExpandFolder();
            foreach (ShellItem m_item in m_shBrowser.DesktopItem.SubFolders)
            {
                TreeNode m_myTreeNode = new TreeNode(m_item.Text, m_item.ImageIndex, m_item.SelectedImageIndex);

                // A My Documents entry whose Path holds the display name gets the real documents
                // path, and My Computer gets an empty Path.
                if (m_item.Path == ShellItem.MyDocumentsName)
                    m_item.Path = ShellItem.MyDocumentsPath;
                else if (m_item.Path == ShellItem.MyComputerName)
                    m_item.Path = string.Empty;

                m_myTreeNode.Tag = m_item;

                // My Computer is remembered for SelectPath and gets no placeholder here. Its
                // children are built when OnBeforeSelect finds it empty or when SelectPath
                // descends through it.
                if (m_myTreeNode.Text == ShellItem.MyComputerName)
                {
                    m_myComputer = m_myTreeNode;
                }
                else if (m_item.HasSubfolder)
                {
                    // The placeholder only makes the node expandable; OnBeforeExpand replaces it
                    // with real children.
                    m_myTreeNode.Nodes.Add(string.Empty);
                }

                m_myDesktop.Nodes.Add(m_myTreeNode);
            }



            // Desktop files are appended after the folders, and the FileExtensionName filter is
            // not applied at this level.
            if (m_bGetFile)
            {
                m_shBrowser.DesktopItem.ExpandFile();
                foreach (ShellItem fileItem in m_shBrowser.DesktopItem.SubFiles)
                {
                    TreeNode m_tnItem = new TreeNode(fileItem.Text, fileItem.ImageIndex, fileItem.SelectedImageIndex);
                    m_tnItem.Tag = fileItem;
                    m_myDesktop.Nodes.Add(m_tnItem);
                }
            }

            // m_shSelected already holds the Desktop item, so the OnAfterSelect this triggers sees
            // no change and raises no SelectedFolderChanged.
            this.SelectedNode = m_myDesktop;

            m_myDesktop.Expand();
        }

        /// <summary>
        /// SelectedFolderChanged is raised only when the node's item differs from m_shSelected, so
        /// selecting the same item again is silent. The event fires before m_shSelected is updated,
        /// so a handler reading SelectedItem still sees the previous item. The flag keeps the
        /// SelectedNode assignment below from re-entering.
        /// </summary>
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            // While the flag is set, base.OnAfterSelect is skipped too, so AfterSelect subscribers
            // do not see programmatic selections made inside SelectPath.
            if (m_changTreeSelected) return;
           

            if (e != null && e.Node != null && e.Node.Tag != null)
            {
                ShellItem shell = m_shSelected;
                ShellItem item = e.Node.Tag as ShellItem;
                    //if not add this judge,would cause an bug

                    if (!object.Equals(shell, item))
                    {
                        m_changTreeSelected = true;

                        OnTSFolderChanged(new SelectedFolderChangedEventArgs(e.Node));
                        m_shSelected = item;
                        this.SelectedNode = e.Node;
                        m_tnSelectedTreeNode = e.Node;
                        m_changTreeSelected = false;
                    }
                
          
                    // Nodes without a Tag, such as placeholders, never reach the base handler or
                    // its AfterSelect subscribers.
                    base.OnAfterSelect(e);

            }
            

        }

        /// <summary>
        /// Builds children for a folder node that has none yet, such as My Computer. A node that
        /// holds a placeholder has a count of 1 and is left for OnBeforeExpand.
        /// </summary>
        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            if (m_changTreeSelected) return;

            if (e != null && e.Node != null && e.Node.Tag != null)
            {
                ShellItem item = e.Node.Tag as ShellItem;
                if (item.IsFolder && e.Node.Nodes.Count == 0)
                {
                    BuildSubNode(e.Node);
                }

                base.OnBeforeSelect(e);
            }
        }

        /// <summary>
        /// Replaces the placeholder with real children. When BuildSubNode fails, the expansion is
        /// cancelled and the placeholder is removed, so the expand glyph disappears.
        /// </summary>
        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            if (m_changTreeSelected) return;

            if (e != null && e.Node != null && e.Node.Tag != null)
            {
                ShellItem item = e.Node.Tag as ShellItem;
                // The wait cursor covers the shell enumeration inside BuildSubNode.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                e.Cancel = !BuildSubNode(e.Node);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                if (e.Cancel)
                    e.Node.Nodes.Clear();

                base.OnBeforeExpand(e);
            }
        }

        private void OnTSFolderChanged(SelectedFolderChangedEventArgs e)
        {
            this.m_tnSelectedTreeNode = e.Node;
            if (SelectedFolderChanged != null)
            {
                SelectedFolderChanged(this, e);
            }
        }

        /// <summary>
        /// Normalizes a path for comparison by upper-casing it and adding a trailing separator,
        /// e.g. "c:\Data" becomes "C:\DATA\". The trailing separator keeps prefix tests exact:
        /// "C:\DATA\" is not a prefix of "C:\DATABASE\".
        /// </summary>
        private string FileExtensionCheck(string str)
        {
            str = str.ToUpper();
            if (!str.EndsWith(Path.DirectorySeparatorChar.ToString()))
                str += Path.DirectorySeparatorChar;
            return str;
        }

        /// <summary>
        /// Searches the ShellItem hierarchy rather than tree nodes, so the TreeView is not changed,
        /// though ShellItems along the route are expanded. A directory that does not exist returns
        /// null. A path under the Desktop's path is matched only against the Desktop's direct
        /// subfolders; any other path is looked up under My Computer.
        /// </summary>
        public ShellItem GetPathShellItem(string strPath)
        {
            if (!Directory.Exists(strPath))
                return null;

            strPath = FileExtensionCheck(strPath);
            // The recursive helper reports its match through this field, so the field is reset
            // before each search.
            m_tnSelectedGetShellItem = null;

            string strRootPath = m_shBrowser.DesktopItem.Path;
            strRootPath = FileExtensionCheck(strRootPath);

            foreach (ShellItem item in m_shBrowser.DesktopItem.SubFolders)
            {
                string strnowPath = ShellItem.GetRealPath(item);
                strnowPath = FileExtensionCheck(strnowPath);

                if (strPath.StartsWith(strRootPath))
                {
                    if (strnowPath == strPath)
                    {
                        m_tnSelectedGetShellItem = item;
                        break;
                    }
                }
                else
                {
                    if (item.Text == ShellItem.MyComputerName)
                    {
                        GetPathSubShellItem(item.SubFolders, strPath);
                    }
                }
            }

            return m_tnSelectedGetShellItem;
        }

        /// <summary>
        /// Descends depth-first into the first item whose normalized path is a prefix of the
        /// target. For target "C:\A\B\", the walk goes through "C:\", then "C:\A\", then matches
        /// "C:\A\B\". If nothing matches, the field stays untouched.
        /// </summary>
        private void GetPathSubShellItem(ShellItemCollection items, string strPath)
        {
            strPath = FileExtensionCheck(strPath);
            foreach (ShellItem item in items)
            {
                string strnowPath = ShellItem.GetRealPath(item);
                strnowPath = FileExtensionCheck(strnowPath);
                if (strnowPath == strPath)
                {
                    m_tnSelectedGetShellItem = item;
                    break;
                }
                else if (strPath.StartsWith(strnowPath))
                {
                    // Subfolders are loaded before the recursion reads them.
                    item.Expand();
                    GetPathSubShellItem(item.SubFolders, strPath);
                    break;
                }
            }
        }

        /// <summary>
        /// The same prefix descent as GetPathSubShellItem, but over tree nodes. Each level is built
        /// with BuildSubNode first, and since that replaces the children, the recursion reads the
        /// fresh collection.
        /// </summary>
        private void GetPathSubTreeNode(TreeNodeCollection items, string strPath)
        {
            strPath = FileExtensionCheck(strPath);
            foreach (TreeNode item in items)
            {
                ShellItem shItem = item.Tag as ShellItem;
                string strnowPath = ShellItem.GetRealPath(shItem);
                strnowPath = FileExtensionCheck(strnowPath);
                if (strnowPath == strPath)
                {
                    m_tnSelectedGetTreeNode = item;
                    break;
                }
                else if (strPath.StartsWith(strnowPath))
                {
                    BuildSubNode(item);
                    GetPathSubTreeNode(item.Nodes, strPath);
                    break;
                }
            }
        }


        /// <summary>
        /// Under the Desktop's path, the item is matched by ShellItem.Equals against the Desktop's
        /// children only; otherwise the search builds and descends My Computer by path. Returns
        /// null when no node is found, and leaves the selection unchanged in that case.
        /// </summary>
        public TreeNode SelectPath(ShellItem item)
        {
            if (item == null)
                return null;

            TreeNode tn = null;
            m_tnSelectedGetTreeNode = null;

            string strPath = ShellItem.GetRealPath(item);
            strPath = FileExtensionCheck(strPath);

            string strRootPath = m_shBrowser.DesktopItem.Path;
            strRootPath = FileExtensionCheck(strRootPath);

            foreach (TreeNode nodeItem in m_myDesktop.Nodes)
            {
                ShellItem subItem = nodeItem.Tag as ShellItem;
                string strnowPath = ShellItem.GetRealPath(subItem);
                strnowPath = FileExtensionCheck(strnowPath);
                if (strPath.StartsWith(strRootPath))
                {
                    if (item.Equals(nodeItem.Tag))
                    {
                        m_tnSelectedGetTreeNode = nodeItem;
                        break;
                    }
                }
                else
                {
                    if (nodeItem == m_myComputer)
                    {
                        BuildSubNode(nodeItem);
                        GetPathSubTreeNode(nodeItem.Nodes, ShellItem.GetRealPath(item));
                    }
                }
            }

            tn = m_tnSelectedGetTreeNode;
            if (tn == null)
                return null;

            // With the flag set, OnBeforeSelect and OnAfterSelect return early for this
            // assignment. BuildSubNode also refuses to run while the flag is set, which is why it
            // is called only after the flag is cleared.
            m_changTreeSelected = true;
            this.m_tnSelectedTreeNode = tn;
            this.SelectedNode = tn;
            m_changTreeSelected = false;

            // Fills in the target node's own children.
            BuildSubNode(SelectedNode);
            // Called directly so SelectedFolderChanged is raised once, and only if the item
            // differs from the current one.
            OnAfterSelect(new TreeViewEventArgs(SelectedNode));

            return tn;
        }

        /// <summary>
        /// Reached through the SelectedPath setter as well. An empty string returns null, and a
        /// null string throws on Length. Within the Desktop branch, a child whose normalized path
        /// occurs anywhere in the target is built and searched.
        /// </summary>
        public TreeNode SelectPath(string strPath)
        {
            if (strPath.Length == 0)
                return null;

            strPath = FileExtensionCheck(strPath);
            TreeNode tn = null;
            m_tnSelectedGetTreeNode = null;

            string strRootPath = m_shBrowser.DesktopItem.Path;
            strRootPath = FileExtensionCheck(strRootPath);

            foreach (TreeNode node in m_myDesktop.Nodes)
            {
                ShellItem subItem = node.Tag as ShellItem;
                string strnowPath = ShellItem.GetRealPath(subItem);
                strnowPath = FileExtensionCheck(strnowPath);
                if (strPath.StartsWith(strRootPath))
                {
                    if (strnowPath == strPath)
                    {
                        m_tnSelectedGetTreeNode = node;
                        break;
                    }
                    else if (strPath.Contains(strnowPath))
                    {
                        BuildSubNode(node);
                        GetPathSubTreeNode(node.Nodes, strPath);
                        break;
                    }
                }
                else
                {
                    if (node == m_myComputer)
                    {
                        BuildSubNode(node);
                        GetPathSubTreeNode(node.Nodes, strPath);
                        break;
                    }
                }
            }

            tn = m_tnSelectedGetTreeNode;
            if (tn == null)
                return null;

            m_changTreeSelected = true;
            this.m_tnSelectedTreeNode = tn;
            this.SelectedNode = tn;
            m_changTreeSelected = false;

            BuildSubNode(SelectedNode);
            OnAfterSelect(new TreeViewEventArgs(SelectedNode));

            return tn;
        }

        /// <summary>
        /// Returns false while the flag is set or when ExpandFolder fails. Otherwise it replaces
        /// the node's children with one node per subfolder, followed by the files unless the node
        /// is My Computer. A subfolder gets a placeholder when it has subfolders or, while files
        /// are shown, any files, so SubFiles is read on every subfolder.
        /// </summary>
        private bool BuildSubNode(TreeNode node)
        {

            if (m_changTreeSelected)
                return false;

            ShellItem item = node.Tag as ShellItem;

            if (item.ExpandFolder())
            {
                // BeginUpdate and EndUpdate suspend repainting while the whole level is replaced.
                this.BeginUpdate();
                node.Nodes.Clear();

                TreeNode nodeExplore = null;
                for (int i = 0; i < item.SubFolders.Count; i++)
                {
                    nodeExplore = new TreeNode(item.SubFolders[i].Text, item.SubFolders[i].ImageIndex, item.SubFolders[i].SelectedImageIndex);
                    nodeExplore.Tag = item.SubFolders[i];
                    if (item.SubFolders[i].HasSubfolder || (m_bGetFile && item.SubFolders[i].SubFiles.Count > 0))
                    {
                        nodeExplore.Nodes.Add(string.Empty);
                    }

                    node.Nodes.Add(nodeExplore);

                }

                if (m_bGetFile && item.ExpandFile() && node.Text != ShellItem.MyComputerName)
                {
                    List<TreeNode> list_FileNode = new List<TreeNode>();

                    foreach (ShellItem fileItem in item.SubFiles)
                    {

                        // An empty filter accepts every file.
                        if (string.IsNullOrEmpty(this.m_sFileExtenitonName))
                        {
                            TreeNode nodeItem = new TreeNode(fileItem.Text, fileItem.ImageIndex, fileItem.SelectedImageIndex);
                            nodeItem.Tag = fileItem;
                            list_FileNode.Add(nodeItem);
                        }
                        else if (Path.GetExtension(fileItem.Text).ToLower() == this.m_sFileExtenitonName)
                        {
                            TreeNode nodeItem = new TreeNode(fileItem.Text, fileItem.ImageIndex, fileItem.SelectedImageIndex);
                            nodeItem.Tag = fileItem;
                            list_FileNode.Add(nodeItem);
                        }
                    }

                    node.Nodes.AddRange(list_FileNode.ToArray());
                }

                this.EndUpdate();
                return true;
            }
            return false;
        }


        /// <summary>
        /// Rebuilds a node like BuildSubNode but can first discard the item's cached folders with
        /// ClearFolders, and it adds every file without applying FileExtensionName. Returns false
        /// while the flag is set or when ExpandFolder fails.
        /// </summary>
        public bool ExtendTreeNode(TreeNode tnTreeNode, bool clearFolder)
        {

            if (m_changTreeSelected)
                return false;

            ShellItem item = tnTreeNode.Tag as ShellItem;
            if (clearFolder)
            {
                item.ClearFolders();
            }

            if (item.ExpandFolder())
            {
                this.BeginUpdate();
                tnTreeNode.Nodes.Clear();
                TreeNode nodeExplore = null;
                for (int i = 0; i < item.SubFolders.Count; i++)
                {
                    nodeExplore = new TreeNode(item.SubFolders[i].Text, item.SubFolders[i].ImageIndex, item.SubFolders[i].SelectedImageIndex);
                    nodeExplore.Tag = item.SubFolders[i];
                    if (item.SubFolders[i].HasSubfolder || (m_bGetFile && item.SubFolders[i].SubFiles.Count > 0))
                    {
                        nodeExplore.Nodes.Add(string.Empty);
                    }

                    tnTreeNode.Nodes.Add(nodeExplore);

                }

                if (m_bGetFile && item.ExpandFile() && tnTreeNode.Text != ShellItem.MyComputerName)
                {
                    TreeNode[] nodeFiles = new TreeNode[item.SubFiles.Count];
                    for (int i = 0; i < nodeFiles.Length; i++)
                    {
                        nodeFiles[i] = new TreeNode(item.SubFiles[i].Text, item.SubFiles[i].ImageIndex, item.SubFiles[i].SelectedImageIndex);
                        nodeFiles[i].Tag = item.SubFiles[i];
                    }
                    tnTreeNode.Nodes.AddRange(nodeFiles);
                }

                this.EndUpdate();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Acts only when the selected item is in the file system. It returns true even when no
        /// folder was created. A new folder on the Desktop rebuilds the whole tree and selects the
        /// folder by path. Elsewhere the folder is appended under SelectedNode and passed to
        /// OnAfterSelect, which raises SelectedFolderChanged for it.
        /// </summary>
        public bool CreateNewFolder()
        {
            try
            {
                ShellItem shItem;
                if (m_shSelected.IsFileSystem)
                {
                    shItem = m_shBrowser.CreateNewFolder(m_shSelected);
                    if (shItem != null)
                    {
                        if (m_tnSelectedTreeNode == m_myDesktop)
                        {
                            this.BeginUpdate();
                            Nodes.Clear();
                            InitBrowser();
                            SelectedItem = shItem;
                            this.EndUpdate();
                        }
                        else
                        {
                            if (SelectedNode == null)
                            {
                                // Falls back to the first root node when nothing is selected.
                                SelectedNode = Nodes[0];
                            }

                            TreeNode tnode = new TreeNode(shItem.Text, shItem.ImageIndex, shItem.SelectedImageIndex);
                            tnode.Tag = shItem;
                            SelectedNode.Nodes.Add(tnode);
                            OnAfterSelect(new TreeViewEventArgs(tnode));
                        }
                    }

                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads the last item passed on by OnAfterSelect. Setting null is ignored, and a value
        /// that SelectPath cannot find leaves the selection as it was.
        /// </summary>
        [Browsable(false)]
        public ShellItem SelectedItem
        {
            get
            {
                return this.m_shSelected;
            }
            set
            {
                if (value != null)
                    SelectPath(value);
            }
        }

        /// <summary>
        /// Returns the stored Path of the selected item, not GetRealPath, and an empty string when
        /// nothing is selected.
        /// </summary>
        public string SelectedPath
        {
            get
            {
                if (this.m_shSelected != null)
                {
                    return this.m_shSelected.Path;
                }
                return string.Empty;
            }
            set
            {
                if (value != null && value.Length > 0)
                {
                    SelectPath(value);
                }
            }
        }

        /// <summary>
        /// Read only when nodes are built, so a change affects only levels built afterwards.
        /// </summary>
        [Browsable(false)]
        public bool ShowFile
        {
            get { return this.m_bGetFile; }
            set { this.m_bGetFile = value; }
        }

        /// <summary>
        /// Considers only nodes that have already been built, parents before their descendants.
        /// Returns null rather than an empty array when no node is checked.
        /// </summary>
        public ShellItem[] CheckedShellItems
        {
            get
            {
                TreeNode[] nodes = RecursionGetTreeNode(this.Nodes, true);

                List<ShellItem> listshellItems = new List<ShellItem>();

                if (nodes != null && nodes.Length > 0)
                {
                    foreach (var node in nodes)
                    {
                        ShellItem item = node.Tag as ShellItem;
                        if (item != null)
                        {
                            listshellItems.Add(item);
                        }
                    }
                    return listshellItems.ToArray();
                }

                return null;
            }
        }

        /// <summary>
        /// Collects nodes in pre-order. An empty or null collection yields null; with ischeckedNode
        /// false nothing is collected, so the result is an empty array.
        /// </summary>
        TreeNode[] RecursionGetTreeNode(TreeNodeCollection treeNodes, bool ischeckedNode)
        {
            if (treeNodes != null && treeNodes.Count > 0)
            {
                List<TreeNode> treenodes = new List<TreeNode>();

                foreach (TreeNode node in treeNodes)
                {

                    if (ischeckedNode == true && node.Checked == true)
                    {
                        treenodes.Add(node);
                    }

                    var otherNodes = RecursionGetTreeNode(node.Nodes, ischeckedNode);
                    if (otherNodes != null && otherNodes.Length > 0)
                    {
                        treenodes.AddRange(otherNodes);
                    }


                }
                return treenodes.ToArray();
            }
            return null;
        }

        public TreeNode TreeSelectedNode
        {
            get { return this.m_tnSelectedTreeNode; }
            set { this.m_tnSelectedTreeNode = value; }
        }

        /// <summary>
        /// Exposes the re-entrancy flag; while it stays true, the select and expand overrides,
        /// BuildSubNode and ExtendTreeNode do nothing.
        /// </summary>
        public bool TreeSelect
        {
            get { return m_changTreeSelected; }
            set { m_changTreeSelected = value; }
        }

        public TreeNode DesktopNode
        {
            get { return this.m_myDesktop; }
            set { this.m_myDesktop = value; }
        }

        public string FileExtensionName
        {
            get { return m_sFileExtenitonName; }
            set { m_sFileExtenitonName = value; }
        }

        /// <summary>
        /// SelectPath compares nodes against this reference to find where to descend for paths
        /// outside the Desktop.
        /// </summary>
        public TreeNode CompNode
        {
            get { return this.m_myComputer; }
            set { this.m_myComputer = value; }
        }
        public ShellBrowser ShellBrowser
        {
            get { return this.m_shBrowser; }
            set { this.m_shBrowser = value; }
        }

        ShellBrowser m_shBrowser;
        TreeNode m_tnSelectedTreeNode;
        /// <summary>
        /// Set around programmatic selection changes so the overrides and the build methods skip
        /// their work.
        /// </summary>
        bool m_changTreeSelected = false;
        ShellItem m_shSelected;
        TreeNode m_myComputer;
        TreeNode m_myDesktop;
        /// <summary>
        /// Scratch results of the recursive searches, reset at the start of each public search.
        /// </summary>
        ShellItem m_tnSelectedGetShellItem;
        TreeNode m_tnSelectedGetTreeNode;
        bool m_bGetFile;
        /// <summary>
        /// Extension filter used by BuildSubNode; it is expected in lowercase and with the dot.
        /// </summary>
        string m_sFileExtenitonName;
        public enum SpecialFolders : uint
        {
            Desktop = 0,
            MyDocuments = 12,
        }
    }
}
