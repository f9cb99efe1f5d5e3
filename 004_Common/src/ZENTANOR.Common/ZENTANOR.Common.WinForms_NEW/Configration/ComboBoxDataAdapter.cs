/*
 * Moves configuration values into and out of a standard ComboBox and reports ComboBox through
 * ControlType. Its members are virtual and serve as the base for ComboBoxExDataAdapter. Both
 * methods throw ArgumentNullException for a null control and InvalidOperationException for a
 * control that is not a ComboBox.
 */
namespace ZENTANOR.Common.WinForms.Configration
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using ZENTANOR.Common.Configration;
    using ZENTANOR.Common.Shared;

    /// <summary>
    /// 下拉框数据适配器
    /// </summary>
    public class ComboBoxDataAdapter : IControlDataAdapter
    {
        /// <summary>
        /// Set once by the static constructor.
        /// </summary>
        private static readonly Type controlType;
        /// <summary>
        /// 数据适配器可处理的控件类型
        /// </summary>
        public virtual Type ControlType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return controlType;
            }
        }

        /// <summary>
        /// 读取控件中的数据
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object GetCtrlData(Control control)
        {
            if (control == null)
            {
                throw new ArgumentNullException();
            }
            if (!(control is ComboBox))
            {
                throw new InvalidOperationException();
            }
            ComboBox box = control as ComboBox;
            if (box.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                // Convert.ToString turns a null selection into an empty string, so with nothing
                // selected this returns "" rather than null.
                return Convert.ToString(box.SelectedItem);
            }
            // Editable styles return the typed text with the surrounding whitespace removed.
            return box.Text.Trim();
        }

        /// <summary>
        /// 设置控件中的数据
        /// </summary>
        /// <param name="control"></param>
        /// <param name="value"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool SetCtrlData(Control control, object value)
        {
            if (control == null)
            {
                throw new ArgumentNullException();
            }
            if (!(control is ComboBox))
            {
                throw new InvalidOperationException();
            }
            ComboBox box = control as ComboBox;
            if (box.Items.Count > 0)
            {
                // The KeyValueEntity pass runs only when the first item has exactly that type, and
                // it matches on entity.Value rather than on the item's ToString(). For example, a
                // value of 5 selects the entity whose Value is "5".
                if (box.Items[0].GetType() == typeof(KeyValueEntity))
                {
                    foreach (object entry in box.Items)
                    {
                        KeyValueEntity entity = entry as KeyValueEntity;
                        if (((value != null) && (entity.Value != null)) && (entity.Value == value.ToString()))
                        {
                            box.SelectedItem = entity;
                            return true;
                        }
                    }
                }
                // Second pass compares string forms item by item, and the first equal one is
                // selected. A null value never matches.
                foreach (object item in box.Items)
                {
                    if (((item != null) && (value != null)) && (item.ToString() == value.ToString()))
                    {
                        box.SelectedItem = item;
                        return true;
                    }
                }
            }
            // When no item matched and free text is impossible, this returns false without
            // changing anything.
            if (box.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                return false;
            }
            // Convert.ToString maps null to an empty string, so a null value clears the text.
            box.Text = Convert.ToString(value);
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static ComboBoxDataAdapter()
        {
            controlType = typeof(ComboBox);
        }
    }
}
