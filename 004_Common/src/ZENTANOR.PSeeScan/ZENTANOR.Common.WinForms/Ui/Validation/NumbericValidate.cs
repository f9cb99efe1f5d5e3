/*
 * Filters KeyPress events so that a TextBox or ComboBox only accepts keystrokes that keep its text
 * a number. Both public overloads wrap the control in the shared EditorControl adapter and pass it
 * to ValidateKeyPress. ValidateKeyPress first screens the character, then builds the text that
 * would result from the keystroke, replacing any selection. The keystroke is rejected by setting
 * e.Handled to true unless that text parses as a double or is a lone "-".
 */
using System;
using System.Windows.Forms;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 数字验证
    /// </summary>
    public class NumbericValidate
    {
        /// <summary>
        /// 数字输入限制验证
        /// </summary>
        /// <param name="txtBox">文本框</param>
        /// <param name="e">按键事件对象</param>
        /// <param name="minValue">最小值</param>
        /// <param name="maxValue">最大值</param>
        public static void OnKeyPress(TextBox txtBox, KeyPressEventArgs e, Nullable<Double> minValue, Nullable<Double> maxValue)
        {
            // This must be called from the control's KeyPress handler, before the character is
            // inserted, because the check predicts the text that would result.
            ValidateKeyPress(EditorControl.From(txtBox), e, minValue, maxValue);
        }

        #region 编辑器接口类

        /// <summary>
        /// The adapter hides whether the control is a TextBox or a ComboBox, so the validation
        /// reads Text, SelectionStart and SelectionLength the same way for both.
        /// </summary>
        private class EditorControl
        {
            private TextBox textBox;
            private ComboBox comboBox;

            /// <summary>
            /// One static instance serves every call; each From call re-points it, so a reference
            /// obtained earlier follows the most recent control.
            /// </summary>
            private static EditorControl instance;

            public static EditorControl From(Control txtBox)
            {
                if (instance == null)
                {
                    instance = new EditorControl();
                }

                // The other field is cleared each time because the getters check textBox first;
                // otherwise a stale TextBox would shadow a newly passed ComboBox. Any other
                // control type throws InvalidOperationException.
                if (txtBox is TextBox)
                {
                    instance.textBox = txtBox as TextBox;
                    instance.comboBox = null;
                }
                else if (txtBox is ComboBox)
                {
                    instance.comboBox = txtBox as ComboBox;
                    instance.textBox = null;
                }
                else
                {
                    throw new InvalidOperationException();
                }

                return instance;
            }

            public String Text
            {
                get
                {
                    if (textBox != null)
                    {
                        return this.textBox.Text;
                    }
                    if (comboBox != null)
                    {
                        return this.comboBox.Text;
                    }
                    throw new InvalidOperationException();
                }
                set
                {
                    // Unlike the getters, the setter does nothing when neither control is set.
                    if (this.textBox != null)
                    {
                        this.textBox.Text = value;
                        return;
                    }
                    if (this.comboBox != null)
                    {
                        this.comboBox.Text = value;
                        return;
                    }
                }
            }

            public int SelectionStart
            {
                get
                {
                    if (this.textBox != null)
                    {
                        return this.textBox.SelectionStart;
                    }
                    if (this.comboBox != null)
                    {
                        return this.comboBox.SelectionStart;
                    }

                    throw new InvalidOperationException();
                }
            }


            public int SelectionLength
            {
                get
                {
                    if (this.textBox != null)
                    {
                        return this.textBox.SelectionLength;
                    }
                    if (this.comboBox != null)
                    {
                        return this.comboBox.SelectionLength;
                    }

                    throw new InvalidOperationException();
                }
            }
        }

        #endregion

        /// <summary>
        /// 数字输入限制验证
        /// </summary>
        /// <param name="comboBox">组合框</param>
        /// <param name="e">按键事件对象</param>
        /// <param name="minValue">最小值</param>
        /// <param name="maxValue">最大值</param>
        public static void OnKeyPress(ComboBox comboBox, KeyPressEventArgs e, Nullable<Double> minValue, Nullable<Double> maxValue)
        {
            ValidateKeyPress(EditorControl.From(comboBox), e, minValue, maxValue);
        }

        /// <summary>
        /// 数字输入限制验证
        /// </summary>
        /// <param name="editor">编辑器</param>
        /// <param name="e">按键事件对象</param>
        /// <param name="minValue">最小值</param>
        /// <param name="maxValue">最大值</param>
        static private void ValidateKeyPress(EditorControl editor, KeyPressEventArgs e, Nullable<Double> minValue, Nullable<Double> maxValue)
        {
            #region 检查输入

            #region 特殊键

            // Character code 8 (ASCII backspace) is always let through, before any other check, so
            // deleting is never blocked.
            if (e.KeyChar == 8)
            {
                e.Handled = false;
                return;
            }
            #endregion

            // Only digits, '-' and '.' pass this check. Every other character, including control
            // characters other than backspace, is swallowed.
            if (!IsValidInputKey(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
            #endregion

            #region 合法性判断

            #region 读取条件
            String strResultText;

            #endregion

            #region 有输入选择的情况
            // With no selection, the character would be inserted at the caret.
            if (editor.SelectionLength <= 0)
            {
                #region 无输入选择
                //插入当前输入
                strResultText = editor.Text.Insert(editor.SelectionStart, e.KeyChar.ToString());

                // A leading '.' is refused even though it might parse. Typing '.' into an empty
                // box gives ".", which is rejected, so the user must type "0." first.
                if (strResultText.StartsWith("."))
                {
                    //抛弃小数开头的输入
                    e.Handled = true;
                    return;
                }

                // Likewise, "-." is refused, so a negative fraction must be entered as "-0.5".
                if (strResultText.StartsWith("-") && strResultText.Length > 1 && strResultText[1] == '.')
                {
                    e.Handled = true;
                    return;
                }

                Double dblTest;
                // A lone "-" is allowed as an intermediate state. Parsing follows the current
                // culture. For example, text "12" with the caret at the end and '-' typed gives
                // "12-", which fails to parse and is rejected.
                if (!Double.TryParse(strResultText, out dblTest) && strResultText != "-")
                {
                    e.Handled = true;
                    return;
                }
                #endregion
            }
            else
            {
                #region 有输入选中
                {
                    //按键中断-选择部分
                    String strText = editor.Text;

                    // The selection is replaced by the typed character. For example, "1234" with
                    // SelectionStart 1, SelectionLength 2 and '9' gives "1" + "9" + "4" = "194".
                    String strLeftPart = strText.Substring(0, editor.SelectionStart);
                    String strInputPart = e.KeyChar.ToString();
                    String strRightPart = "";

                    // When the selection reaches the end of the text, the right part stays empty.
                    if ((editor.SelectionStart + editor.SelectionLength) < strText.Length)
                    {
                        strRightPart = strText.Substring(editor.SelectionStart + editor.SelectionLength);
                    }

                    strText = strLeftPart + strInputPart + strRightPart;

                    Double dblR;
                    // This branch applies only the parse test and the lone-"-" exception; the
                    // leading-'.' and "-." checks above are not repeated here.
                    if (!Double.TryParse(strText, out dblR) && strText != "-")
                    {
                        e.Handled = true;
                    }
                }
                #endregion
            }
            #endregion

            #endregion
        }

        /// <summary>
        /// 是否为有效的输入键
        /// </summary>
        /// <param name="c">输入字符</param>
        /// <returns>有效返回true，否则为false</returns>
        static private bool IsValidInputKey(char c)
        {
            #region 是否为特定输入
            // The decimal point is fixed as '.', and no group separator is accepted as a key.
            switch (c)
            {
                case '-':
                case '.':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                case '0':
                    return true;
                default:
                    return false;
            }
            #endregion
        }

        /// <summary>
        /// Rejects the key when dblR lies above maxValue or below minValue. A null bound is not
        /// checked, and either bound alone can set Handled.
        /// </summary>
        static private void CheckRange(Nullable<Double> minValue, Nullable<Double> maxValue, KeyPressEventArgs e, Double dblR)
        {
            #region 值上下界验证
            if (maxValue.HasValue && dblR > maxValue.Value)
            {
                e.Handled = true;
            }

            if (minValue.HasValue && dblR < minValue.Value)
            {
                e.Handled = true;
            }
            #endregion
        }
    }
}
