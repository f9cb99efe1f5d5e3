/*
 * Links a column of caption labels to sections inside a DevExpress scrollable area, so that each
 * label highlights while its section is under the scroll position and a click on a label scrolls
 * to its section. AnchorPanel creates one label per AddAnchor call and records a PanelMenu holding
 * the label and the section's vertical range. Scroll, wheel and click handlers all go through
 * GetMenu and CurrentLable, so only one label is highlighted at a time. Sections should be added
 * top to bottom, with the last one flagged, and EnableScrollOnMouseWheel can be called afterwards
 * so wheel turns over child controls also move the view. ExportWordHelper holds static helpers
 * that turn space-separated hex text into decoded strings.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ZENTANOR.Common.WinForms;

namespace ZENTANOR.ScanTool
{
    /// <summary>
    /// 锚点面板类，用于实现一个垂直滚动面板，该面板可以根据滚动位置自动高亮对应的锚点标签
    /// </summary>
    public class AnchorPanel
    {
        // 列表，用于存储面板菜单项
        List<PanelMenu> PanelMenus = new List<PanelMenu>();
        // 滚动面板
        Control PanMenu;
        // 变量，用于存储当前选中的锚点标签
        Label currentLable;
        // 只读字段，用于存储垂直滚动控件
        private readonly XtraScrollableControl XSControl;
        // 当前选中的菜单项
        PanelMenu currentMenu;
        // 调整前的最后一个控件的高度
        int LastControlHeight;

        /// <summary>
        /// 构造函数，初始化AnchorPanel类的实例
        /// </summary>
        /// <param name="PanMenu">自定义滚动面板</param>
        /// <param name="xtraScrollableControl">垂直滚动控件</param>
        public AnchorPanel(Panel PanMenu, XtraScrollableControl xtraScrollableControl)
        {
            // The menu panel only receives labels; the scroll control is what every event handler
            // reads and moves.
            this.PanMenu = PanMenu;
            XSControl = xtraScrollableControl;
            // Scroll, MouseWheel and SizeChanged all feed the highlight logic; none of them is
            // removed later, so this instance stays attached for as long as the control lives.
            XSControl.Scroll += XSControl_Scroll;
            XSControl.MouseWheel += XSControl_MouseWheel;
            XSControl.SizeChanged += XSControl_SizeChanged;
            // 设置滚动条的滚动增量
            XSControl.VerticalScroll.LargeChange = 20;
        }

        /// <summary>
        /// 改变XSControl大小的事件，用来处理根据最后一个目录项的空间高度，让滚动条始终滚动到最底部。
        /// 也就是说size_change默认会改变最后一个控件的高度，如果最后一个控件的高度不够，就是无法滚动到其底部
        /// 可用该方法来修正
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XSControl_SizeChanged(object sender, EventArgs e)
        {
            // currentMenu is only set when AddAnchor is called with LastControl true, so without a
            // flagged last section resizing does nothing.
            if (currentMenu != null)
            {
                // LastControlHeight keeps the height the last section had when it was added. Only
                // a viewport taller than that triggers stretching, so for a 200-pixel last section
                // and a 500-pixel view the section becomes 500 pixels tall and its top can reach
                // the top of the view.
                if (LastControlHeight < (sender as Control).Height)
                {
                    currentMenu.AnchorContainer.Height = (sender as Control).Height;
                }
            }
        }

        /// <summary>
        /// 滚动面板滚动事件绑定该方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XSControl_MouseWheel(object sender, MouseEventArgs e)
        {
            // The scroll handler ignores its event argument, so passing null is enough to reuse it
            // after a wheel turn.
            XSControl_Scroll(sender, null);
        }

        /// <summary>
        /// 滚动面板滚动事件，用来实现根据视图高度设置当前指向
        /// </summary>
        /// <param name="sender">当前对象</param>
        /// <param name="e">事件参数</param>
        public void XSControl_Scroll(object sender, XtraScrollEventArgs e)
        {
            // The cast assumes the sender is an XtraScrollableControl; a null result from GetMenu
            // is ignored by the CurrentLable setter.
            CurrentLable = GetMenu((sender as XtraScrollableControl).VerticalScroll.Value);
        }

        #region 添加目录项及装载面板，注销现有面板的方法
        /// <summary>
        /// 添加目录项及装载面板
        /// </summary>
        /// <param name="col">需要放置在面板上的锚点控件</param>
        /// <param name="LastControl">此控件是否是最后一个控件</param>
        public void AddAnchor(Control col, bool LastControl)
        {
            // Uses the section's own Text as the caption.
            AddAnchor(col, col.Text, LastControl);
        }

        /// <summary>
        /// 添加目录项及装载面板
        /// </summary>
        /// <param name="col">需要放置在面板上的锚点控件</param>
        /// <param name="Caption">标签上要显示的文本</param>
        /// <param name="LastControl">此控件是否是最后一个控件</param>
        public void AddAnchor(Control col, string Caption, bool LastControl)
        {
            // 创建一个标签控件
            Label l = new Label
            {
                AutoSize = false,
                Dock = DockStyle.Top,
                Location = new Point(0, 0),
                Height = 37,
                TabIndex = 0,
                Text = Caption,
                TextAlign = ContentAlignment.MiddleCenter,
                Tag = col.Top.ToString(),
                Visible = col.Visible
            };
            // Hover and click handlers are attached before the label is shown, so every label
            // reacts the same way.
            AddLableMouseEvent(l);
            if (LastControl)
            {
                // The last section is also kept in currentMenu and its starting height in
                // LastControlHeight, which the resize handler compares against.
                currentMenu = new PanelMenu(l, col);
                LastControlHeight = col.Height;
                PanelMenus.Add(currentMenu);
            }
            else
            {
                PanelMenus.Add(new PanelMenu(l, col));
            }
            // Setting child index 0 makes the new top-docked label dock after the existing ones,
            // so labels appear in the order AddAnchor was called.
            PanMenu.Controls.Add(l);
            PanMenu.Controls.SetChildIndex(l, 0);
        }

        /// <summary>
        /// 根据滚动视图的值，获取锚点标签
        /// </summary>
        /// <param name="ScrollValue">滚动视图值</param>
        /// <returns>返回标签控件</returns>
        public Label GetMenu(int ScrollValue)
        {
            // Each menu covers the half-open range from Top up to but not including Buttom; for
            // Top 0 and height 300 a value of 299 matches and 300 does not.
            Label itemMenu = null;
            // No break is taken, so if ranges overlap the last matching menu in the list wins.
            foreach (PanelMenu pMenu in PanelMenus)
            {
                if (pMenu.Top <= ScrollValue && pMenu.Buttom > ScrollValue)
                {
                    itemMenu = pMenu.Label;
                }
            }
            if (itemMenu == null) return null;
            return itemMenu;
        }

        #region 给标签增加事件
        /// <summary>
        /// 给标签增加事件
        /// </summary>
        /// <param name="lable"></param>
        void AddLableMouseEvent(Label lable)
        {
            // Enter and leave change only the hover colour; the click handler moves the selection
            // and the scroll position.
            lable.MouseEnter += new EventHandler(lable_MouseEnter);
            lable.MouseLeave += new EventHandler(lable_MouseLeave);
            lable.MouseClick += new MouseEventHandler(l_MouseClick);
        }

        /// <summary>
        /// 获取当前所选的标签
        /// </summary>
        public Label CurrentLable
        {
            get
            {
                return currentLable;
            }
            // A null value leaves the current highlight in place, so scrolling into a gap between
            // sections keeps the previous label selected.
            set
            {
                // 如果为空则返回
                if (value == null)
                    return;
                // 如果当前的标签跟设置的标签相等，则返回
                if (currentLable == value)
                    return;
                // The new label is painted DarkGray before the old one is reset, and equal values
                // return early so no label flickers.
                value.BackColor = Color.DarkGray;
                if (currentLable != null)
                {
                    currentLable.BackColor = Color.Transparent;
                }
                currentLable = value;
            }
        }

        /// <summary>
        /// 鼠标点击标签，滚动面板会滚到对应位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void l_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                CurrentLable = sender as Label;
                // The Tag holds the section's Top as text, saved when the label was created, so a
                // click scrolls to where the section was at that moment, not where it may have
                // moved since.
                XSControl.VerticalScroll.Value = int.Parse((sender as Label).Tag.ToString());
            }
        }

        /// <summary>
        /// 鼠标进入标签的事件，改变标签背景
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void lable_MouseEnter(object sender, EventArgs e)
        {
            // The selected label is skipped so hovering never overwrites its DarkGray highlight.
            if (sender as Label != CurrentLable)
            {
                (sender as Label).BackColor = Color.Gainsboro;
            }

        }

        /// <summary>
        /// 鼠标离开标签的事件，改变标签背景
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void lable_MouseLeave(object sender, EventArgs e)
        {
            // The same check keeps leaving the selected label from clearing its highlight.
            if (sender as Label != CurrentLable)
            {
                (sender as Label).BackColor = Color.Transparent;
            }
        }
        #endregion 
        #endregion

        #region 鼠标滚动事件
        /// <summary>
        /// 如果设置了VisibleChanged事件，每当控件 XSControl 的可见性 (Visible) 发生变化（从隐藏变为可见，或从可见变为隐藏）时，此事件处理方法会被调用。
        /// 在事件处理方法 subc 中，首先调用了控件的 Select 方法，确保控件获得输入焦点。这样做是为了确保在控件可见时，它能够接收到鼠标滚轮等输入事件。
        /// </summary>
        public void EnableScrollOnMouseWheel()
        {
            // Nothing happens until the scroll control's visibility changes, and the handler is
            // added again on every call.
            XSControl.VisibleChanged += subc;
        }

        /// <summary>
        /// Runs on every visibility change; controls added later only get the wheel handler on the
        /// next change.
        /// </summary>
        void subc(object sender, EventArgs e)
        {
            // Gives the scroll control input focus so wheel input reaches it.
            XSControl.Select();
            //Select：使XSControl获得输入焦点，以便它可以接收鼠标滚轮等输入事件。
            UnsubscribeFromMouseWheel(XSControl.Controls);
            SubscribeToMouseWheel(XSControl.Controls);
        }

        /// <summary>
        /// 遍历控件集合，并为每个控件订阅鼠标滚轮事件。如果控件有子控件，递归地对子控件进行订阅。
        /// 此方法通过递归遍历控件及其子控件，并为每个控件调用 control.MouseWheel += ScrollByMouse，使得这些控件能够响应鼠标滚轮事件。
        /// 确保了XSControl及其子控件的滚动逻辑能够正常工作。
        /// </summary>
        /// <param name="controls"></param>
        public void SubscribeToMouseWheel(Control.ControlCollection controls)
        {
            // Walks the whole tree under the collection, depth first, so nested editors forward
            // wheel turns too.
            foreach (Control control in controls)
            {
                control.MouseWheel += ScrollByMouse;
                SubscribeToMouseWheel(control.Controls);
            }
        }

        /// <summary>
        /// 遍历控件集合，并取消订阅每个控件的 MouseWheel 事件。如果控件包含子控件，则递归调用此方法以取消订阅子控件的事件。
        /// </summary>
        /// <param name="controls"></param>
        public void UnsubscribeFromMouseWheel(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                // Mirrors the subscribe walk so the same controls lose the handler.
                control.MouseWheel -= ScrollByMouse;
                UnsubscribeFromMouseWheel(control.Controls);
            }
        }

        /// <summary>
        /// 使控件支持鼠标滚轮事件，用于响应鼠标滚轮事件并调整垂直滚动视图的位置
        /// 完全重写滚动面板上mouseWheel事件的处理逻辑
        /// 把 e.Handled = true; 设置标记为 true时，这表示该事件已经被处理过，后续的事件处理程序将不会继续处理该鼠标事件。
        /// 这是默认的方式
        /// </summary>
        /// <param name="sender">事件对象本身</param>
        /// <param name="e">对象的数据</param>
        private void ScrollByMouse(object sender, MouseEventArgs e)
        {
            // Marks the DevExpress mouse event as handled so the control's own wheel scrolling
            // does not also move the view.
            DXMouseEventArgs.GetMouseArgs(e).Handled = true;
            int ScrollValue = XSControl.VerticalScroll.Value;
            int ScrollPage = XSControl.VerticalScroll.LargeChange;
            // A negative Delta means the wheel turned toward the user, so the view moves down by
            // one LargeChange of 20.
            if (e.Delta < 0)
                XSControl.VerticalScroll.Value += XSControl.VerticalScroll.LargeChange;
            else
            {
                // Moving up clamps at zero: with Value 15 and a page of 20 the view goes to 0,
                // while with Value 50 it goes to 30.
                if (ScrollValue < ScrollPage)
                {
                    XSControl.VerticalScroll.Value = 0;
                }
                else
                    XSControl.VerticalScroll.Value -= ScrollPage;
            }
            // The highlight is refreshed from the new position, because setting Value directly
            // here is not relied on to raise the Scroll event.
            CurrentLable = GetMenu(XSControl.VerticalScroll.Value);
        }
        #endregion
    }

    /// <summary>
    /// 面板菜单类，用于存储面板菜单项的信息
    /// </summary>
    public class PanelMenu
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="label"></param>
        /// <param name="anchorContainer"></param>
        public PanelMenu(Label label, Control anchorContainer)
        {
            // Top is copied once, while Height below stays live through AnchorContainer, so Buttom
            // follows later height changes but not later moves.
            Label = label;
            AnchorContainer = anchorContainer;
            Top = anchorContainer.Top;
        }

        /// <summary>
        /// 构造方法，直接指定菜单位置和高度，不关联面板控件
        /// </summary>
        /// <param name="label"></param>
        /// <param name="top"></param>
        /// <param name="height"></param>
        public PanelMenu(Label label, int top, int height)
        {
            // Without a container, Height falls back to the stored value given here.
            Label = label;
            Top = top;
            Height = height;
        }

        /// <summary>
        /// 面板控件
        /// </summary>
        public Control AnchorContainer { get; set; }

        /// <summary>
        /// 面板菜单项
        /// </summary>
        public Label Label { get; set; }

        /// <summary>
        /// 面板菜单项，菜单位置
        /// </summary>
        public int Top { get; set; }

        /// <summary>
        /// Used only when AnchorContainer is null.
        /// </summary>
        int height;
        /// <summary>
        /// 菜单项高度，有面板控件时取面板控件的高度，否则取设置的高度
        /// </summary>        
        public int Height
        {
            get
            {
                if (AnchorContainer != null)
                    return AnchorContainer.Height;
                return height;
            }
            set
            {
                height = value;
            }
        }

        /// <summary>
        /// 下限位置
        /// </summary>
        public int Buttom
        {
            get
            {
                // One past the last covered pixel, which is why GetMenu compares it with a strict
                // greater-than.
                return Top + Height;
            }

        }
    }

    /// <summary>
    /// 导出导入word帮助类
    /// </summary>
    public class ExportWordHelper
    {
        /// <summary>
        /// 可以增加更多转换
        /// </summary>
        static Dictionary<string, string> ConvertDictionary = new Dictionary<string, string>();

        /// <summary>
        /// 此处获取到的16进制编码可以在编辑里面 进行编辑 通过替换选项进行编码转换 
        /// 相应的编码转换地址：https://www.sojson.com/hexadecimaltotext.html
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        static string H162Str(string text)
        {
            // Any exception in the parsing is caught, shown to the user with its stack trace, and
            // turned into an empty string.
            try
            {
                StringBuilder sb = new StringBuilder();
                List<string> listNub = new List<string>();
                // Full-width semicolons are turned into ASCII ones before the text is split on
                // single spaces into tokens.
                string[] a1 = text.Replace("；", ";").Split(' ');
                for (int i = 0; i < a1.Length; i++)
                {
                    if (a1[i].Length > 0 && a1[i].Length <= 2)
                    {
                        listNub.Add(a1[i].Substring(0, 2));
                        // Collected bytes are decoded as UTF-8 and flushed only on even token
                        // indexes, so odd-index bytes wait and are decoded together with the next
                        // even-index token's byte.
                        if (i % 2 == 0)
                        {
                            byte[] bByte = listNub.Where(s => !string.IsNullOrEmpty(s)).Select(r => Convert.ToByte(r, 16)).ToArray();
                            sb.Append(Encoding.GetEncoding("utf-8").GetString(bByte));
                            listNub.Clear();
                        }
                    }
                    else if (a1[i].Length > 2)
                    {
                        // For a token longer than two characters, its first two characters are
                        // taken as one hex byte and the rest is appended unchanged after any bytes
                        // decoded at this step.
                        listNub.Add(a1[i].Substring(0, 2));
                        if (i % 2 == 0)
                        {
                            byte[] bByte = listNub.Where(s => !string.IsNullOrEmpty(s)).Select(r => Convert.ToByte(r, 16)).ToArray();
                            sb.Append(Encoding.GetEncoding("utf-8").GetString(bByte));
                            listNub.Clear();
                        }
                        sb.Append(a1[i].Substring(2, a1[i].Length - 2));
                    }
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                MessageShow.Information(ex.Message + " 执行到 H162Str(string a)" + ex.StackTrace);
                return "";
            }
        }

        /// <summary>
        /// 取得余数的数值
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        static string Check16Val(string text)
        {
            // The remainder of the length divided by 4 decides how many characters are cut off the
            // start of the text.
            int ByteLength = text.Length % 4;
            string retChar = "";
            if (text.Substring(0, 2) != "；" && ByteLength > 0)
            {
                retChar = text.Substring(0, ByteLength);
            }
            else if (text.Substring(0, 2) != "；" && ByteLength == 0)
            {
                retChar = text.Substring(0, ByteLength);
            }
            else if (text.Substring(0, 2) == "；" && ByteLength > 0)
            {
                retChar = text.Substring(text.Length - ByteLength, ByteLength);
            }
            else
            {
                retChar = text;
            }
            return retChar;
        }

        /// <summary>
        /// 当前字符中的16进制数值
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        static int[] GetThisIndex(string data)
        {
            //取得当前字符串中所有16进制数值
            //https://www.jb51.net/article/213336.htm
            MatchCollection mcs = System.Text.RegularExpressions.Regex.Matches(data, @"(?i)(?<=x)[0-9a-f]+");
            //定义一个int数据 用于保存当前符合匹配的数据
            int[] Ver = new int[mcs.Count];
            // One entry per match, in the order the matches appear in the text.
            for (int i = 0; i < Ver.Length; i++)
            {
                Ver[i] = int.Parse(mcs[i].Value);
            }
            return Ver;
        }
    }
}
