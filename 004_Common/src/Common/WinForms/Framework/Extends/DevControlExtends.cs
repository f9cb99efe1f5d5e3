/*
 * Adds extension methods for DevExpress editors and tree list nodes: watermark prompts on
 * TextEdit, and text lookup, full-path building and recursive collapsing on TreeListNode. The path
 * and text lookups read a node's display text in a chosen column. They return null when that
 * column index is at or beyond the tree's column count.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// DevControl扩展类
    /// </summary>
    public static class DevControlExtends
    {
        #region TextEdit
        /// <summary>
        /// Shows the prompt whenever the editor is empty, not only when its value is null.
        /// </summary>
        public static void SetWatermark(this TextEdit textEdit, string watermark)
        {
            textEdit.Properties.NullValuePromptShowForEmptyValue = true;
            textEdit.Properties.NullValuePrompt = watermark;
        }

        public static void ClearWatermark(this TextEdit textEdit)
        {
            // Clears the prompt only when empty-value display is on, and leaves that flag set.
            if (textEdit.Properties.NullValuePromptShowForEmptyValue)
            {
                textEdit.Properties.NullValuePrompt = string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// 树形节点树形获取其文本完整路径
        /// </summary>
        /// <param name="node">要获取路径的节点。</param>
        /// <param name="columnIndex">获取节点文本在树形当中的列索引，默认为首列。</param>
        /// <returns>以 \ 分割的节点完整文本路径</returns>
        public static string GetFullPath(this TreeListNode node, int columnIndex = 0)
        {
            // An out-of-range column gives null instead of an indexing exception.
            if (node.TreeList.Columns.Count <= columnIndex)
            {
                return null;
            }

            // Declared as null first so the lambda below can call itself through this variable.
            Func<TreeListNode, string, int, string> getFullPathDlg = null;

            getFullPathDlg = (parentNode, childNodeText, colIndex) =>
            {
                if (parentNode.TreeList.Columns.Count <= colIndex)
                {
                    return childNodeText;
                }

                // Prepends each ancestor's text and a backslash while walking up; for root A,
                // child B and node C, the calls build B\C and then A\B\C, stopping at the node
                // with no parent.
                string parentNodeText = parentNode.GetDisplayText(parentNode.TreeList.Columns[colIndex]) + @"\" + childNodeText;
                if (parentNode.ParentNode != null)
                {
                    return getFullPathDlg(parentNode.ParentNode, parentNodeText, colIndex);
                }
                return parentNodeText;
            };

            string nodeText = node.GetDisplayText(node.TreeList.Columns[columnIndex]);

            if (node.ParentNode == null)
            {
                return nodeText;
            }
            
            return getFullPathDlg(node.ParentNode, nodeText, columnIndex);
        }

        /// <summary>
        /// Collapses every descendant that has children, deepest levels first, then the node
        /// itself; leaf nodes are left as they are.
        /// </summary>
        public static void Collapse(this TreeListNode treeListNode)
        {
            foreach (TreeListNode tn in treeListNode.Nodes)
            {
                if (tn.Nodes.Count > 0)
                {
                    Collapse(tn);
                    tn.Expanded = false;
                }
            }
            treeListNode.Expanded = false;
        }

        public static string GetText (this TreeListNode node , int columnIndex = 0)
        {
            if (node.TreeList.Columns.Count > columnIndex)
            {
                return node.GetDisplayText(node.TreeList.Columns[columnIndex]);
            }

            return null;
        }
    }
}
