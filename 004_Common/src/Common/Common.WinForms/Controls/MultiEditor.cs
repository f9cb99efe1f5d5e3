/*
 * Lays out labelled editor items, each a label control followed by its editor control, either in
 * one column or as captioned groups with several columns, and reads or sets their values by label
 * text. Loading fills the Items collection, then LoadItemCtrols or LoadGroupItemCtrols sizes the
 * labels from measured text, places each label/editor pair and subscribes to the item's
 * ValueChanged. Each value change is recorded in listChanges and, when someone is subscribed,
 * raised at once as EditorItemValueChanged. The gathered batch is raised as EditorValueChanged
 * from OnMouseLeaveT and then cleared. The partial reload relies on Controls holding exactly two
 * controls per item, label then editor, in item order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZENTANOR.Common.WinForms;
using System.Drawing.Drawing2D;
using ZENTANOR.Common;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 多重编辑器
    /// 按键编辑器项目进行设置，编辑器有串联布置
    /// </summary>
    public class MultiEditor : TUserControl
    {
        /// <summary>
        /// 编辑器项目
        /// </summary>
        private MultiEditorItemCollection items;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造多信编辑器
        /// </summary>
        public MultiEditor()
        {
            FormInitByCompanyType.InitForm(this);
            // Both constructors create listChanges before any item can be loaded, so
            // itemEditor_ValueChanged never finds it null.
            listChanges = new List<MultiEditorItem>();
            InitializeComponent();
            StartEnterLeaveT();
        }

        /// <summary>
        /// 构造多信编辑器
        /// </summary>
        /// <param name="startEnterLeave"></param>
        public MultiEditor(bool startEnterLeave)
        {
            FormInitByCompanyType.InitForm(this);
            listChanges = new List<MultiEditorItem>();
            InitializeComponent();
            // Unlike the parameterless constructor, this one calls StartEnterLeaveT only when the
            // caller asks for it.
            if (startEnterLeave)
            {
                StartEnterLeaveT();
            }
        }

        /// <summary>
        /// Created on first access, so callers and the layout methods never get null.
        /// </summary>
        protected MultiEditorItemCollection Items
        {
            get
            {
                if (items == null)
                {
                    items = new MultiEditorItemCollection();
                }
                return items;
            }
        }

        /// <summary>
        /// 编辑器项目集合
        /// </summary>
        public MultiEditorItem[] EditorItems
        {
            get
            {
                return Items.ToArray();
            }
        }

        /// <summary>
        /// 载入编辑器项目
        /// </summary>
        /// <param name="items">编辑器项目[]</param>
        public void LoadEditorItems(params MultiEditorItem[] items)
        {
            // A null width makes LoadItemCtrols stretch each editor to the width of this control.
            LoadEditorItems(items, null);
        }
        /// <summary>
        /// 载入编辑器项目
        /// </summary>
        /// <param name="items">编辑器项目[]</param>
        /// <param name="intEditorWidth"></param>
        public void LoadEditorItems(MultiEditorItem[] items, int? intEditorWidth)
        {
            // This is a full reload: with Controls empty, LoadItemCtrols starts placing items from
            // the top.
            this.Controls.Clear();
            Items.Clear();
            Items.AddRang(items);
            LoadItemCtrols(intEditorWidth);
        }
        /// <summary>
        /// 载入编辑器项目
        /// </summary>
        /// <param name="items">编辑器项目[]</param>
        /// <param name="intStartIndex"></param>
        /// <param name="intEditorWidth"></param>
        public void LoadEditorItems(MultiEditorItem[] items, int intStartIndex, int? intEditorWidth)
        {
            // Keeps the first intStartIndex items and their label/editor pairs, and drops the
            // rest. The loop starts at the last pair and steps back two controls at a time,
            // removing i+1 before i so that i still points at the right control. Example: 5 items
            // give 10 controls; with intStartIndex 3, i is 8 and then 6, removing controls 9, 8, 7
            // and 6. When intStartIndex is at least Items.Count, nothing is removed and the new
            // items are appended.
            if (intStartIndex > 0 && intStartIndex < Items.Count)
            {
                for (int i = this.Controls.Count - 1 - 1; i >= intStartIndex * 2; i -= 2)
                {
                    var intCtrlCount = i;
                    var intLableIndex = i + 1;
                    this.Controls.RemoveAt(intLableIndex);
                    this.Controls.RemoveAt(intCtrlCount);
                }
                Items.RomoveSIndexToEIndex(intStartIndex);
            }
            else
            {
                if (intStartIndex <= 0)
                {
                    this.Controls.Clear();
                    Items.Clear();
                }
            }

            Items.AddRang(items);
            // LoadItemCtrols skips items whose editor is already hosted and places the new ones
            // below the last kept pair.
            LoadItemCtrols(intEditorWidth);
        }

        /// <summary>
        /// Every group's items go into Items in order, so the label lookups and value getters also
        /// work on grouped layouts.
        /// </summary>
        public void LoadGroupEditorItems(List<MultiEditorItem[]> listItems, string[] groupNames, int intColumns, int? intEditorWidth)
        {
            this.Controls.Clear();
            Items.Clear();
            foreach (var items in listItems)
            {
                Items.AddRang(items);
            }
            LoadGroupItemCtrols(listItems, groupNames, intColumns, intEditorWidth);

        }

        /// <summary>
        /// Each group is turned into a grid of intColumns columns, filled row by row. Label widths
        /// are worked out per column across all groups, so the columns line up from one group to
        /// the next.
        /// </summary>
        protected virtual void LoadGroupItemCtrols(List<MultiEditorItem[]> listItems, string[] groupNames, int intColumns, int? intEditorWidth)
        {
            int[] listColumnWidth = new int[intColumns];
            List<MultiEditorItem[,]> listItemArray = new List<MultiEditorItem[,]>();
            foreach (MultiEditorItem[] items in listItems)
            {
                // Row count is the item count divided by the column count, rounded up. Example: 5
                // items in 2 columns give 3 rows, item 4 lands at [2,0] and [2,1] stays null.
                var arr = new MultiEditorItem[items.Length / intColumns + ((items.Length % intColumns) == 0 ? 0 : 1), intColumns];
                for (int i = 0; i < items.Length; i++)
                {
                    arr[i / intColumns, i % intColumns] = items[i];
                }
                listItemArray.Add(arr);
            }
            using (Graphics graph = this.CreateGraphics())
            {
                for (int iColumn = 0; iColumn < intColumns; iColumn++)
                {
                    MultiEditorItemCollection itemCliection = new MultiEditorItemCollection();
                    foreach (var items in listItemArray)
                    {
                        for (int i = 0; i < items.GetLength(0); i++)
                        {
                            var item = items[i, iColumn];
                            if (item != null)
                            {
                                itemCliection.Add(item);
                            }
                        }
                    }
                    // A column's label width is the widest measured label in that column, but
                    // never less than the collection's ItemMinLableWidth.
                    int mixWidth = itemCliection.ItemMinLableWidth;
                    int maxWidth = Math.Max(itemCliection.GetMaxLableWidth(graph, this.Font), mixWidth);
                    listColumnWidth[iColumn] = maxWidth;
                }
            }
            if (!this.AutoScroll)
            {
                this.AutoScroll = true;
            }
            int intLabelSifterMargin = 5;
            // The editor width is the space left after the margins and all label columns, split
            // evenly between columns, with a floor of 60. Example: Width 800, 2 columns and label
            // widths 80 and 100 give (800 - 15 - 180 - 10) / 2 = 297. With a 17-pixel scroll bar,
            // vscrollWidth is 22 and the final width is 297 - 11 = 286.
            int intCtrlWidth = (this.Width - 3 * intLabelSifterMargin - listColumnWidth.Sum() - (intColumns * intLabelSifterMargin)) / intColumns;
            intCtrlWidth = Math.Max(60, intCtrlWidth);

            if (intEditorWidth.HasValue)
            {
                intCtrlWidth = intEditorWidth.Value;
            }
            int vscrollWidth = SystemInformation.VerticalScrollBarWidth + 5;
            // The scroll bar allowance is also taken off an explicit intEditorWidth.
            intCtrlWidth = intCtrlWidth - vscrollWidth / 2;
            int intX = intLabelSifterMargin;
            int intY = 0;

            for (int j = 0; j < listItemArray.Count; j++)
            {

                // Each group is a borderless GroupControl with its caption on the left.
                // groupNames[j] is its caption, so groupNames needs at least as many entries as
                // listItems.
                GroupControl mtdGroup = new GroupControl();
                mtdGroup.CaptionLocation = Locations.Left;
                mtdGroup.BorderStyle = BorderStyles.NoBorder;
                mtdGroup.ShowCaption = true;
                mtdGroup.Name = "GroupItem" + (j + 1);
                mtdGroup.Width = this.Width - intLabelSifterMargin - vscrollWidth - 2;
                mtdGroup.Text = groupNames[j];
                var mtdItems = listItemArray[j];
                // Rows start 16 pixels below the group's top edge, and each row starts 20 pixels
                // in from the left.
                int intY2 = 16;
                for (int iline = 0; iline < mtdItems.GetLength(0); iline++)
                {
                    int intX1 = 20;
                    int intHegiht = 21;
                    for (int iCloumn = 0; iCloumn < mtdItems.GetLength(1); iCloumn++)
                    {
                        var mtd = mtdItems[iline, iCloumn];
                        // Null cells can only be the unfilled tail of a group's last row, so
                        // breaking here ends that row.
                        if (mtd == null)
                        {
                            break;
                        }
                        LabelControl lc = mtd.LabelControl;
                        lc.AutoSize = false;
                        lc.Width = listColumnWidth[iCloumn];
                        lc.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                        lc.Location = new Point(intX1, intY2);
                        // A label with more than one wrapped line gets 15 pixels per line;
                        // otherwise it is 21 pixels high. Example: 3 lines give 45. The row
                        // advances by the height of the last label placed in it.
                        if (mtd.WrapLabels.Length > 1)
                        {
                            lc.Height = mtd.WrapLabels.Length * 15;
                        }
                        else
                        {
                            lc.Height = 21;
                        }
                        intHegiht = lc.Height;
                        mtdGroup.Controls.Add(lc);

                        Control c = mtd.Control;
                        // The group name is part of the control name, so the same label in two
                        // groups still gives distinct control names.
                        c.Name = this.Name + mtdGroup.Name + "MultiEditor" + mtd.Label;
                        c.Width = intCtrlWidth;
                        // The editor starts 25 pixels after its label, and the next cell starts 50
                        // pixels after the editor.
                        intX1 = intX1 + lc.Width + intLabelSifterMargin * 5;
                        c.Location = new Point(intX1, intY2);
                        mtdGroup.Controls.Add(c);
                        intX1 = intX1 + c.Width + 50;
                        // Routes the item's changes into the change tracking and the
                        // EditorItemValueChanged event.
                        mtd.ValueChanged += new EventHandler(itemEditor_ValueChanged);
                    }
                    intY2 = intY2 + intHegiht + intLabelSifterMargin;
                }

                // Group height is the bottom of its last row plus the margin. The next group is
                // placed 5 pixels below this one.
                mtdGroup.Height = intY2;
                mtdGroup.Location = new Point(intX, intY);
                intY = mtdGroup.Location.Y + mtdGroup.Height + intLabelSifterMargin;
                this.Controls.Add(mtdGroup);
            }
        }


        /// <summary>
        /// 用已有的编辑器项目载入编辑器空间
        /// </summary>
        /// <param name="intEditorWidth"></param>
        protected virtual void LoadItemCtrols(int? intEditorWidth)
        {
            // LoadItemCtrols uses one label width for all items: the widest measured label, or
            // ItemMinLableWidth if that is larger.
            var items = EditorItems;
            int intItemMinLableWidth;
            int intMaxWidth;
            using (Graphics graph = this.CreateGraphics())
            {
                intItemMinLableWidth = Items.ItemMinLableWidth;
                intMaxWidth = Items.GetMaxLableWidth(graph, this.Font);
            }
            int lableWidth = Math.Max(intMaxWidth, intItemMinLableWidth);
            if (!this.AutoScroll)
            {
                this.AutoScroll = true;
            }
            int intX = 2;
            int intY = 2;
            int intLabelSifterMargin = 5;
            // After a partial reload, Controls[Count - 2] is the label of the last kept pair, so
            // new rows start 5 pixels below it.
            if (Controls.Count >= 2)
            {
                Control c = Controls[Controls.Count - 2];
                intY = c.Location.Y + c.Height + intLabelSifterMargin;
            }
            // The first pass estimates the bottom edge of the new rows, adding 8 pixels for
            // wrapped labels. It is used only to decide whether to leave room for a vertical
            // scroll bar.
            int intY2 = intY;
            for (int i = 0; i < items.Length; i++)
            {
                var item = items[i];
                Control c = item.Control;
                // Items kept from a partial reload are already placed, so they are skipped in both
                // passes.
                if (this.Controls.Contains(c))
                {
                    continue;
                }
                intY2 = intY2 + c.Height + intLabelSifterMargin;
                if (item.IsWrapLabel)
                {
                    intY2 += 8;
                }
            }
            int vscrollWidth = SystemInformation.VerticalScrollBarWidth + 5;
            if (intY2 < this.Height)
            {
                vscrollWidth = 0;
            }
            for (int i = 0; i < items.Length; i++)
            {
                var mtd = items[i];
                if (this.Controls.Contains(mtd.Control))
                {
                    continue;
                }
                LabelControl lc = mtd.LabelControl;
                lc.AutoSize = false;
                lc.Width = lableWidth;
                lc.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                lc.Location = new Point(intX, intY);
                if (mtd.WrapLabels.Length > 1)
                {
                    lc.Height = mtd.WrapLabels.Length * 15;
                }
                else
                {
                    lc.Height = 21;
                }
                this.Controls.Add(lc);

                Control c = mtd.Control;

                // Only unnamed editors get a generated name, so names set by the caller are kept.
                if (string.IsNullOrEmpty(c.Name))
                {
                    c.Name = this.Name + "MultiEditor" + mtd.Label;
                }
                if (intEditorWidth.HasValue)
                {
                    c.Width = intEditorWidth.Value;
                }
                else
                {
                    // The editor fills the rest of the width, with at least 60 pixels. Example:
                    // Width 400, label width 90 and no scroll bar give 400 - 90 - 0 - 10 = 300.
                    c.Width = Math.Max((this.Width - lableWidth - vscrollWidth) - (intLabelSifterMargin * 2), 60);
                }
                c.Location = new Point(intX + lc.Width + intLabelSifterMargin, intY);
                this.Controls.Add(c);
                // The next row advances by the label height, not the editor height.
                intY = c.Location.Y + lc.Height + intLabelSifterMargin;
                mtd.ValueChanged += new EventHandler(itemEditor_ValueChanged);
            }

            this.Refresh();
        }


        /// <summary>
        /// The search uses the EditorItems array in collection order. The comparison is ordinal and
        /// case-sensitive, so the first exact match wins, and null is returned when no label
        /// matches.
        /// </summary>
        public MultiEditorItem GetEditorItem(string strLable)
        {
            MultiEditorItem[] items = EditorItems;
            foreach (MultiEditorItem item in items)
            {
                if (item.Label == strLable)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Also returns null when the matching item is not of type T.
        /// </summary>
        public T GetEditorItemT<T>(string strLable) where T : MultiEditorItem
        {
            MultiEditorItem[] items = EditorItems;
            foreach (MultiEditorItem item in items)
            {
                if (item.Label == strLable)
                {
                    return item as T;
                }
            }
            return null;
        }

        /// <summary>
        /// Only enabled items contribute. Dictionary.Add throws ArgumentException if two items
        /// return the same ParameterName.
        /// </summary>
        public Dictionary<ParameterName, object> GetNamedParams()
        {
            Dictionary<ParameterName, object> retDic = new Dictionary<ParameterName, object>();
            foreach (var item in Items)
            {
                if (item.Enabled)
                {
                    Dictionary<ParameterName, object> subDic = item.GetNamedParams();
                    foreach (var subItem in subDic)
                    {
                        retDic.Add(subItem.Key, subItem.Value);
                    }
                }
            }

            return retDic;
        }

        /// <summary>
        /// 用已经有的KEY和编辑器控件的值明细创建键值对Dic
        /// </summary>
        /// <param name="keys">KEY数据</param>
        /// <returns></returns>
        public Dictionary<string, object> GetNamedParamsByLalels(string[] keys)
        {
            Dictionary<string, object> retDic = new Dictionary<string, object>();
            // Keys are paired with items by position, so there must be exactly one key per item. A
            // repeated key makes Add throw ArgumentException.
            if (keys == null || keys.Length != Items.Count)
            {
                throw new InvalidOperationException();
            }
            var mtds = this.EditorItems;
            for (int i = 0; i < mtds.Length; i++)
            {
                var mtd = mtds[i];
                retDic.Add(keys[i], mtd.Value);

            }
            return retDic;
        }

        public T GetEditorCtrl<T>(string strLable) where T : Control
        {
            MultiEditorItem[] items = EditorItems;
            foreach (MultiEditorItem item in items)
            {
                if (item.Label == strLable)
                {
                    return item.GetCtrl<T>() as T;
                }
            }
            return null;
        }

        /// <summary>
        /// Null means no item has this label, which keeps it apart from a disabled item (false).
        /// </summary>
        public bool? GetEnabled(string strLable)
        {
            MultiEditorItem[] items = EditorItems;
            foreach (MultiEditorItem item in items)
            {
                if (item.Label == strLable)
                {
                    return item.Enabled;
                }
            }
            return null;
        }

        /// <summary>
        /// 设置编辑器集合中所有编辑器可用状态
        /// </summary>
        /// <param name="enabled">可用标记</param>
        /// <returns>设置成功时，返回true。设置失败时,则返回false</returns>
        public bool SetEnabled(bool enabled)
        {
            // Sets the container itself and each item, and always returns true.
            this.Enabled = enabled;
            MultiEditorItem[] items = EditorItems;
            foreach (MultiEditorItem item in items)
            {
                item.Enabled = enabled;
            }
            return true;
        }
        /// <summary>
        /// 设置指定编辑器的文本值
        /// </summary>
        /// <param name="label">编辑器Lable</param>
        /// <param name="text">文本值</param>
        /// <returns>设置成功时，返回true。设置失败时,则返回false</returns>
        public bool SetTextValue(string label, string text)
        {

            // Only the first item with this label is changed. False means no item matched.
            MultiEditorItem[] items = EditorItems;
            foreach (MultiEditorItem item in items)
            {
                if (item.Label == label)
                {
                    item.Text = text;
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// 设置指定编辑器可用状态
        /// </summary>
        /// <param name="strLable">编辑器Lable</param>
        /// <param name="enabled">可用标记</param>
        /// <returns>设置成功时，返回true。设置失败时,则返回false</returns>
        public bool SetEnabled(string strLable, bool enabled)
        {
            MultiEditorItem[] items = EditorItems;
            foreach (MultiEditorItem item in items)
            {
                if (item.Label == strLable)
                {
                    item.Enabled = enabled;
                    return true;
                }
            }
            return false;
        }

        public double GetDouble(string strLable)
        {
            MultiEditorItem item = GetEditorItem(strLable);
            if (item == null)
            {
                throw new NotFindLableException(strLable);
            }
            object objValue = item.Value;
            if (objValue == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToDouble(objValue);
            }


        }

        /// <summary>
        /// Same rules as GetDouble, but Convert.ToInt32 rounds a fractional value to the nearest
        /// even integer, so 2.5 becomes 2.
        /// </summary>
        public int GetInteger(string strLable)
        {
            MultiEditorItem item = GetEditorItem(strLable);
            if (item == null)
            {
                throw new NotFindLableException(strLable);

            }
            object objValue = item.Value;
            if (objValue == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(objValue);
            }

        }

        /// <summary>
        /// A null value reads as false. Convert.ToBoolean treats any non-zero number as true and
        /// accepts the strings "True" and "False".
        /// </summary>
        public bool GetChecked(string strLable)
        {
            MultiEditorItem item = GetEditorItem(strLable);
            if (item == null)
            {
                throw new NotFindLableException(strLable);
            }
            object objValue = item.Value;
            if (objValue == null)
            {
                return false;
            }
            else
            {
                return Convert.ToBoolean(objValue);
            }
        }

        /// <summary>
        /// isChangeed and listChanges hold the changes made since the last mouse leave.
        /// </summary>
        bool isChangeed = false;
        List<MultiEditorItem> listChanges;

        /// <summary>
        /// 编辑器值发生时激发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemEditor_ValueChanged(object sender, EventArgs e)
        {
            if (!isChangeed)
            {
                isChangeed = true;

            }
            var item = (MultiEditorItem)sender;
            // The Contains check keeps each item in the batch only once, however many times it
            // changed.
            if (!listChanges.Contains(item))
            {
                listChanges.Add(item);
            }
            if (EditorItemValueChanged != null)
            {
                OnEditorItemValueChanged(new EditorItemValueChangedEventArgs((MultiEditorItem)sender));
            }
        }

        public event EventHandler<EditorItemValueChangedEventArgs> EditorItemValueChanged;

        protected virtual void OnEditorItemValueChanged(EditorItemValueChangedEventArgs e)
        {
            if (EditorItemValueChanged != null)
            {
                this.EditorItemValueChanged(this, e);
            }
        }

        public event EventHandler<EditorValueChangedEventArgs> EditorValueChanged;
        protected virtual void OnEditorValueChanged(EditorValueChangedEventArgs e)
        {
            if (EditorValueChanged != null)
            {
                this.EditorValueChanged(this, e);
            }
        }

        /// <summary>
        /// The list is copied and cleared before the event is raised. Handlers therefore get a
        /// fixed array, and any change made while they run starts a new batch.
        /// </summary>
        protected override void OnMouseLeaveT()
        {
            base.OnMouseLeaveT();
            if (isChangeed)
            {
                isChangeed = false;
                var array = listChanges.ToArray();
                listChanges.Clear();
                OnEditorValueChanged(new EditorValueChangedEventArgs(array));
            }
        }


        /// <summary>
        /// 释放所有资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent. Disposing it only when disposing is
            // true follows the standard dispose pattern.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
