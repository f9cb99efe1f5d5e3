/*
 * Holds a tree of ZentanorTreeNode objects beneath a hidden root node, and answers queries by
 * level, position, leaf status and value, text or tag. The constructor makes the root with Value 0
 * and points it at this tree. Nodes reach the tree by walking up their parents, and their Parent
 * never returns the root. Every query rebuilds AllNodes, a depth-first, parent-before-children
 * list of every node except the root, and then filters it, so each call costs a full walk of the
 * tree.
 */
using System;
using System.Collections.Generic;

namespace ZENTANOR.Common.Component
{
    /// <summary>
    /// 两级树
    /// </summary>
    /// <remarks>
    /// 树的根目录 包含 根节点的值
    /// </remarks>
    [Serializable()]
    public class ZentanorTree
    {
        #region 构造函数
        public ZentanorTree()
        {
            // The root itself is left out of AllNodes and of Level; top-level nodes are its
            // children and have Level 0.
            this.m_RootNode = new ZentanorTreeNode();
            this.m_RootNode.Value = 0;
            this.m_RootNode.Parent = null;
            this.m_RootNode.Tree = this;
        }
        #endregion

        /// <summary>
        /// 树 或者 2级树 一般而言 多叉树中最大的是 根节点 为 0 的 数
        /// </summary>
        internal ZentanorTreeNode m_RootNode;


        private object m_Tag;

        /// <summary>
        /// Largest Level among all nodes: -1 when the tree has no nodes, 0 when it has only
        /// top-level nodes. Each Level read walks up the parents, so the cost grows with node count
        /// times depth.
        /// </summary>
        public int MaxLevel
        {
            get
            {
                List<ZentanorTreeNode> listItems = this.AllNodes;
                int _nMaxLevel = -1;
                foreach (var item in listItems)
                {
                    int _nLevel = item.Level;
                    if ((_nLevel > _nMaxLevel))
                    {
                        _nMaxLevel = _nLevel;
                    }
                }

                return _nMaxLevel;
            }
        }

        /// <summary>
        /// Nodes of one level in depth-first order. Example: with top-level A holding A1 and A2,
        /// and top-level B holding B1, level 1 gives A1, A2, B1; a level with no nodes gives an
        /// empty list.
        /// </summary>
        public List<ZentanorTreeNode> this[int intLevel]
        {
            get
            {
                List<ZentanorTreeNode> _nodes = new List<ZentanorTreeNode>();
                List<ZentanorTreeNode> listItems = this.AllNodes;
                foreach (var item in listItems)
                {
                    if ((item.Level == intLevel))
                    {
                        _nodes.Add(item);
                    }
                }
                return _nodes;
            }
        }

        /// <summary>
        /// 取数树 需要附加的信息
        /// </summary>
        public object Tag
        {
            get { return this.m_Tag; }
            set { this.m_Tag = value; }
        }


        #region 返回第N层的节点列表
        /// <summary>
        /// 返回第N层的节点列表
        /// </summary>
        /// <param name="intLevel">获取等于此级的节点集，根节点Level等于0</param>
        public List<ZentanorTreeNode> LevelNodes(int intLevel)
        {
            return this[intLevel];
        }
        #endregion

        #region 返回第N层 得第IndexOf个节点
        /// <summary>
        /// 返回第N层 得第IndexOf个节点
        /// </summary>
        /// <param name="intLevel">获取等于此级的节点集，根节点Level等于0</param>
        /// <param name="intIndex">获取同层级的第IndexOf,0开始</param>
        public ZentanorTreeNode this[int intLevel, int intIndex]
        {
            get
            {
                // A negative or too-large index gives null rather than an exception.
                if (intIndex < 0)
                {
                    return null;
                }

                List<ZentanorTreeNode> _nodes = this[intLevel];
                if (_nodes.Count > intIndex)
                {
                    return _nodes[intIndex];
                }
                return null;
            }
        }


        /// <summary>
        /// 返回第N层 得第IndexOf个节点
        /// </summary>
        /// <param name="intLevel">获取等于此级的节点集，根节点Level等于0</param>
        /// <param name="intIndex">获取同层级的第IndexOf,0开始</param>
        public ZentanorTreeNode LevelNode(int intLevel, int intIndex)
        {
            return this[intLevel, intIndex];
        }
        #endregion

        public ZentanorTreeNodeCollection Nodes
        {
            get
            {
                // The top-level nodes, which are the hidden root's children; adding here adds a
                // top-level node.
                return this.m_RootNode.Nodes;
            }
        }

        public ZentanorTreeNode[] LeafNodes
        {
            get
            {
                List<ZentanorTreeNode> _nodes = new List<ZentanorTreeNode>();
                List<ZentanorTreeNode> listItems = this.AllNodes;
                foreach (var item in listItems)
                {
                    // Reading Nodes creates an empty child collection on nodes that had none.
                    if (item.Nodes.Count <= 0)
                    {
                        _nodes.Add(item);
                    }
                }
                return _nodes.ToArray();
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
                // Starts at the root but adds only its descendants, so the root is not in the
                // list.
                this.GetAllNodes(this.m_RootNode, listItems);
                return listItems;
            }
        }


