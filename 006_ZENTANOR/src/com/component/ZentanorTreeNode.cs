/*
 * Represents one tree node carrying a value, a display text and a tag, with lazily created
 * children and navigation upward, sideways and across levels. A node knows its tree only through
 * its parent chain, because the tree's hidden root holds the tree reference. Parent returns null
 * instead of that root, so top-level nodes look parentless to Level, TopNode, Path and PathNodes.
 * Sibling properties use the raw m_Parent, so they still work among top-level nodes. Level,
 * LevelIndex and AllNodes are recomputed on every read by walking the parents or the subtree.
 */
using System;
using System.Collections.Generic;


namespace ZENTANOR.Common.Component
{
    /// <summary>
    /// 树
    /// </summary>
    [Serializable()]
    public class ZentanorTreeNode : ICloneable
    {
        #region 构造函数
        public ZentanorTreeNode()
        {

        }

        public ZentanorTreeNode(object value)
        {
            this.m_Value = value;
        }
        public ZentanorTreeNode(object value, string text)
        {
            this.m_Value = value;
            this.m_Text = text;
        }
        public ZentanorTreeNode(object value, string text, object tag)
        {
            this.m_Value = value;
            this.m_Text = text;
            this.m_Tag = tag;
        }
        public ZentanorTreeNode(object value, string text, ZentanorTreeNode[] nodes)
        {
            this.m_Value = value;
            this.m_Text = text;

            // A null array leaves the node without children; each element is added through this
            // node's child collection, which is created with this node as its owner.
            if (nodes != null)
            {
                ZentanorTreeNodeCollection nc = this.Nodes;
                for (int i = 0; i < nodes.Length; i++)
                {
                    nc.Add(nodes[i]);
                }
            }
        }

        public ZentanorTreeNode(object value, object tag, ZentanorTreeNode[] nodes)
        {
            this.m_Value = value;
            this.m_Tag = tag;

            if (nodes != null)
            {
                ZentanorTreeNodeCollection nc = this.Nodes;
                for (int i = 0; i < nodes.Length; i++)
                {
                    nc.Add(nodes[i]);
                }
            }
        }
        #endregion

        public object Clone()
        {
            // Copies only Value, Text and Tag: the clone has no children, parent or tree, and the
            // value and tag objects are shared with the original.
            return new ZentanorTreeNode
            {
                m_Value = this.m_Value,
                Text = this.m_Text,
                m_Tag = this.m_Tag
            };
        }

        public object Value
        {
            get { return this.m_Value; }
            set
            {
                this.m_Value = value;
            }
        }

        public T GetValue<T>()
        {
            // A plain cast: a boxed int read through GetValue<long>() throws InvalidCastException,
            // and a null value read as a value type throws NullReferenceException.
            return (T)m_Value;
        }

        private object m_Value;


        public string Text
        {
            get { return this.m_Text; }
            set { this.m_Text = value; }
        }
        private string m_Text;

        public object Tag
        {
            get { return this.m_Tag; }
            set { this.m_Tag = value; }
        }
        private object m_Tag;

        /// <summary>
        /// 说明 获取当前节点的子节点
        /// </summary>
        /// <param name="intIndex"></param>
        /// <returns></returns>
        public ZentanorTreeNode this[int intIndex]
        {
            get { return this.Nodes[intIndex]; }
            set { this.Nodes[intIndex] = value; }
        }

        /// <summary>
        /// 对象虚拟对象是空的 因为在统一的树中的根节点是没有值的
        /// </summary>
        public ZentanorTreeNodeCollection Nodes
        {
            get
            {
                // Created on first read, so even asking for Count gives a node an empty
                // collection.
                if (this.m_Nodes == null)
                {
                    this.m_Nodes = new ZentanorTreeNodeCollection(this);
                }
                return this.m_Nodes;
            }
        }

        /// <summary>
        /// 当前节点的父节点
        /// </summary>
        public ZentanorTreeNode Parent
        {
            get
            {
                ZentanorTree _Tree = this.Tree;
                // Without a tree the raw parent is returned as it is.
                if (_Tree == null)
                {
                    return m_Parent;
                }

                // Hides the tree's root: a top-level node reports no parent, which makes its Level
                // 0 and makes it its own TopNode.
                if (this.m_Parent == _Tree.m_RootNode)
                {
                    return null;
                }
                return this.m_Parent;
            }
            internal set
            {
                this.m_Parent = value;
            }
        }
        internal ZentanorTreeNode m_Parent;

