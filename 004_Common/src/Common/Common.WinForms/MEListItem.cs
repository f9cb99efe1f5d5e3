/*
 * Wraps a DevExpress ComboBoxEdit as a MultiEditorItem offering a fixed list of objects. The two
 * constructor families differ in how the initial choice is made: by index, which throws when the
 * index is out of range, or by text, which selects a matching item or else puts the text in the
 * editor. In dropdown-only mode the text editor is disabled so only list items can be picked. Text
 * matches items by their string form, while Value matches by Equals and returns the selected item
 * object.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZENTANOR.Common.WinForms
{
    public class MEListItem : MultiEditorItem
    {
        #region 成员

        private ComboBoxEdit comboBoxEdit;

        /// <summary>
        /// Keeps the caller's array; the editor's own item collection is filled from it separately.
        /// </summary>
        private object[] m_ListItems;

        #endregion

        #region 构造
        public MEListItem(string strLable, object[] items, int intSelectedIndex)
            : this(strLable, items, false, intSelectedIndex)
        {

        }

        public MEListItem(string strLable, object[] items, bool isDropdownOnly, int intSelectedIndex)
            : base(strLable, MEItemDataTypes.List, 60)
        {
            comboBoxEdit = new ComboBoxEdit();
            if (isDropdownOnly)
            {
                comboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            }

            // Which event feeds Editor_ValueChanged depends on the mode: selection changes when
            // text editing is disabled, every text change otherwise.
            if (isDropdownOnly)
            {
                comboBoxEdit.SelectedIndexChanged += new EventHandler(this.Editor_ValueChanged);
            }
            else
            {
                comboBoxEdit.TextChanged += new EventHandler(this.Editor_ValueChanged);
            }

            m_ListItems = items;
            // items must not be null, because the foreach over a null array throws
            // NullReferenceException.
            foreach (object item in items)
            {
                this.comboBoxEdit.Properties.Items.Add(item);
            }

            // Only the upper bound is checked: with three items, index 1 selects the second item,
            // index 3 throws, and an empty list throws for any index.
            if (comboBoxEdit.Properties.Items.Count > 0 && intSelectedIndex < comboBoxEdit.Properties.Items.Count)
            {
                comboBoxEdit.SelectedIndex = intSelectedIndex;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The intSelectedIndex is out Range");
            }
        }

        public MEListItem(string strLable, object[] items, string strText)
            : this(strLable, items, false, strText)
        {

        }

        public MEListItem(string strLable, object[] items, bool isDropdownOnly, string strText)
            : base(strLable, MEItemDataTypes.List, 60)
        {
            comboBoxEdit = new ComboBoxEdit();
            if (isDropdownOnly)
            {
                comboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            }

            // This overload always listens to TextChanged, even in dropdown-only mode.
            comboBoxEdit.TextChanged += new EventHandler(this.Editor_ValueChanged);

            m_ListItems = items;
            foreach (object item in items)
            {
                this.comboBoxEdit.Properties.Items.Add(item);
            }
            this.Text = strText;
        }

        #endregion

        #region 属性
        public override string Text
        {
            get
            {
                return comboBoxEdit.Text;
            }
            set
            {
                // The first item whose ToString equals the text is selected; if none matches, the
                // raw text is written into the editor instead.
                foreach (object o in comboBoxEdit.Properties.Items)
                {
                    if (o.ToString() == value)
                    {
                        comboBoxEdit.SelectedItem = o;
                        return;
                    }
                }
                comboBoxEdit.Text = value;
            }
        }
        public override Control Control
        {
            get
            {

                return comboBoxEdit;
            }
        }

        public override MEDataTypes MEDataType
        {
            get
            {
                return MEDataTypes.String;
            }
        }

        public override object Value
        {
            get
            {

                // Returns the selected item object rather than the Text string.
                return comboBoxEdit.SelectedItem;
            }
            set
            {
                // Null, or a value equal to no item, leaves the selection as it was; matching uses
                // Equals, so an int 2 does not match a string "2".
                if (value != null)
                {
                    foreach (object o in comboBoxEdit.Properties.Items)
                    {
                        if (o.Equals(value))
                        {
                            comboBoxEdit.SelectedItem = o;
                            return;
                        }
                    }
                }
            }
        }
        #endregion
    }   // end class
}
