/*
 * A ComboBox that can keep a per-form history of typed entries and can hold numeric text inside an
 * optional range. When its handle is first created inside a form, it loads saved entries from a
 * config provider into both its item list and an internal history list. On losing focus it clamps
 * numeric text and records the current entry. When the handle is destroyed for good, it records
 * the entry once more and writes the history back under a key built from the form type and the
 * control's cache name. BeginLoad/EndLoad bracket bulk changes so that SelectedIndexChanged is not
 * raised in between.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZENTANOR.Common.WinForms.Configration;
using System.Runtime.CompilerServices;

namespace ZENTANOR.Common.WinForms
{
    public class ComboBoxEx : ComboBox
    {
        /// <summary>
        /// Set after the first real save so that later handle destructions never write the history
        /// again.
        /// </summary>
        private bool historySaved;
        /// <summary>
        /// Set once LoadHistory has run from OnHandleCreated; saving on handle destruction only
        /// happens after a load.
        /// </summary>
        private bool historyLoaded;
        /// <summary>
        /// Gates OnSelectedIndexChanged; cleared by BeginLoad and set again by EndLoad.
        /// </summary>
        private bool allowFireSelectedIndexChanged;
        private List<string> historyItems;
        /// <summary>
        /// The form found when the handle was created, kept so that a config key can still be built
        /// if FindForm returns null later.
        /// </summary>
        private Form ownerForm;
        private bool allowCacheHistoryData;
        private string historyDataCacheName;
        private bool numberOnly;
        private double? maxValue;
        private double? minValue;

        // 构造函数
        public ComboBoxEx()
        {
            // 修改下面的初始化顺序，可能会导致程序无法正常运行！
            this.ownerForm = null;
            // History starts unloaded, so the first OnHandleCreated inside a form performs the
            // load.
            this.historyLoaded = false;
            this.HistoryDataCacheName = null;
            this.NumberOnly = false;
            // Selection events start enabled; only BeginLoad turns them off.
            this.allowFireSelectedIndexChanged = true;
        }

        #region 属性
        public bool AllowCacheHistoryData
        {
            get
            {
                return this.allowCacheHistoryData;
            }
            set
            {
                this.allowCacheHistoryData = value;
            }
        }

        public string HistoryDataCacheName
        {
            get
            {
                return this.historyDataCacheName;
            }
            set
            {
                this.historyDataCacheName = value;
            }
        }

        public bool AllowFireSelectedIndexChanged
        {
            get
            {
                return this.allowFireSelectedIndexChanged;
            }
            set
            {
                this.allowFireSelectedIndexChanged = value;
            }
        }

        public bool NumberOnly
        {
            get
            {
                return this.numberOnly;
            }
            set
            {
                this.numberOnly = value;
            }
        }
        #endregion

        #region 公开方法
        public void BeginLoad()
        {
            this.allowFireSelectedIndexChanged = false;
        }

        public void EndLoad()
        {
            this.allowFireSelectedIndexChanged = true;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // While loading, the base handler is skipped, so SelectedIndexChanged subscribers get
            // no event at all, not even a delayed one.
            if (this.allowFireSelectedIndexChanged)
            {
                base.OnSelectedIndexChanged(e);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // 若不是限制"只能输入数值"，则不触发时间
            if (!this.NumberOnly)
            {
                // Without the numeric restriction, key presses reach the base handler untouched.
                base.OnKeyPress(e);
                return;
            }

            // 调用额外方法星响应
            NumbericValidate.OnKeyPress(this, e, this.MinValue, this.MaxValue);


            // The base handler runs after NumbericValidate.OnKeyPress has seen the event and the
            // MinValue/MaxValue range.
            base.OnKeyPress(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // The text is clamped first, so the value recorded in history is already in range.
            base.OnLostFocus(e);

            // 自动调整数值的大小[在最大最小区间之内]
            this.ChangeNumberValue();

            // 自动保存记录
            this.AddHistoryItem();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            // The load waits until the control sits inside a form, because the config key and the
            // provider both come from that form.
            if (!this.historyLoaded && this.FindForm() != null)
            {
                // Remembered so that GetHistoryConfigKey still works during teardown, when
                // FindForm may return null.
                this.ownerForm = this.FindForm();
                this.LoadHistory();
                this.historyLoaded = true;
            }
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // RecreatingHandle is true when WinForms destroys the handle only to rebuild it, so
            // history is saved only on a final destruction and only once.
            if (!this.RecreatingHandle && this.historyLoaded && !this.historySaved)
            {
                this.AddHistoryItem();
                this.SaveHistory();
                this.historySaved = true;
            }

            base.OnHandleDestroyed(e);
        }
        #endregion

        #region 历史记录
        private List<string> HistoryItems
        {
            get
            {
                if (this.historyItems == null)
                {
                    // Created lazily, so reads before any load or add see an empty list instead of
                    // null.
                    this.historyItems = new List<string>();
                }
                return this.historyItems;
            }
        }

        private List<string> GetItemTexts()
        {
            List<string> items = new List<string>();
            foreach (object o in Items)
            {
                items.Add(o.ToString());
            }

            return items;
        }
        /// <summary>
        /// Records the current entry in HistoryItems only, not in the visible Items. Text already
        /// shown in the list or already in history is skipped. The list holds at most 10 entries:
        /// at 10, the oldest at index 0 is dropped before the new text is appended at the end.
        /// </summary>
        private void AddHistoryItem()
        {
            // 只加入: 1.可编辑 2.支持记录 的数据
            if (DropDownStyle == ComboBoxStyle.DropDownList || !AllowCacheHistoryData)
            {
                return;
            }

            // 待加入数据
            string text = string.Empty;
            // For numeric boxes whose text parses, the parsed double's own ToString is stored, so
            // "007" is recorded as "7".
            if (this.NumberOnly && this.Value != null)
            {
                text = this.Value.Value.ToString();
            }
            else
            {
                text = this.Text.Trim();
            }

            // 添加(至列表头，有添加则不重复添加至列表)
            if (text.Length > 0 && this.GetItemTexts().IndexOf(text) < 0 && this.HistoryItems.IndexOf(text) < 0)
            {
                if (this.HistoryItems.Count >= 10)
                {
                    this.HistoryItems.RemoveAt(0);
                }
                this.HistoryItems.Add(text);
            }
        }

        /// <summary>
        /// A hosting form that implements IConfigProvide supplies the storage itself; otherwise
        /// BaseConfigProvide.Default is used.
        /// </summary>
        private IConfigProvide GetConfigProvide()
        {
            IConfigProvide cfg = this.FindForm() as IConfigProvide;
            if (null == cfg)
            {
                cfg = BaseConfigProvide.Default;
            }
            return cfg;
        }

        private string GetHistoryConfigKey()
        {
            Form form = this.FindForm();
            if (form == null)
            {
                form = this.ownerForm;
            }

            // Example: form type App.MainForm and control name cbo1 with no cache name give
            // "App.MainForm.cbo1.Zentanor_temp"; with HistoryDataCacheName "City" the key is
            // "App.MainForm.City.Zentanor_temp".
            string key = form.GetType().FullName;
            string zentanorFlag = this.HistoryDataCacheName;
            // A null or whitespace-only cache name falls back to the control's Name.
            if (zentanorFlag == null || zentanorFlag.Trim().Length <= 0)
            {
                zentanorFlag = Name + ".Zentanor_temp";
            }
            else
            {
                zentanorFlag = zentanorFlag + ".Zentanor_temp";
            }
            key = key + "." + zentanorFlag;

            return key;
        }
        /// <summary>
        /// Only editable boxes with AllowCacheHistoryData set load anything. Stored entries go into
        /// both HistoryItems and Items, so AddHistoryItem will not record them again and saving
        /// writes them back.
        /// </summary>
        private void LoadHistory()
        {
            if (DropDownStyle == ComboBoxStyle.DropDownList || !AllowCacheHistoryData)
            {
                return;
            }

            Dictionary<string, object> dic = this.GetConfigProvide().LoadConfigFrom(this.GetHistoryConfigKey());
            if (dic != null && dic.ContainsKey("ZentanorHistory"))
            {
                string[] list = dic["ZentanorHistory"] as string[];
                if (null != list)
                {
                    // The saved list replaces any history held so far.
                    this.HistoryItems.Clear();
                    this.HistoryItems.AddRange(list);
                    this.Items.AddRange(list);
                }
            }
        }

        private void SaveHistory()
        {
            // 只保存: 1.可编辑 2.支持记录 的数据
            if (DropDownStyle == ComboBoxStyle.DropDownList || !AllowCacheHistoryData)
            {
                return;
            }

            // An empty history leaves the stored entry as it was.
            if (this.HistoryItems.Count > 0)
            {
                IConfigProvide cfg = this.GetConfigProvide();
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("ZentanorHistory", this.HistoryItems.ToArray());
                cfg.SaveConfigTo(this.GetHistoryConfigKey(), dic);
                // Cleared after writing; because of historySaved, the list is not written again.
                this.HistoryItems.Clear();
            }
        }
        #endregion

        #region 数值

        public double? MaxValue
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

        public double? MinValue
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

        public double? Value
        {
            get
            {
                // 检查
                double ret = 0;
                // Text is trimmed and parsed with double.TryParse; text that does not parse yields
                // null rather than 0.
                if (double.TryParse(Text.Trim(), out ret))
                {
                    return ret;
                }
                return null;
            }
            set
            {
                // A null value gives empty text, since a null Nullable<double> turns into an empty
                // string.
                Text = value.ToString();
            }
        }

        /// <summary>
        /// Example with MinValue 1 and MaxValue 100: "abc" becomes "1", "250" becomes "100", and
        /// "50" stays. With no MinValue, unparsable text becomes MaxValue. With neither bound, the
        /// text is left alone.
        /// </summary>
        private void ChangeNumberValue()
        {
            // 比较
            var val = this.Value;


            // 为空
            if (val == null)
            {
                // 最小值
                if (this.MinValue != null)
                {
                    this.Text = this.MinValue.Value.ToString();
                    return;
                }
                // 最大值 
                else if (this.MaxValue != null)
                {
                    this.Text = this.MaxValue.Value.ToString();
                    return;
                }
            }

            // 最小值
            if (this.MinValue != null)
            {
                if (val.Value < this.MinValue.Value)
                {
                    this.Text = this.MinValue.Value.ToString();
                    return;
                }
            }

            // 最大值
            if (this.MaxValue != null)
            {
                if (val.Value > this.MaxValue.Value)
                {
                    this.Text = this.MaxValue.Value.ToString();
                    return;
                }
            }
        }
        #endregion
    }
}