        public ZentanorTree Tree
        {
            get
            {
                // Only a node holding its own tree reference answers directly; others ask their
                // parent, so a node whose chain never reaches such a node has no tree.
                if (this.m_Tree != null)
                {
                    return this.m_Tree;
                }

                ZentanorTreeNode _Parent = this.m_Parent;
                if (_Parent != null)
                {
                    return _Parent.Tree;
                }
                return null;
            }
            internal set
            {
                this.m_Tree = value;
            }
        }
        private ZentanorTree m_Tree;

        /// <summary>
        /// 获取当前节点同级的第一个节点
        /// </summary>
        public ZentanorTreeNode FirstNode
        {
            get
            {
                // Uses m_Parent rather than Parent, so top-level nodes still find their siblings
                // through the hidden root; a node with no parent has no siblings.
                if (m_Parent == null)
                {
                    return null;
                }
                ZentanorTreeNodeCollection childNodes = m_Parent.Nodes;
                if (childNodes.Count <= 0)
                {
                    return null;
                }
                return childNodes[0];
            }
        }

        /// <summary>
        /// 取同父级的上一个节点
        /// </summary>
        public ZentanorTreeNode PrevNode
        {
            get
            {
                if (m_Parent == null)
                {
                    return null;
                }
                int nIndex = -1;
                ZentanorTreeNodeCollection childNodes = m_Parent.Nodes;
                nIndex = childNodes.IndexOf(this);
                // The node at index 0 has no previous sibling.
                if ((nIndex > 0))
                {
                    return childNodes[nIndex - 1];
                }

                return null;
            }
        }

        /// <summary>
        /// 取同父级的下一个节点
        /// </summary>
        public ZentanorTreeNode NextNode
        {
            get
            {
                if (m_Parent == null)
                {
                    return null;
                }
                int nIndex = -1;
                ZentanorTreeNodeCollection childNodes = m_Parent.Nodes;
                nIndex = childNodes.IndexOf(this);
                // Example: with three siblings, index 1 gives the node at index 2, and index 2
                // gives null.
                if ((nIndex >= (childNodes.Count - 1)))
                {
                    return null;
                }
                return childNodes[nIndex + 1];
            }
        }

        /// <summary>
        /// 取当前节点同级的最后一个节点
        /// </summary>
        public ZentanorTreeNode LastNode
        {
            get
            {
                if (m_Parent == null)
                {
                    return null;
                }
                ZentanorTreeNodeCollection childNodes = m_Parent.Nodes;
                if (childNodes.Count <= 0)
                {
                    return null;
                }
                return childNodes[childNodes.Count - 1];
            }
        }

        /// <summary>
        /// 取当前节点的第一个子节点
        /// </summary>
        public ZentanorTreeNode FirstChildNode
        {
            get
            {
                ZentanorTreeNodeCollection childNodes = Nodes;
                if (childNodes.Count <= 0)
                {
                    return null;
                }
                return childNodes[0];
            }
        }

        /// <summary>
        /// 最后一个节点
        /// </summary>
        public ZentanorTreeNode LastChildNode
        {
            get
            {
                ZentanorTreeNodeCollection childNodes = Nodes;
                if (childNodes.Count <= 0)
                {
                    return null;
                }
                return childNodes[childNodes.Count - 1];
            }
        }

        /// <summary>
        /// 当前节点的级别 从零开始 第一级别的节点级别是 "0"
        /// </summary>
        public int Level
        {
            get
            {
                // Counts steps up through Parent: a top-level node is 0, its child 1, its
                // grandchild 2; a node with no parent is also 0.
                ZentanorTreeNode _Parent = this.Parent;
                if (_Parent == null)
                {
                    return 0;
                }
                return _Parent.Level + 1;
            }
        }

        /// <summary>
        /// 当前节点的索引
        /// </summary>
        public int Index
        {
            get
            {
                // -1 for a node with no parent; otherwise its position among its siblings.
                if (this.m_Parent == null)
                {
                    return -1;
                }
                return this.m_Parent.Nodes.IndexOf(this);
            }
        }

