/*
 * A list of editor items that adds bulk adding, truncation from an index, and two label-width
 * measures. ItemMinLableWidth is the largest minimum width declared by the items. GetMaxLableWidth
 * measures every line of every label with the given Graphics and font, then adds a small margin.
 * Layout code can compare the two to choose a label column width.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 多属性编辑器项集合
    /// </summary>
    public class MultiEditorItemCollection : Collection<MultiEditorItem>
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public MultiEditorItemCollection()
        {            
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="items">初始项</param>
        public MultiEditorItemCollection(IEnumerable<MultiEditorItem> items)
        {
            // Each item goes through Add, so any InsertItem override on Collection sees it; a null
            // sequence throws when enumerated.
            foreach (MultiEditorItem item in items)
            {
                this.Add(item);
            }
        }

        /// <summary>
        /// 向集合批量添加项
        /// </summary>
        /// <param name="items">要添加的项</param>
        public void AddRang(MultiEditorItem[] items)
        {
            foreach (MultiEditorItem item in items)
            {
                this.Add(item);
            }
        }

        /// <summary>
        /// 移除指定索引后的所有项
        /// </summary>
        /// <param name="intIndex">起始索引</param>
        public void RomoveSIndexToEIndex(int intIndex)
        {
            // The loop walks from the end so each removal shifts only indices already visited.
            // With Count 5 and intIndex 2, it removes 4, 3 and 2 and keeps two items; intIndex at
            // or below 0 clears everything.
            for (int i = this.Count-1; i >= 0; i--)
            {
                if (i >= intIndex)
                {
                    this.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// 获取条目干涉推荐标签宽度
        /// </summary>
        public int ItemMinLableWidth
        {
            get
            {
                // The search starts at 0, so an empty collection, or one where every minimum is
                // zero or negative, yields 0.
                int intValue = 0;

                foreach (MultiEditorItem item in this)
                {
                    if (item.MinLableWidth > intValue)
                    {
                        intValue = item.MinLableWidth;
                    }
                }

                return intValue;
            }
        }

        /// <summary>
        /// 获取最大标签宽度
        /// </summary>
        /// <param name="g">绘图对象</param>
        /// <param name="font">标签字体</param>        
        public int GetMaxLableWidth(Graphics g,Font font)
        {
            int intMaxValue = 0;

            foreach (MultiEditorItem item in this)
            {
                // Each line is measured separately because a wrapped label is only as wide as its
                // widest line.
                foreach (string strLableRow in item.Label.Split(new char[] { '\n' }))
                {
                    SizeF sf = g.MeasureString(strLableRow, font);

                    // Widths are rounded to whole pixels before comparing; for example, 37.6
                    // becomes 38, and Math.Round's default banker's rounding turns 36.5 into 36.
                    if (Math.Round(sf.Width,0) > intMaxValue)
                    {
                        intMaxValue = (int)Math.Round(sf.Width, 0);
                    }
                }
            }

            // Five pixels are added as padding, so an empty collection returns 5 rather than 0.
            return intMaxValue + 5;
        }
    }
}
