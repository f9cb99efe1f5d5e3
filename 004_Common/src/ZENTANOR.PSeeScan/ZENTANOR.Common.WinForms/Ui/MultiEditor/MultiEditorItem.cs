/*
 * An abstract base for one labelled entry in a multi-property editor. The constructor stores the
 * label text, data type and minimum label width, and builds a centred DevExpress label for the
 * item. Subclasses supply the editing control, its value and its editor data type. Text, Enabled,
 * Readonly and GetCtrl all act on that control. A subclass can attach Editor_ValueChanged to its
 * control's change event, which relays the change as this item's ValueChanged event.
 * GetNamedParams turns the item into a parameter-name-to-value map, using the optional ExtendInfos
 * settings in a fixed priority and falling back to the label.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 多属性编辑器基础项
    /// </summary>
    public abstract class MultiEditorItem
    {
        #region 构造方法

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="strLable">项标签</param>
        /// <param name="dataType">项数据类型</param>
        /// <param name="intMinLableWidth">最小标签宽度</param>
        public MultiEditorItem(string strLable, MEItemDataTypes dataType, int intMinLableWidth)
        {
            // Every item starts as a parameter; nothing in this class reads the flag, so it only
            // matters to code that inspects items.
            this.IsParameter = true; //默认为参数

            this.Label = strLable;
            this.DataType = dataType;
            this.MinLableWidth = intMinLableWidth;

            // The field starts as null so that GetNamedParams can tell that no extended settings
            // were ever requested; the ExtendInfo getter creates the instance on demand.
            this.__ExtendInfo = null;

            // Each item owns exactly one label control. It shows the full label, including any
            // '\n', and auto-sizes horizontally only.
            this.labelControl = new LabelControl();
            this.labelControl.Text = strLable;
            this.labelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        }

        #endregion

        #region IsParameter

        private Boolean isParameter;

        /// <summary>
        /// 是否参数
        /// </summary>        
        public Boolean IsParameter
        {
            get { return this.isParameter; }
            set { this.isParameter = value; }
        }

        #endregion

        #region LabelControl

        private LabelControl labelControl;

        /// <summary>
        /// 获取标签控件
        /// </summary>
        public LabelControl LabelControl
        {
            get { return this.labelControl; }
        }
        #endregion

        #region Label

        private string label;

        /// <summary>
        /// 项标签
        /// </summary>
        public string Label
        {
            get { return this.label; }
            private set { this.label = value; }
        }

        /// <summary>
        /// 项标签(按换行符分行)
        /// </summary>
        public string[] WrapLabels
        {
            get
            {
                // The label is split on '\n' only, so "Min\nMax" gives ["Min", "Max"], while
                // "\r\n" leaves a trailing '\r' on the first line. Label must not be null here.
                return this.Label.Split('\n');
            }
        }
        /// <summary>
        /// 项标签是否为换行标签
        /// </summary>
        public bool IsWrapLabel
        {
            get
            {
                // A label without '\n' yields one element, so this is false. A trailing newline,
                // as in "A\n", yields ["A", ""] and counts as wrapped.
                return this.WrapLabels.Length > 1;
            }
        }
        #endregion

        #region DataType

        private MEItemDataTypes dataType;

        /// <summary>
        /// 项数据类型
        /// </summary>        
        public MEItemDataTypes DataType
        {
            get { return this.dataType; }
            private set { this.dataType = value; }
        }
        #endregion

        #region MinLableWidth

        private int minLableWidth;

        /// <summary>
        /// 最小标签宽度
        /// </summary>        
        public int MinLableWidth
        {
            get { return this.minLableWidth; }
            private set { this.minLableWidth = value; }
        }
        #endregion

        #region Tag

        private Object tag;

        /// <summary>
        /// 附加对象
        /// </summary>
        public Object Tag
        {
            get { return this.tag; }
            set { this.tag = value; }
        }
        #endregion

        #region 抽象属性和方法

        /// <summary>
        /// 获取项值
        /// </summary>
        public abstract Object Value { get; set; }

        /// <summary>
        /// 获取嵌入控件
        /// </summary>
        public abstract Control Control { get; }

        /// <summary>
        /// 获取项编辑器数据类型
        /// </summary>
        public abstract MEDataTypes MEDataType { get; }

        /// <summary>
        /// 文本
        /// </summary>
        public virtual String Text
        {
            // The default simply forwards to the embedded control; subclasses whose control keeps
            // its text elsewhere can override it.
            get { return this.Control.Text; }
            set { this.Control.Text = value; }
        }

        #endregion

        #region 便捷方法
        /// <summary>
        /// 获取编辑控件
        /// </summary>
        /// <typeparam name="T">控件类型</typeparam>
        /// <returns>编辑控件</returns>
        public T GetCtrl<T>() where T : Control
        {
            // This is a direct cast, so it throws InvalidCastException when the control is not a
            // T.
            return (T)this.Control;
        }

        public T GetValueT<T>()
        {
            // This unboxes or casts the abstract Value. A mismatched type throws
            // InvalidCastException, and a null Value with a value-type T throws
            // NullReferenceException.
            return (T)this.Value;
        }

        /// <summary>
        /// 获取或设置是否可用
        /// </summary>
        public Boolean Enabled
        {
            get { return this.Control.Enabled; }
            set
            {
                // Both controls are switched so that the label greys out together with the editor.
                // The getter, however, reads only the editor control.
                this.Control.Enabled = value;
                this.LabelControl.Enabled = value;
            }
        }

        /// <summary>
        /// 获取或设置是否只读
        /// </summary>
        public Boolean Readonly
        {
            // Readonly is the inverse of the editor's Enabled flag and does not touch the label.
            // Setting Readonly = true therefore also makes Enabled read false, while the label
            // stays enabled.
            get { return !this.Control.Enabled; }
            set { this.Control.Enabled = !value; }
        }

        #region ValueChanged

        /// <summary>
        /// 值改变事件
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// 引发 OnValueChanged 
        /// </summary>
        protected virtual void OnValueChanged()
        {
            // The delegate is null when no handler is subscribed, so it is checked before the
            // call.
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, EventArgs.Empty);
            }
        }
        #endregion

        /// <summary>
        /// 编辑控件值改变事件 
        /// </summary>
        protected virtual void Editor_ValueChanged(object sender, EventArgs e)
        {
            // This has the EventHandler signature so subclasses can hook it directly to their
            // control's change event. The item itself, not the control, becomes the sender of
            // ValueChanged.
            OnValueChanged();
        }
        #endregion

        #region 扩展信息
        /// <summary>
        /// This is protected so subclasses can read or set it directly. Null means no extended
        /// settings exist, which GetNamedParams treats as "use the label".
        /// </summary>
        protected ExtendInfos __ExtendInfo;

        /// <summary>
        /// 获取扩展信息
        /// </summary>
        public ExtendInfos ExtendInfo
        {
            get
            {
                // The instance is created lazily on first access. An ExtendInfos whose three
                // members are all null produces the same result in GetNamedParams as having none.
                if (this.__ExtendInfo == null)
                {
                    this.__ExtendInfo = new ExtendInfos();
                }

                return this.__ExtendInfo;
            }
        }

        /// <summary>
        /// 获取命名参数列表
        /// </summary>                
        public Dictionary<ParameterName, Object> GetNamedParams()
        {
            // The field is read rather than the property, so that building the parameters never
            // creates an empty ExtendInfos.
            ExtendInfos them = this.__ExtendInfo;
            ParameterName paramName = null;

            if (them != null)
            {
                // The priority is DataReaderHandler, then DataReader, then ParamFiled. The first
                // one that is set wins, and the first two return their own dictionary unchanged.
                if (them.DataReaderHandler != null)
                {
                    return them.DataReaderHandler(this);
                }
                else if (them.DataReader != null)
                {
                    return them.DataReader.GetNamedParams(this);
                }
                else if (them.ParamFiled != null)
                {
                    paramName = them.ParamFiled;
                }
            }

            if (paramName == null)
            {
                // The fallback name is built from the whole Label, including any '\n' it contains.
                paramName = new ParameterName(this.Label);
            }

            // The result is always a single entry. For example, Label "Width" with Value 5 and no
            // ParamFiled gives {ParameterName("Width"): 5}.
            return new Dictionary<ParameterName, Object>() { { paramName, this.Value } };
        }

        /// <summary>
        /// 扩充信息集 
        /// </summary>
        public class ExtendInfos
        {

            #region 属性

            /// <summary>
            /// 构造函数
            /// </summary>
            internal ExtendInfos()
            {
                // The constructor is internal, so outside code obtains an instance only through
                // MultiEditorItem.ExtendInfo.
                this.ParamFiled = null;
                this.DataReader = null;
                this.DataReaderHandler = null;
            }

            private ParameterName paramFiled;

            /// <summary>
            /// 获取或设置参数字段
            /// </summary>
            public ParameterName ParamFiled
            {
                get { return this.paramFiled; }
                set { this.paramFiled = value; }
            }

            private IMEItemDataReader dataReader;

            /// <summary>
            /// 获取或设置数据读取器
            /// </summary>
            public IMEItemDataReader DataReader
            {
                get { return this.dataReader; }
                set { this.dataReader = value; }
            }

            private MEItemDataReaderHandler dataReaderHandler;

            /// <summary>
            /// 获取或设置数据读取器处理器
            /// </summary>
            public MEItemDataReaderHandler DataReaderHandler
            {
                get { return this.dataReaderHandler; }
                set { this.dataReaderHandler = value; }
            }
            #endregion

            /// <summary>
            /// 设置参数字段
            /// </summary>
            /// <param name="paramFiled">参数字段</param>
            /// <returns>当前扩充信息集</returns>
            public ExtendInfos SetParamFiled(ParameterName paramFiled)
            {
                // Each Set method returns this so that calls can be chained, for example
                // item.ExtendInfo.SetParamFiled(name).SetDataReader(reader). Setting one member
                // does not clear the others, and priority still follows GetNamedParams.
                this.ParamFiled = paramFiled;
                return this;
            }

            /// <summary>
            /// 设置数据读取器
            /// </summary>
            /// <param name="dataReader">数据读取器</param>
            /// <returns>当前扩充信息集</returns>
            public ExtendInfos SetDataReader(IMEItemDataReader dataReader)
            {
                this.DataReader = dataReader;
                return this;
            }

            /// <summary>
            /// 设置数据读取器处理器
            /// </summary>
            /// <param name="dataReaderHandler">数据读取器处理器</param>
            /// <returns>当前扩充信息集</returns>
            public ExtendInfos SetDataReaderHandler(MEItemDataReaderHandler dataReaderHandler)
            {
                this.DataReaderHandler = dataReaderHandler;
                return this;
            }
        }

        #endregion
    }
}
