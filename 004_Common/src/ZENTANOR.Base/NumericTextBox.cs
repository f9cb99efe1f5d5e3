/*
 * Text box for numeric entry. Key presses are filtered by a shared validation helper, and Windows
 * messages are intercepted so pastes can be blocked or limited to digit-only clipboard text, and
 * the context menu can be suppressed. The text is parsed on demand through the nullable Value
 * property. Optional MinValue/MaxValue bounds are enforced only when focus leaves the box, by
 * rewriting Text. Gaining focus selects all the text, and, while Isreadonly is true, Enter is
 * turned into a Tab keystroke.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ZENTANOR.Common
{
    /// <summary>
    /// NumericTextBox 的摘要说明。
    /// </summary>
    public class NumericTextBox : TextBox
    {

        #region 私有变量
        /// <summary>
        /// In the code shown, this flag is read only in OnKeyDown, where true makes Enter move
        /// focus as Tab would.
        /// </summary>
        private bool m_isreadonly = true;

        /// <summary>
        /// isintegral
        /// </summary>
        private bool m_isintegral = false;
        /// <summary>
        /// Read in WndProc on every WM_PASTE; false swallows the paste.
        /// </summary>
        private bool m_EnablePaste = true;
        /// <summary>
        /// Read in WndProc on every WM_CONTEXTMENU; false swallows the message so no menu appears.
        /// </summary>
        private bool m_EnableContextMenu = true;
        /// <summary>
        /// 精度位数控制
        /// </summary>
        private int m_pointNumber = -1;

        private bool m_negativeNumber = false;

        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A null bound means no limit on that side. The bounds are applied only in CheckValue on
        /// focus loss, not while typing.
        /// </summary>
        private double? m_maxValue = null;
        private double? m_minValue = null;

        #endregion

        #region 自定义(事件)

        /// <summary>
        /// Parameterless handler type used by PasteEvent, which fires when an allowed paste is
        /// about to be passed to the base text box.
        /// </summary>
        public delegate void InputNumberTextBoxEvent();
        /// <summary>
        /// 添加一个事件
        /// </summary>
        public event InputNumberTextBoxEvent PasteEvent;

        #endregion

        #region 初始化
        /// <summary>
        /// Sets the same defaults as the field initialisers, then creates the component container.
        /// </summary>
        public NumericTextBox()
        {
            this.m_isreadonly = true;
            this.m_EnablePaste = true;
            this.m_EnableContextMenu = true;
            this.m_pointNumber = -1;
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from the finaliser
            // path. The base is always disposed.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

        #region 属性设置
        /// <summary>
        /// 是否只读。
        /// </summary>
        [Category("NumericTextBox属性"), Description("是否只读。")]
        public bool Isreadonly
        {
            get { return m_isreadonly; }
            set { m_isreadonly = value; }
        }

        /// <summary>
        /// 整数
        /// </summary>
        [Category("NumericTextBox属性"), Description("是否整数。")]
        public bool isintegral
        {
            get { return m_isintegral; }
            set { m_isintegral = value; }
        }

        /// <summary>
        /// 允许输入负数
        /// </summary>
        [Category("NumericTextBox属性"), Description("是否允许输入负数。")]
        public bool IsNegativeNumber
        {
            get { return m_negativeNumber; }
            set { m_negativeNumber = value; }
        }

        /// <summary>
        /// 精度位数控制
        /// </summary>
        [Category("NumericTextBox属性"), Description("精度位数控制，-1时允许输入任意位小数。")]
        public int PointNumber
        {
            get { return m_pointNumber; }
            set { m_pointNumber = value; }
        }


        /// <summary>
        /// 粘贴设置
        /// </summary>
        [Category("NumericTextBox属性"), Description("是否允许粘贴。")]
        public bool EnablePaste
        {
            get { return m_EnablePaste; }
            set
            {
                m_EnablePaste = value;
                // WndProc reads the flag on each message, so the new setting applies to the next
                // paste whether or not the box is repainted.
                this.Invalidate();//重绘 TextBox
            }
        }

        /// <summary>
        /// 右键设置
        /// </summary>
        [Category("NumericTextBox属性"), Description("是否右键菜单。")]
        public bool EnableContextMenu
        {
            get { return m_EnableContextMenu; }
            set
            {
                m_EnableContextMenu = value;
                // As with EnablePaste, WndProc reads the flag on each message, so the new setting
                // applies whether or not the box is repainted.
                this.Invalidate();//重绘 TextBox
            }
        }

        /// <summary>
        /// 最大值控制，null不限制
        /// </summary>
        public double? MaxValue
        {
            get
            {
                return m_maxValue;
            }

            set
            {
                m_maxValue = value;
            }
        }

        /// <summary>
        /// 最小值控制，null不限制
        /// </summary>
        public double? MinValue
        {
            get
            {
                return m_minValue;
            }

            set
            {
                m_minValue = value;
            }
        }
        #endregion

        #region 事件处理
        /// <summary>
        /// 失去焦点时，检查值是否超过范围
        /// 如果超过了范围，则恢复为最大值或者最小值
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLostFocus(EventArgs e)
        {
            // The base call runs first, so LostFocus subscribers see the typed text before any
            // clamping rewrites it.
            base.OnLostFocus(e);
            CheckValue();
        }

        /// <summary>
        /// 失去焦点检查输入的值是否超过了范围
        /// </summary>
        private void CheckValue()
        {
            // Value is null when the trimmed text does not parse. Examples with Min 0 and Max 10:
            // "15" becomes "10", "-2" becomes "0", "abc" becomes "0". With no MinValue, "abc"
            // becomes "10". With neither bound, the text is left as is, because the lifted
            // comparisons below are false for null.
            var value = Value;

            if (value == null)
            {
                if (MinValue != null)
                {
                    this.Text = MinValue.Value.ToString();
                    return;
                }
                else if (MaxValue != null)
                {
                    this.Text = MaxValue.Value.ToString();
                    return;
                }
            }

            if (MinValue != null)
            {
                if (value < MinValue.Value)
                {
                    this.Text = MinValue.Value.ToString();
                    return;
                }
            }
            if (MaxValue != null)
            {
                if (value > MaxValue.Value)
                {
                    this.Text = MaxValue.Value.ToString();
                    return;
                }
            }

        }

        /// <summary>
        /// 按数值规则校验按键输入
        /// </summary>
        private void ValidateKeyPress(System.Windows.Forms.KeyPressEventArgs e, int keyInt, int selectIndex)
        {
            // The key filtering is decided by NumbericValidate.OnKeyPress, which receives this box
            // and the event args. The key code and caret index are not passed on.
            ZENTANOR.Common.WinForms.NumbericValidate.OnKeyPress(this, e, null, null);
        }

        /// <summary>
        /// 重写KeyPress，只允许输入数字，一个“-”和一个“.”
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            // base.OnKeyPress is not called, so this override does not raise the KeyPress event
            // for subscribers. Only the validation helper sees the key.
            int KeyInt = Convert.ToInt32(e.KeyChar);
            //获得光标的位置
            int SelectIndex = this.SelectionStart;

            ValidateKeyPress(e, KeyInt, SelectIndex);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // base.OnKeyDown runs first, so KeyDown subscribers still see Enter. SendWait then
            // injects a Tab and waits for it to be processed, so focus moves to the next control.
            if (m_isreadonly)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    System.Windows.Forms.SendKeys.SendWait("{tab}");
                }
            }
        }
        #endregion

        #region 防止粘贴
        /// <summary>
        /// 选中时触发
        /// </summary>
        /// <param name="e"></param>
        protected override void OnGotFocus(EventArgs e)
        {
            // base.OnGotFocus is not called, so this override does not raise the GotFocus event.
            // Selecting all the text makes the next keystroke replace the whole value.
            base.Select();
            this.SelectAll();
        }
        /// <summary>
        /// 重写windows消息
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // Returning without calling base.WndProc drops the message entirely. Breaking out of
            // the switch lets the default text box handling run.
            switch (m.Msg)
            {
                // WM_PASTE is allowed through only if pasting is enabled and the clipboard holds
                // text made only of the digits 0–9. So "12" pastes, but "-3", "1.5" and non-text
                // data are dropped. Empty text passes IsNumeric.
                case 0x0302://WM_PASTE 
                    //禁止粘贴功能 
                    if (m_EnablePaste == false)
                    { return; }
                    //获取当前剪切板中的值与右键菜单的粘贴功能是实际相同的 
                    IDataObject iData = Clipboard.GetDataObject();//从剪切板中获得对象 
                    //判断剪切板中的字符串是否是数值型字符串 

                    if (iData.GetDataPresent(DataFormats.Text))
                    {
                        string str = (string)iData.GetData(typeof(string));

                        if (!this.IsNumeric(str))
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }

                    //粘贴复制按钮回调方法 
                    if (PasteEvent != null)
                    {
                        // Raised before base.WndProc performs the paste, so handlers see the text
                        // as it was before the paste.
                        PasteEvent();
                    }

                    break;
                // 0x007B is WM_CONTEXTMENU. Swallowing it stops the right-click menu, and with it
                // the menu's paste command.
                case 0x007B://禁用右键菜单(0x007B 是禁用右键菜单的消息) 

                    if (m_EnableContextMenu == false)
                    {
                        return;
                    }
                    break;

            }
            base.WndProc(ref m);
        }
        /// <summary>
        /// 判断一个 字符串 是否是数值型字符串
        /// </summary>
        /// <param name="str"> 字符串 </param>
        /// <returns></returns>
        public bool IsNumeric(string str)
        {
            // Accepts only chars 48–57, the ASCII digits '0' to '9'. Signs, decimal points, spaces
            // and non-ASCII digits make it false. An empty string returns true because the loop
            // never runs, and null throws at str.Length.
            char[] chs = new char[str.Length]; //存储字符串中的每一个字符 
            chs = str.ToCharArray();

            for (int i = 0; i < chs.Length; i++) //逐个判断是否为数字 
            {
                if (chs[i] < 48 || chs[i] > 57)
                {
                    return false;
                }
            }
            return true;

        }
        #endregion

        #region  公共方法

        /// <summary>
        /// 可将属性转换成可用的 数值类型 转换 通过 转码 得到  ,如果 解析失败 转换为空值，返回空!
        /// </summary>
        public double? Value
        {
            // Parses the trimmed text with double.TryParse under the current culture. For example,
            // "  3.5 " gives 3.5, while empty or unparseable text gives null.
            get
            {
                double db;
                // 经过转码得到实际值 
                string str = this.Text.Trim();

                if (double.TryParse(str, out db))
                {
                    return db;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (value == null)
                {
                    this.Text = string.Empty;
                }
                else
                {
                    // Uses the default ToString of the double, which is culture-dependent, so the
                    // Value getter can read the result back on the same machine.
                    this.Text = value.ToString();
                }

            }
        }


        /// <summary>
        /// 获取当前输入框的值。以null array nan 在进行类型转换出错时，返回默认值
        /// </summary>
        /// <returns></returns>
        public double GetDouble(double defaultValue)
        {
            // Returns defaultValue whenever the text does not parse, including when it is empty.
            var input = Value;
            if (input == null)
            {
                return defaultValue;
            }
            else
            {
                return input.Value;
            }
        }
        #endregion
    }
}
