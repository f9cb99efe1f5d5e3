using System.Collections.Generic;
using System.Drawing;
using i5IuKAsC9tPVSKF0tX;

namespace DrawTools
{
    /// <summary>
    /// 绘图区中的图形列表：最新的在最前；改动（Dirty）时通知观察者
    /// </summary>
    public class GraphicsList
    {
        private readonly List<VRCEbZ3Wl3YhOCvl0B> graphics = new List<VRCEbZ3Wl3YhOCvl0B>();
        private readonly List<DocumentDirtyObserver> observers = new List<DocumentDirtyObserver>();
        private bool dirty;

        /// <summary>
        /// 第 index 个图形，不存在时为 null
        /// </summary>
        public VRCEbZ3Wl3YhOCvl0B this[int index]
        {
            get { return index >= 0 && index < graphics.Count ? graphics[index] : null; }
        }

        public int Count
        {
            get { return graphics.Count; }
        }

        public bool Dirty
        {
            get { return dirty; }
            set
            {
                dirty = value;
                if (dirty)
                {
                    foreach (DocumentDirtyObserver observer in observers)
                    {
                        observer.IsDirty(this);
                    }
                }
            }
        }

        public void AddObserver(DocumentDirtyObserver observer)
        {
            observers.Add(observer);
        }

        /// <summary>
        /// 新图形放在最前
        /// </summary>
        public void Add(VRCEbZ3Wl3YhOCvl0B obj)
        {
            graphics.Insert(0, obj);
        }

        public void UnselectAll()
        {
            foreach (VRCEbZ3Wl3YhOCvl0B obj in graphics)
            {
                obj.Selected = false;
            }
        }

        public void Clear()
        {
            graphics.Clear();
        }

        /// <summary>
        /// 从最旧的画起，最新的在上面
        /// </summary>
        public void Draw(Graphics g)
        {
            for (int i = graphics.Count - 1; i >= 0; i--)
            {
                graphics[i].Draw(g);
            }
        }
    }
}
