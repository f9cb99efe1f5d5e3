/*
 * Saves and restores the values of a form's controls through the shared ConfigSupport.Default
 * store, keyed by the form's full type name. FormControls flattens the control tree.
 * GetControlData and ApplyControlData turn each control into a value and back: first through a
 * registered IControlDataAdapter whose ControlType matches exactly, then through built-in type
 * checks. GetFormData builds a name-to-value dictionary that SaveFormData writes with
 * SaveConfigTo, and LoadFormData reads it back with LoadConfigFrom and applies each entry with
 * SetFormData. The Details methods do the same for a chosen set of controls under a sub-key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZENTANOR.Common.Configration;
using ZENTANOR.Common.TypeExtends;

namespace ZENTANOR.Common.WinForms.Configration
{
    public partial class FormDataProvide : TForm, IFormDataProvide, IConfigProvide
    {
        /// <summary>
        /// 控件数据适配器列表
        /// </summary>
        private List<IControlDataAdapter> listAdapters;

        /// <summary>
        /// 构造方法
        /// </summary>
        public FormDataProvide()
        {
            // Designer setup runs first, then the four default adapters are registered; callers
            // can replace any of them afterwards through RegistCtrlDataAdapter, since registering
            // a second adapter for the same ControlType removes the first.
            InitializeComponent();
            BuildDefaultAdapters();
        }

        /// <summary>
        /// 注册默认的控件数据适配器
        /// </summary>
        private void BuildDefaultAdapters()
        {
            // FindDataAdapter matches ControlType by exact type, so these adapters serve only
            // controls whose runtime type equals their ControlType; other controls fall through to
            // the type checks in GetControlData and ApplyControlData.
            this.RegistCtrlDataAdapter(new ComboBoxDataAdapter());
            this.RegistCtrlDataAdapter(new ComboBoxExDataAdapter());
            this.RegistCtrlDataAdapter(new DataGridViewDataAdapter());
            this.RegistCtrlDataAdapter(new TextBoxDataAdapter());
        }

        #region IConfigProvide 接口实现

        /// <summary>
        /// 数据文件访问类
        /// </summary>
        protected IConfigFile Configration
        {
            // All instances share the one ConfigSupport.Default store; forms are kept apart only
            // by the key they use, ConfigName.
            get { return ConfigSupport.Default; }
        }

        /// <summary>
        /// 数据文件名称
        /// 返回窗体全名称
        /// </summary>
        public virtual string ConfigName
        {
            // The full type name, e.g. "MyApp.SettingsForm", is the key under which LoadConfigFrom
            // and SaveConfigTo read and write this form's dictionary, so two instances of the same
            // form class share one entry unless this is overridden.
            get { return this.GetType().FullName; }
        }

        /// <summary>
        /// 验证数据文件配置数据有效性
        /// </summary>
        /// <returns>有效时返回true,否则返回false</returns>
        public virtual bool ValidateConfig()
        {
            // Always reports valid; subclasses override this to check loaded values.
            return true;
        }

        /// <summary>
        /// 加载窗体数据
        /// </summary>
        /// <returns>加载成功返回true,否则返回false</returns>
        public virtual bool LoadConfig()
        {
            // Delegates to LoadFormData, which returns false when nothing is stored yet under
            // ConfigName.
            return this.LoadFormData();
        }

        /// <summary>
        /// 保存窗体数据
        /// </summary>
        /// <returns>保存成功返回true,否则返回false</returns>
        public virtual bool SaveConfig()
        {
            return this.SaveFormData();
        }

        /// <summary>
        /// 缓存的配置数据
        /// </summary>
        public virtual Dictionary<string, object> CacheConfigs
        {
            // Not cached in this class: every read calls LoadConfigFrom and fetches the dictionary
            // from the store again, and it is null when nothing is stored.
            get { return this.LoadConfigFrom(); }
        }

        /// <summary>
        /// 从数据文件读取配置数据
        /// </summary>
        /// <returns>读取成功返回配置数据,否则返回Null</returns>
        public virtual Dictionary<string, object> LoadConfigFrom()
        {
            string strFileName = this.ConfigName;
            // A missing key returns null without calling GetObjectT, which converts the stored
            // entry to a Dictionary<string, object>.
            if (this.Configration.ContainsKey(strFileName))
            {
                return this.Configration.GetObjectT<Dictionary<string, object>>(strFileName);
            }
            return null;
        }

        /// <summary>
        /// 将配置数据写入数据文件
        /// </summary>
        /// <param name="configs">配置数据</param>
        /// <returns>成功返回true,否则返回false</returns>
        public virtual bool SaveConfigTo(Dictionary<string, object> configs)
        {
            string strFileName = this.ConfigName;
            // Overwrites any previous entry for this form and always reports true, so a false from
            // SaveFormData comes only from an empty result or an exception.
            this.Configration[strFileName] = configs;
            return true;
        }

        /// <summary>
        /// 从数据文件读取指定的配置数据
        /// </summary>
        /// <param name="strConfigName">配置名称</param>
        /// <returns>读取成功返回配置数据,否则返回Null</returns>
        public virtual Dictionary<string, object> LoadConfigFrom(string strConfigName)
        {
            // Unlike the parameterless overload, this reads the raw entry with the indexer and an
            // as cast, so an entry of another type also yields null.
            if (this.Configration.ContainsKey(strConfigName))
            {
                return this.Configration[strConfigName] as Dictionary<string, object>;
            }
            return null;
        }

        /// <summary>
        /// 将指定的配置数据写入数据文件
        /// </summary>
        /// <param name="strConfigName">配置名称</param>
        /// <param name="configs">配置数据</param>
        /// <returns>成功返回true,否则返回false</returns>
        public virtual bool SaveConfigTo(string strConfigName, Dictionary<string, object> configs)
        {
            // Stores under the given name, which SaveFormDataDetails builds as "FormName\Detail";
            // always reports true.
            this.Configration[strConfigName] = configs;
            return true;
        }

        #endregion IConfigProvide 接口实现

        #region IFormDataProvide 接口实现

        /// <summary>
        /// 窗体数据提供器接口实例
        /// </summary>
        public IFormDataProvide DataProvide
        {
            // The form is its own data provider.
            get { return this; }
        }

        /// <summary>
        /// 清空控件数据适配器列表
        /// </summary>
        public void ClearCtrlDataAdapter()
        {
            // This also removes the defaults; GetControlData and ApplyControlData then rely on
            // their built-in type checks alone.
            this.ListCtrlDataAdapters.Clear();
        }

        /// <summary>
        /// 增加控件数据适配器到列表
        /// </summary>
        /// <param name="adapter">控件数据适配器</param>
        /// <returns>成功返回true,否则返回false</returns>
        public bool RegistCtrlDataAdapter(IControlDataAdapter adapter)
        {
            // A null adapter, or one without a ControlType, is rejected because FindDataAdapter
            // could never match it.
            if (adapter == null || adapter.ControlType == null)
            {
                return false;
            }
            // At most one adapter per ControlType is kept: an existing one for the same type is
            // removed and the new one is appended, so the latest registration wins.
            if (this.ListCtrlDataAdapters.Count > 0)
            {
                IControlDataAdapter existAdapter = null;
                foreach (IControlDataAdapter item in this.ListCtrlDataAdapters)
                {
                    if (item.ControlType == adapter.ControlType)
                    {
                        existAdapter = item;
                        break;
                    }
                }

                if (existAdapter != null)
                {
                    this.ListCtrlDataAdapters.Remove(existAdapter);
                }
            }
            this.ListCtrlDataAdapters.Add(adapter);
            return true;
        }

        /// <summary>
        /// 控件数据适配器集合
        /// </summary>
        public virtual IControlDataAdapter[] ControlDataAdapters
        {
            // Returns a copy of the list, so callers iterating it are unaffected by later
            // registrations.
            get { return this.ListCtrlDataAdapters.ToArray(); }
        }

        /// <summary>
        /// 窗体内控件集合
        /// </summary>
        public virtual Control[] FormControls
        {
            get
            {
                // Rebuilt on every read by walking the whole control tree, so controls added at
                // run time are included; callers that need the array repeatedly should keep it.
                List<Control> listCtrls = new List<Control>();
                this.GetFormControls(this, listCtrls);
                return listCtrls.ToArray();
            }
        }

        /// <summary>
        /// 获取控件的数据
        /// </summary>
        /// <param name="control">控件</param>
        /// <returns>数据操作结果</returns>
        public virtual CtrlDataResult GetControlData(Control control)
        {
            // Lookup order decides the value: an exactly matching registered adapter first, then a
            // control that is itself an adapter, then the type checks below in order. Because is
            // also matches subclasses, a control reaches only the first branch its type satisfies.
            IControlDataAdapter[] dataAdapters = this.ControlDataAdapters;

            if (dataAdapters != null)
            {
                IControlDataAdapter dataAdapter = FindDataAdapter(dataAdapters, control.GetType());
                if (dataAdapter != null)
                {
                    return new CtrlDataResult(true, dataAdapter.GetCtrlData(control));
                }
            }

            // A control implementing IControlDataAdapter supplies its own value and passes itself
            // as the control argument.
            if (control is IControlDataAdapter)
            {
                return new CtrlDataResult(true, (control as IControlDataAdapter).GetCtrlData(control));
            }

            if (control is ColorTextBoxControl)
            {
                // A new adapter instance is created on each call in these fallback branches. They
                // are reached only when no registered adapter's ControlType equals the control's
                // exact type.
                return new CtrlDataResult(true, new TextBoxDataAdapter().GetCtrlData(control));
            }

            if (control is TextBox)
            {
                return new CtrlDataResult(true, (control as TextBox).Text);
            }

            if (control is ComboBox)
            {
                return new CtrlDataResult(true, new ComboBoxDataAdapter().GetCtrlData(control));
            }

            if (control is ComboBoxEx)
            {
                return new CtrlDataResult(true, new ComboBoxExDataAdapter().GetCtrlData(control));
            }

            if (control is NumericTextBox)
            {
                return new CtrlDataResult(true, (control as NumericTextBox).Text);
            }

            if (control is NumericUpDown)
            {
                // Stored as text, e.g. a NumericUpDown at 3.5 gives "3.5" and a checked CheckBox
                // gives "True"; ApplyControlData parses these back.
                return new CtrlDataResult(true, (control as NumericUpDown).Value.ToString());
            }

            if (control is CheckBox)
            {
                return new CtrlDataResult(true, (control as CheckBox).Checked.ToString());
            }

            if (control is RadioButton)
            {
                return new CtrlDataResult(true, (control as RadioButton).Checked.ToString());
            }

            if (control is RichTextBox)
            {
                return new CtrlDataResult(true, (control as RichTextBox).Text);
            }

            if (control is MaskedTextBox)
            {
                return new CtrlDataResult(true, (control as MaskedTextBox).Text);
            }

            if (control is DateTimePicker)
            {
                // Formatted with DateTime.ToString in the current culture; ApplyControlData reads
                // it back with DateTime.TryParse, which also uses the current culture.
                return new CtrlDataResult(true, (control as DateTimePicker).Value.ToString());
            }

            if (control is DataGridView)
            {
                return new CtrlDataResult(true, new DataGridViewDataAdapter().GetCtrlData(control));
            }

            if (control is TabControl)
            {
                // The TabControl's own value is the selected page index as an int, not a string;
                // the controls on its pages are collected separately by GetFormControls.
                return new CtrlDataResult(true, (control as TabControl).SelectedIndex);
            }

            if (control is TableLayoutImages)
            {
                return new CtrlDataResult(true, (control as TableLayoutImages).SelectedKey);
            }

            if (control is InsertPointPictureBox)
            {
                return new CtrlDataResult(true, (control as InsertPointPictureBox).InsertIndex);
            }

            if (control is CheckedListBox)
            {
                CheckedListBox ctrlListBox = (control as CheckedListBox);
                List<string> listData = new List<string>();
                // Only checked items are stored, as their ToString texts, e.g. ["COM1", "COM3"];
                // ApplyControlData matches them back by exact item text.
                foreach (var item in ctrlListBox.CheckedItems)
                {
                    listData.Add(item.ToString());
                }
                return new CtrlDataResult(true, listData);
            }
            // Any other control type, including a container passed in directly, gets a result
            // built with false and no value.
            return new CtrlDataResult(false, null);
        }

        /// <summary>
        /// 应用控件数据
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="value">控件数据</param>
        /// <returns>成功返回true,否则返回false</returns>
        public virtual bool ApplyControlData(Control control, object value)
        {
            try
            {
                // Follows the same order as GetControlData: a registered adapter with the exact
                // type gets the raw value; otherwise the value is turned into text and handled by
                // type below.
                IControlDataAdapter[] dataAdapters = this.ControlDataAdapters;
                string strData;

                if (dataAdapters != null)
                {
                    IControlDataAdapter dataAdapter = FindDataAdapter(dataAdapters, control.GetType());
                    if (dataAdapter != null)
                    {
                        return dataAdapter.SetCtrlData(control, value);
                    }
                }

                // A null value becomes an empty string, so a TextBox is cleared and a CheckBox
                // ends up unchecked.
                strData = string.Empty;
                if (value != null)
                {
                    strData = value.ToString();
                }

                if (control is IControlDataAdapter)
                {
                    // Adapters, both self-implemented and the built-in ones below, receive the
                    // original value rather than strData.
                    return (control as IControlDataAdapter).SetCtrlData(control, value);
                }

                if (control is ColorTextBoxControl)
                {
                    return new TextBoxDataAdapter().SetCtrlData(control, value);
                }

                if (control is TextBox)
                {
                    (control as TextBox).Text = strData;
                    return true;
                }

                if (control is ComboBox)
                {
                    return new ComboBoxDataAdapter().SetCtrlData(control, value);
                }

                if (control is ComboBoxEx)
                {
                    return new ComboBoxExDataAdapter().SetCtrlData(control, value);
                }

                if (control is NumericTextBox)
                {
                    (control as NumericTextBox).Text = strData;
                    return true;
                }

                if (control is NumericUpDown)
                {
                    decimal num;
                    // A failed parse throws here. The outer catch turns that, like any exception
                    // in this method, into a true result, and the control keeps its old value.
                    if (decimal.TryParse(strData, out num))
                    {
                        (control as NumericUpDown).Value = num;
                        return true;
                    }
                    throw new InvalidOperationException();
                }

                if (control is CheckBox)
                {
                    (control as CheckBox).Checked = strData.ToLower() == "true";
                    return true;
                }

                if (control is RadioButton)
                {
                    (control as RadioButton).Checked = strData.ToLower() == "true";
                    return true;
                }

                if (control is RichTextBox)
                {
                    (control as RichTextBox).Text = strData;
                    return true;
                }

                if (control is MaskedTextBox)
                {
                    (control as MaskedTextBox).Text = strData;
                    return true;
                }

                if (control is DateTimePicker)
                {
                    DateTime dt;
                    // A null or unreadable value throws and, through the catch, leaves the picker
                    // unchanged.
                    if (DateTime.TryParse(strData, out dt))
                    {
                        (control as DateTimePicker).Value = dt;
                        return true;
                    }
                    throw new InvalidOperationException();
                }

                if (control is DataGridView)
                {
                    return new DataGridViewDataAdapter().SetCtrlData(control, value);
                }

                if (control is TabControl)
                {
                    (control as TabControl).SelectedIndex = strData.ToInt();
                    return true;
                }

                if (control is TableLayoutImages)
                {
                    (control as TableLayoutImages).SelectedKey = strData;
                    return true;
                }

                if (control is InsertPointPictureBox)
                {
                    // Assigned only when the text parses as an int; otherwise InsertIndex stays as
                    // it was. This branch has no return of its own and ends at the final return
                    // true.
                    int intInsertIndex = -1;
                    if (int.TryParse(strData, out intInsertIndex))
                    {
                        (control as InsertPointPictureBox).InsertIndex = intInsertIndex;
                    }
                }

                if (control is CheckedListBox)
                {
                    CheckedListBox clbSelected = (control as CheckedListBox);
                    // Only items named in the list are checked: items already checked stay
                    // checked, and names not found (FindStringExact gives -1) are skipped. A value
                    // of any other type leaves the list unchanged.
                    if (value is List<string>)
                    {
                        List<string> listCheck = value as List<string>;
                        foreach (string strItem in listCheck)
                        {
                            int intIndex = clbSelected.FindStringExact(strItem);
                            if (intIndex > -1 && intIndex < clbSelected.Items.Count)
                            {
                                clbSelected.SetItemChecked(intIndex, true);
                            }
                        }
                        return true;
                    }
                }

                // Reached by controls no branch matched and by the InsertPointPictureBox and
                // non-list CheckedListBox cases; SetFormData ignores this result in any case.
                return true;
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// 获取窗体的数据
        /// </summary>
        /// <returns>窗体所有控件数据集合,通过控件名称作为键</returns>
        public virtual Dictionary<string, object> GetFormData()
        {
            // Collects from every control found by FormControls; returns null when the form has
            // none.
            Control[] formCtrls = this.FormControls;
            return GetFormData(formCtrls);
        }

        /// <summary>
        /// 获取窗体的数据
        /// </summary>
        /// <returns>窗体所有控件数据集合,通过控件名称作为键</returns>
        public Dictionary<string, object> GetFormData(Control[] controls)
        {
            // Null or empty input returns null rather than an empty dictionary; SaveFormData and
            // SaveFormDataDetails treat that as nothing to save.
            if (controls == null || controls.Length == 0)
            {
                return null;
            }

            Dictionary<string, object> dictFormData = new Dictionary<string, object>();
            foreach (Control item in controls)
            {
                CtrlDataResult result = this.GetControlData(item);
                // Only results whose IsInvalid is set, and only controls with a non-empty Name,
                // are kept, because the name is the key that SetFormData uses to find the control
                // again.
                if (result.IsInvalid && item.Name.Length > 0)
                {
                    // A repeated name gets "1" appended, e.g. two controls named "txtPort" give
                    // the keys "txtPort" and "txtPort1".
                    string key = dictFormData.ContainsKey(item.Name) ? (item.Name + "1") : item.Name;
                    dictFormData.Add(key, result.Value);
                }
            }
            return dictFormData;
        }

        /// <summary>
        /// 设置窗体的数据
        /// </summary>
        /// <param name="formData">窗体所有控件数据集合,通过控件名称作为键</param>
        /// <returns>成功返回true,否则返回false</returns>
        public bool SetFormData(Control[] controls, Dictionary<string, object> formData)
        {
            try
            {
                // Null or empty controls, or null data, return false before anything is applied.
                if (controls == null || controls.Length == 0)
                {
                    return false;
                }

                if (formData == null)
                {
                    return false;
                }

                // Driven by the stored keys: keys with no control of that name are skipped, and
                // controls with no stored key keep their current values.
                foreach (KeyValuePair<string, object> item in formData)
                {
                    Control ctrl = this.FindControl<Control>(controls, item.Key);
                    if (ctrl != null)
                    {
                        // ApplyControlData's result is ignored; true here means only that the loop
                        // finished.
                        this.ApplyControlData(ctrl, item.Value);
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 设置窗体的数据
        /// </summary>
        /// <param name="formData">窗体所有控件数据集合,通过控件名称作为键</param>
        /// <returns>成功返回true,否则返回false</returns>
        public virtual bool SetFormData(Dictionary<string, object> formData)
        {
            // Walks the whole control tree on each call, then applies the dictionary to it.
            Control[] formCtrls = this.FormControls;
            return SetFormData(formCtrls, formData);
        }

        /// <summary>
        /// 加载窗体数据
        /// </summary>
        /// <returns>加载成功返回true,否则返回false</returns>
        public virtual bool LoadFormData()
        {
            try
            {
                // When nothing is stored yet under ConfigName this gives null and so false,
                // without touching any control.
                Dictionary<string, object> formData = this.LoadConfigFrom();
                if (formData != null)
                {
                    return this.SetFormData(formData);
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 加载窗体数据中指定名称的控件数据
        /// </summary>
        /// <returns>加载成功返回true,否则返回false</returns>
        public virtual bool LoadFormData(Control control)
        {
            if (control == null)
            {
                return false;
            }

            // Looks the value up by the control's Name, so the control must be one that
            // FormControls returns under that name.
            return LoadFormData(control.Name);
        }

        /// <summary>
        /// 加载窗体数据中指定名称的控件数据
        /// </summary>
        /// <returns>加载成功返回true,否则返回false</returns>
        public virtual bool LoadFormData(string strKey)
        {
            // Reloads the whole dictionary from the store to apply a single entry. Returns false
            // when the stored dictionary, the key or the control is missing; otherwise it returns
            // ApplyControlData's result.
            Dictionary<string, object> formData = this.LoadConfigFrom();
            if (formData != null)
            {
                Control[] controls = this.FormControls;
                if (controls == null || controls.Length == 0)
                {
                    return false;
                }

                if (formData.ContainsKey(strKey))
                {
                    Control ctrl = this.FindControl<Control>(controls, strKey);
                    if (ctrl != null)
                    {
                        object obj = formData[strKey];
                        return this.ApplyControlData(ctrl, obj);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 保存窗体数据
        /// </summary>
        /// <returns>保存成功返回true,否则返回false</returns>
        public virtual bool SaveFormData()
        {
            try
            {
                // A null or empty dictionary is not written, so any previously stored entry stays
                // in place.
                Dictionary<string, object> formData = this.GetFormData();
                if (formData != null && formData.Count > 0)
                {
                    return this.SaveConfigTo(formData);
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        #endregion IFormDataProvide 接口实现

        #region 受保护方法

        /// <summary>
        /// 获取窗体内全部的控件集合
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="listCtrls">控件列表</param>
        protected virtual void GetFormControls(Control control, List<Control> listCtrls)
        {
            // Recursion descends only into the listed container kinds, which are not added
            // themselves. Every other control is added as a leaf, and its children are not
            // visited.
            foreach (Control item in control.Controls)
            {
                if (item is GroupBox || item is Panel || item is FlowLayoutPanel || item is TableLayoutPanel)
                {
                    GetFormControls(item, listCtrls);
                }
                else if (item is SplitContainer)
                {
                    SplitContainer splitContainer = item as SplitContainer;
                    GetFormControls(splitContainer.Panel1, listCtrls);
                    GetFormControls(splitContainer.Panel2, listCtrls);
                }
                else if (item is TabControl)
                {
                    // Pages are searched for their controls and the TabControl itself is added as
                    // well, so its selected page is saved alongside them.
                    foreach (TabPage tabpage in (item as TabControl).TabPages)
                    {
                        GetFormControls(tabpage, listCtrls);
                    }
                    listCtrls.Add(item);
                }
                else if (item is IControlDataAdapter)
                {
                    // Controls that handle their own data are added as single entries, like any
                    // other leaf; their children are not searched.
                    listCtrls.Add(item);
                }
                else
                {
                    listCtrls.Add(item);
                }
            }
        }

        /// <summary>
        /// 在窗体中查找控件
        /// </summary>
        /// <typeparam name="T">控件类型</typeparam>
        /// <param name="strName">控件名称</param>
        /// <returns>找到返回对应的控件,否则返回null</returns>
        protected T FindControl<T>(string strName) where T : Control
        {
            // Builds the flattened control list anew on every call.
            return this.FindControl<T>(this.FormControls, strName);
        }

        /// <summary>
        /// 在窗体中查找控件
        /// </summary>
        /// <typeparam name="T">控件类型</typeparam>
        /// <param name="strName">控件名称</param>
        /// <returns>找到返回对应的控件,否则返回null</returns>
        protected T FindControl<T>(Control[] controls, string strName) where T : Control
        {
            // Returns the first control in list order that is a T and has exactly this Name,
            // compared case-sensitively; a control with the same name but another type is skipped.
            foreach (Control item in controls)
            {
                if (item is T && item.Name == strName)
                {
                    return item as T;
                }
            }
            return null;
        }

        /// <summary>
        /// 查找控件类适配器
        /// </summary>
        /// <param name="adapters">所有控件适配器列表</param>
        /// <param name="type">控件类型</param>
        /// <returns></returns>
        private IControlDataAdapter FindDataAdapter(IControlDataAdapter[] adapters, Type type)
        {
            // Uses exact Type equality, so an adapter registered for a base class does not serve
            // derived controls.
            foreach (IControlDataAdapter item in adapters)
            {
                if (item.ControlType == type)
                {
                    return item;
                }
            }
            return null;
        }
        #endregion 受保护方法

        /// <summary>
        /// 控件数据适配器列表
        /// </summary>
        private List<IControlDataAdapter> ListCtrlDataAdapters
        {
            get
            {
                // Created on first access, so BuildDefaultAdapters and any other caller can use
                // the list without a separate initialisation step.
                if (this.listAdapters == null)
                {
                    this.listAdapters = new List<IControlDataAdapter>();
                }
                return this.listAdapters;
            }
        }

        #region GroupBox 的 Key-Value 数据

        /// <summary>
        /// 加载GroupBox中的控件数据
        /// </summary>
        /// <param name="strDetailName">GroupBox名称</param>
        /// <returns>成功返回true,否则返回false</returns>
        public bool LoadFormDataDetails(string strDetailName, params Control[] controls)
        {
            try
            {
                // Stored under a sub-key of the form's name, e.g. "MyApp.SettingsForm\grpSerial",
                // so each detail set has its own entry beside the form's own entry.
                string strConfigName = this.ConfigName + "\\" + strDetailName;
                Dictionary<string, object> formData = this.LoadConfigFrom(strConfigName);
                if (formData != null)
                {
                    // Applied only to the controls passed in; containers among them are not
                    // searched for children.
                    return this.SetFormData(controls, formData);
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 保存GroupBox中的控件数据
        /// </summary>
        /// <param name="strDetailName">GroupBox名称</param>
        /// <returns>成功返回true,否则返回false</returns>
        public bool SaveFormDataDetails(string strDetailName, params Control[] controls)
        {
            try
            {
                string strConfigName = this.ConfigName + "\\" + strDetailName;
                // Reads only the given controls, not the form's whole tree; nothing is written
                // when none of them yields a value.
                Dictionary<string, object> formData = this.GetFormData(controls);
                if (formData != null && formData.Count > 0)
                {
                    return this.SaveConfigTo(strConfigName, formData);
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        #endregion GroupBox 的 Key-Value 数据

    }
}