        /// <summary>
        /// Uses Find, so a match is reported only through a non-null result.
        /// </summary>
        public bool Exists(Predicate<ZentanorTreeNode> match)
        {
            List<ZentanorTreeNode> _nodesItems = this.AllNodes;
            return _nodesItems.Find(match) != null;
        }

        public ZentanorTreeNode Find(Predicate<ZentanorTreeNode> match)
        {
            List<ZentanorTreeNode> _nodesItems = this.AllNodes;
            return _nodesItems.Find(match);
        }

        public ZentanorTreeNode FindLast(Predicate<ZentanorTreeNode> match)
        {
            List<ZentanorTreeNode> _nodesItems = this.AllNodes;
            return _nodesItems.FindLast(match);
        }

        public List<ZentanorTreeNode> FindAll(Predicate<ZentanorTreeNode> match)
        {
            List<ZentanorTreeNode> _nodesItems = this.AllNodes;
            return _nodesItems.FindAll(match);
        }


        /// <summary>
        /// object.Equals compares boxed numbers and strings by value, so a value of 5 finds a node
        /// whose Value is a separately boxed int 5; a boxed 5L does not match an int 5.
        /// </summary>
        public ZentanorTreeNode FindFirstNodeByValue(object value)
        {
            List<ZentanorTreeNode> _nodesItems = this.AllNodes;
            return _nodesItems.Find(delegate(ZentanorTreeNode node)
            {
                if (object.Equals(node.Value, value))
                {
                    return true;
                }
                return false;
            });
        }
        /// <summary>
        /// String == compares content; a null argument matches nodes whose Text is null.
        /// </summary>
        public ZentanorTreeNode FindFirstNodeByText(string value)
        {
            List<ZentanorTreeNode> _nodesItems = this.AllNodes;
            return _nodesItems.Find(delegate(ZentanorTreeNode node)
            {
                if (node.Text == value)
                {
                    return true;
                }
                return false;
            });
        }

        /// <summary>
        /// == on object compares references, so only the very same tag instance matches, even when
        /// another tag has equal contents.
        /// </summary>
        public ZentanorTreeNode FindFirstNodeByTag(object value)
        {
            List<ZentanorTreeNode> _nodesItems = this.AllNodes;
            return _nodesItems.Find(delegate(ZentanorTreeNode node)
            {
                if (node.Tag == value)
                {
                    return true;
                }
                return false;
            });
        }

        /// <summary>
        /// Returns the match that comes last in depth-first, parent-before-children order.
        /// </summary>
        public ZentanorTreeNode FindLastNodeByValue(object value)
        {
            List<ZentanorTreeNode> _nodesItems = this.AllNodes;
            return _nodesItems.FindLast(delegate(ZentanorTreeNode node)
            {
                if (object.Equals(node.Value, value))
                {
                    return true;
                }
                return false;
            });
        }
        public ZentanorTreeNode FindLastNodeByText(string value)
        {
            List<ZentanorTreeNode> _nodesItems = this.AllNodes;
            return _nodesItems.FindLast(delegate(ZentanorTreeNode node)
            {
                if (node.Text == value)
                {
                    return true;
                }
                return false;
            });
        }

        public ZentanorTreeNode FindLastNodeByTag(object value)
        {
            List<ZentanorTreeNode> _nodesItems = this.AllNodes;
            return _nodesItems.FindLast(delegate(ZentanorTreeNode node)
            {
                if (node.Tag == value)
                {
                    return true;
                }
                return false;
            });
        }


        public List<ZentanorTreeNode> FindAllNodeByValue(object value)
        {
            List<ZentanorTreeNode> _nodesItems = this.AllNodes;
            return _nodesItems.FindAll(delegate(ZentanorTreeNode node)
            {
                if (object.Equals(node.Value, value))
                {
                    return true;
                }
                return false;
            });
        }
        public List<ZentanorTreeNode> FindAllNodeByText(string value)
        {
            List<ZentanorTreeNode> _nodesItems = this.AllNodes;
            return _nodesItems.FindAll(delegate(ZentanorTreeNode node)
            {
                if (node.Text == value)
                {
                    return true;
                }
                return false;
            });
        }

        public List<ZentanorTreeNode> FindAllNodeByTag(object value)
        {
            List<ZentanorTreeNode> _nodesItems = this.AllNodes;
            return _nodesItems.FindAll(delegate(ZentanorTreeNode node)
            {
                if (node.Tag == value)
                {
                    return true;
                }
                return false;
            });
        }



        /// <summary>
        /// Adds each child before recursing into it, giving parent-before-children order; a node
        /// without children ends the recursion.
        /// </summary>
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
    }
}