        /// <summary>
        /// 当前节点的顶级节点
        /// </summary>
        public ZentanorTreeNode TopNode
        {
            get
            {
                // Climbs Parent until it is null, so the result is the top-level ancestor, not the
                // hidden root; a top-level node returns itself.
                ZentanorTreeNode _Parent = this.Parent;
                if (_Parent == null)
                {
                    return this;
                }
                return _Parent.TopNode;
            }
        }

        /// <summary>
        /// 当前节点的级别索引
        /// </summary>
        public int LevelIndex
        {
            get
            {
                int _Level = this.Level;
                List<ZentanorTreeNode> listItems = null;
                ZentanorTree _Tree = this.Tree;
                // A node outside any tree searches only its own subtree, in which it comes first.
                if (_Tree == null)
                {
                    listItems = this.AllNodes;
                }
                else
                {
                    listItems = _Tree.AllNodes;
                }

                List<ZentanorTreeNode> _temp = new List<ZentanorTreeNode>();
                foreach (var item in listItems)
                {
                    if (item.Level == _Level)
                    {
                        _temp.Add(item);
                    }
                }

                // Position among same-level nodes in depth-first order. Example: top-level A with
                // children A1 and A2, and top-level B with child B1, gives B1 the LevelIndex 2.
                return _temp.IndexOf(this);
            }
        }

        /// <summary>
        /// 所有节点
        /// </summary>
        public List<ZentanorTreeNode> AllNodes
        {
            get
            {
                List<ZentanorTreeNode> listItems = new List<ZentanorTreeNode>();
                // Unlike the tree's AllNodes, this list starts with the node itself, followed by
                // its descendants, each parent before its children.
                listItems.Add(this);
                this.GetAllNodes(this, listItems);
                return listItems;
            }
        }

        private void GetAllNodes(ZentanorTreeNode node, List<ZentanorTreeNode> listItems)
        {
            if (node == null || node.Nodes.Count <= 0)
            {
                return;
            }

            foreach (var item in node.Nodes)
            {
                listItems.Add(item);
                this.GetAllNodes(item, listItems);
            }
        }

        # region path

        public string Path
        {
            get
            {
                string _Name = this.Text;
                // Falls back to the text of Value only when Text is null; an empty Text is kept.
                if (_Name == null && this.Value != null)
                {
                    _Name = this.Value.ToString();
                }

                ZentanorTreeNode _Parent = this.Parent;
                if (_Parent == null)
                {
                    return _Name;
                }
                // Joins names from the top-level ancestor down with backslashes, and the hidden
                // root adds nothing. Example: C under B under top-level A gives A\B\C.
                return _Parent.Path + "\\" + _Name;
            }
        }

        public ZentanorTreeNode[] PathNodes
        {
            get
            {
                List<ZentanorTreeNode> listItems = new List<ZentanorTreeNode>();
                // Collects this node and each ancestor up to the top-level node, then reverses the
                // list so the array runs from the top-level node down, with this node last.
                ZentanorTreeNode _Parent = this;
                do
                {
                    listItems.Add(_Parent);
                    _Parent = _Parent.Parent;
                } while (_Parent != null);

                listItems.Reverse();
                return listItems.ToArray();
            }
        }

        public ZentanorTreeNode[] ParentNodes
        {
            get
            {
                List<ZentanorTreeNode> listItems = new List<ZentanorTreeNode>();
                // Same walk as PathNodes: the array includes this node and ends with it.
                ZentanorTreeNode _Parent = this;
                do
                {
                    listItems.Add(_Parent);
                    _Parent = _Parent.Parent;
                } while (_Parent != null);

                listItems.Reverse();
                return listItems.ToArray();
            }
        }
        #endregion

        private T[] CombineArray<T>(T[] a, T[] b)
        {
            var result = new T[a.Length + b.Length];
            Array.Copy(a, 0, result, 0, a.Length);
            Array.Copy(b, 0, result, a.Length, b.Length);
            return result;
        }

        private ZentanorTreeNodeCollection m_Nodes;
        
        public override string ToString()
        {
            // Shows Text when it is non-empty, else the text of Value, else an empty string.
            if (this.Text != null && this.Text.Length > 0)
            {
                return this.Text;
            }

            return this.Value != null ? this.Value.ToString() : string.Empty;
        }

        public override bool Equals(object obj)
        {
            // Keeps reference equality, so two nodes with the same value, text and tag still
            // compare as different.
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
