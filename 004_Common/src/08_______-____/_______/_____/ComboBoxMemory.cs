/*
 * A ComboBox that remembers entered text in a plain text file, one item per line, stored under a
 * ZentanorDataTemp folder beside the assembly. Text assigned through Text passes through two regex
 * rewrites and an optional numeric clamp. The patterns come from a RegexAttribute on the chosen
 * ComboBoxMemoryTextType, or are set by hand when the type is Customer. The file is read the first
 * time the control is entered and written back when the control is disposed. In between, each
 * focus loss moves the formatted text to the top of the list, which holds at most
 * ZentanorItemsMaxCount entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Reflection;
using System.IO;
using System.Runtime.CompilerServices;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// The remembered items double as the autocomplete source, so earlier entries are suggested
    /// while typing.
    /// </summary>
    public class ComboBoxMemory : ComboBox
    {
        private bool isNumberic;
        private double? maxValue;
        private double? minValue;
        private ComboBoxMemoryTextType textType;
        private string textValidatePattern;
        private string textValidateReplace;
        private string textRegexPattern;
        private string textRegexReplace;
        private string valueRegexPattern;
        private string valueRegexReplace;
        private string dataDirectory;
        /// <summary>
        /// Set by the first OnEnter. It also decides whether Dispose writes the file, so a control
        /// that is never entered never creates or overwrites one.
        /// </summary>
        private bool itemsLoaded;
        private string itemsFileSaveName;
        private uint itemsMaxCount;

        // 构造函数
        public ComboBoxMemory()
        {
            // 修改下面的初始化顺序，可能会导致程序无法正常运行！
            AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            // Suggestions come from the item list, which the history file fills.
            AutoCompleteSource = AutoCompleteSource.ListItems;
            // The history folder is the directory of the assembly that defines the control's
            // runtime type, plus ZentanorDataTemp.
            dataDirectory = Path.GetDirectoryName(Assembly.GetAssembly(this.GetType()).Location);
            dataDirectory += "\\ZentanorDataTemp\\";
            // Default cap of 60 remembered entries.
            ZentanorItemsMaxCount = 60;
            // Setting the text type here copies the AnyString patterns from its RegexAttribute, so
            // FormatText has patterns from the start.
            Zentanor_TextType = ComboBoxMemoryTextType.AnyString;
        }

        #region 屏蔽基类方法

        /// <summary>
        /// Hidden from the designer and IntelliSense so the autocomplete setup made in the
        /// constructor is not changed there; code can still set it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new AutoCompleteMode AutoCompleteMode
        {
            get
            {
                return base.AutoCompleteMode;
            }
            set
            {
                base.AutoCompleteMode = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new AutoCompleteSource AutoCompleteSource
        {
            get
            {
                return base.AutoCompleteSource;
            }
            set
            {
                base.AutoCompleteSource = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new AutoCompleteStringCollection AutoCompleteCustomSource
        {
            get
            {
                return base.AutoCompleteCustomSource;
            }
            set
            {
                base.AutoCompleteCustomSource = value;
            }
        }


        #endregion

        #region 数值

        /// <summary>
        /// 是否为数值输入框
        /// </summary>
        public bool ZentanorIsNumberic
        {
            get
            {
                return this.isNumberic;
            }
            set
            {
                this.isNumberic = value;
            }
        }

        /// <summary>
        /// 数值最大值
        /// </summary>
        public double? ZentanorMaxValue
        {
            get
            {
                return this.maxValue;
            }
            set
            {
                this.maxValue = value;
            }
        }

        /// <summary>
        /// 数值最小值
        /// </summary>
        public double? ZentanorMinValue
        {
            get
            {
                return this.minValue;
            }
            set
            {
                this.minValue = value;
            }
        }

        /// <summary>
        /// 校验文本
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string FormatText(string s)
        {
            // 非空
            if (ZentanorTextValidatePattern != string.Empty)
            {
                // First pass: the validate pattern rewrites the text, for example to strip
                // characters the text type does not allow.
                s = Regex.Replace(s, ZentanorTextValidatePattern, ZentanorTextValidateReplace);
            }

            // 非空
            if (ZentanorTextRegexPattern != string.Empty)
            {
                // Second pass works on the output of the first, so the order of the two
                // replacements matters.
                s = Regex.Replace(s, ZentanorTextRegexPattern, ZentanorTextRegexReplace);
            }

            // 更改=> 输入了最大值或最小值后，失去焦点计算出结果并付默认值
            // 单数值要求:比较 最大值 or 最小值，若不在范围之内则付最大值或最小值，并输出
            if (ZentanorIsNumberic)
            {
                // Numeric clamping comes last, so it sees text that has already been cleaned by
                // both regexes.
                s = this.ClampNumber(s);
            }

            return s;
        }

        /// <summary>
        /// Only the setter formats; the getter returns the stored text as it is.
        /// </summary>
        public override string Text
        {

            get
            {
                return base.Text;
            }
            set
            {
                value = this.FormatText(value);
                base.Text = value;
            }
        }

        public string ZentanorValue
        {
            get
            {
                // Derives a separate value from the current text with the value pattern, leaving
                // Text itself unchanged.
                return Regex.Replace(Text, ZentanorValueRegexPattern, ZentanorValueRegexReplace);
            }
        }

        /// <summary>
        /// Example with ZentanorMinValue 1 and ZentanorMaxValue 100: "abc" parses as nothing and
        /// becomes 0, then rises to "1"; "250" drops to "100". The minimum is applied last, so if
        /// it exceeds the maximum, the minimum wins.
        /// </summary>
        private string ClampNumber(string s)
        {
            // 初始
            double value;
            if (!double.TryParse(s.Trim(), out value))
            {
                value = 0;
            }

            // 最大
            if (ZentanorMaxValue != null)
            {
                value = Math.Min(value, ZentanorMaxValue.Value);
            }

            // 最小比较
            if (ZentanorMinValue != null)
            {
                value = Math.Max(value, ZentanorMinValue.Value);
            }

            return value.ToString();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            // The text is formatted before it is recorded, and AddHistoryItem's Text assignment
            // passes it through the setter again.
            this.AddHistoryItem(this.FormatText(this.Text));
        }
        #endregion

        #region 正则表达式
        /// <summary>
        /// 正则规则类型
        /// </summary>
        public ComboBoxMemoryTextType Zentanor_TextType
        {
            get
            {
                return this.textType;
            }
            set
            {
                // 赋值
                RegexAttribute attr = RegexAttribute.Get(value);
                // A non-Customer type replaces all six patterns with its attribute's values.
                // Customer, or a value without the attribute, keeps whatever patterns are already
                // set.
                if (attr != null && value != ComboBoxMemoryTextType.Customer)
                {
                    textValidatePattern = attr.ValidatePattern;
                    textValidateReplace = attr.ValidateReplace;
                    textRegexPattern = attr.TextPattern;
                    textRegexReplace = attr.TextReplace;
                    valueRegexPattern = attr.ValuePattern;
                    valueRegexReplace = attr.ValueReplace;
                }
                this.textType = value;
            }
        }

        public string ZentanorTextValidatePattern
        {
            get
            {
                return this.textValidatePattern;
            }
            set
            {
                // The pattern setters only take effect when the type is already Customer, so
                // Zentanor_TextType must be set to Customer before any pattern is assigned;
                // assignments made earlier are dropped.
                if (ComboBoxMemoryTextType.Customer == Zentanor_TextType)
                {
                    this.textValidatePattern = value;
                }
            }
        }

        public string ZentanorTextValidateReplace
        {
            get
            {
                return this.textValidateReplace;
            }
            set
            {
                if (ComboBoxMemoryTextType.Customer == Zentanor_TextType)
                {
                    this.textValidateReplace = value;
                }
            }
        }

        public string ZentanorTextRegexPattern
        {
            get
            {
                return this.textRegexPattern;
            }
            set
            {
                if (ComboBoxMemoryTextType.Customer == Zentanor_TextType)
                {
                    this.textRegexPattern = value;
                }
            }
        }

        public string ZentanorTextRegexReplace
        {
            get
            {
                return this.textRegexReplace;
            }
            set
            {
                if (ComboBoxMemoryTextType.Customer == Zentanor_TextType)
                {
                    this.textRegexReplace = value;
                }
            }
        }

        public string ZentanorValueRegexPattern
        {
            get
            {
                return this.valueRegexPattern;
            }
            set
            {
                if (ComboBoxMemoryTextType.Customer == Zentanor_TextType)
                {
                    this.valueRegexPattern = value;
                }
            }
        }

        public string ZentanorValueRegexReplace
        {
            get
            {
                return this.valueRegexReplace;
            }
            set
            {
                if (ComboBoxMemoryTextType.Customer == Zentanor_TextType)
                {
                    this.valueRegexReplace = value;
                }
            }
        }
        #endregion

        #region 记录文件
        /// <summary>
        /// 基类屏蔽
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new ObjectCollection Items
        {
            // Hidden from the designer so items are filled from the history file rather than
            // edited at design time.
            get
            {
                return base.Items;
            }
        }
        /// <summary>
        /// 自动记忆文件文件
        /// </summary>
        public string ZentanorItemsFileSaveName
        {
            get
            {
                try
                {
                    // Default file name is the parent's name and the control's name, for example
                    // "panel1.cboCity". With no parent, the exception is caught and the control's
                    // Name alone is used.
                    return (this.itemsFileSaveName == null || ("" == this.itemsFileSaveName)) ? (this.Parent.Name + "." + this.Name) : this.itemsFileSaveName;
                }
                catch
                {
                    return this.Name;
                }
            }
            set
            {
                this.itemsFileSaveName = value;
            }
        }

        /// <summary>
        /// 最大记录数量
        /// </summary>
        public uint ZentanorItemsMaxCount
        {
            get
            {
                return this.itemsMaxCount;
            }
            set
            {
                this.itemsMaxCount = value;
            }
        }

        /// <summary>
        /// 进入更新时自动载入历史记录
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            // The file is read only on first entry; later entries keep the in-memory list.
            if (!this.itemsLoaded)
            {
                this.LoadItems(dataDirectory + ZentanorItemsFileSaveName);
                this.itemsLoaded = true;
            }
        }

        /// <summary>
        /// 把文本载入当前记录
        /// </summary>
        private void LoadItems(string itemsFileName)
        {
            // A missing file leaves the current items alone. An existing file replaces them with
            // one item per line.
            if (File.Exists(itemsFileName))
            {
                Items.Clear();
                StreamReader file = new StreamReader(itemsFileName);
                while (file.Peek() > -1)
                {
                    Items.Add(file.ReadLine());
                }
                file.Close();
            }
        }

        /// <summary>
        /// 把当前记录载入文本
        /// </summary>
        private void SaveItems(string itemsFileName)
        {
            // The file is overwritten with the current items, one line each, in list order, so the
            // most recent entry comes first.
            StreamWriter file = new StreamWriter(itemsFileName);
            for (int i = 0; i < Items.Count; ++i)
            {
                file.WriteLine(Items[i].ToString());
            }
            file.Close();
        }

        private void AddHistoryItem(string txt)
        {
            // Null and empty text are ignored.
            if (txt != null && "" != txt)
            {
                // 先删除编辑框现有文本相同的记录
                Items.Remove(txt);
                // 然后把文本添加到编辑框记录的头部
                Items.Insert(0, txt);
                // 设置编辑框的文本
                Text = txt;
                // 如果编辑框记录的条数大于最大记录数则把最末尾的记录删除
                if (Items.Count > ZentanorItemsMaxCount)
                {
                    // Only one item is trimmed, which is enough because each call adds exactly
                    // one. With the default cap of 60, a 61st entry drops the oldest one at the
                    // end.
                    Items.RemoveAt(Items.Count - 1);
                }
            }

        }

        /// <summary>
        /// 自动保存记录
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Only a control whose history was loaded writes back, which avoids writing an
                // empty list over a file that was never read.
                if (itemsLoaded)
                {
                    string fullfilename = dataDirectory + ZentanorItemsFileSaveName;
                    string directoryname = Directory.GetParent(fullfilename).FullName;
                    if (!Directory.Exists(directoryname))
                    {
                        // The parent folder is created on demand, since the ZentanorDataTemp
                        // folder may not exist yet.
                        Directory.CreateDirectory(directoryname);
                    }
                    SaveItems(fullfilename);
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            finally
            {
                // Base disposal runs even when saving fails; IO and access errors are swallowed so
                // they cannot stop a form from closing.
                base.Dispose(disposing);
            }
        }
        #endregion
    }

    /// <summary>
    /// Placed on the fields of a text-type enum to give each value its six patterns. ComboBoxMemory
    /// reads them through Get.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class RegexAttribute : Attribute
    {
        public string ValidatePattern;
        public string ValidateReplace;
        public string TextPattern;
        public string TextReplace;
        public string ValuePattern;
        public string ValueReplace;

        public RegexAttribute(string ValidatePattern, string ValidateReplace, string TextPattern, string TextReplace, string ValuePattern, string ValueReplace)
        {
            this.ValidatePattern = ValidatePattern;
            this.ValidateReplace = ValidateReplace;
            this.TextPattern = TextPattern;
            this.TextReplace = TextReplace;
            this.ValuePattern = ValuePattern;
            this.ValueReplace = ValueReplace;
        }

        public static RegexAttribute Get(object enm)
        {
            RegexAttribute attribute = null;

            if (enm != null)
            {
                // The enum value's name is looked up as a member of its own type; a value whose
                // name matches no member yields no member and so a null result.
                MemberInfo[] mif = enm.GetType().GetMember(enm.ToString());
                if (mif != null && mif.Length > 0)
                {
                    attribute = Attribute.GetCustomAttribute(mif[0], typeof(RegexAttribute)) as RegexAttribute;
                }
            }

            return attribute;
        }
    }
}
