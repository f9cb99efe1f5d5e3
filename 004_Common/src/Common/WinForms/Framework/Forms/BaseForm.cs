/*
 * Provides a base dialog form built on FormDataProvide, with a fixed border, a centered start
 * position, the application icon and a fixed skin. On load it runs the InitializeData hook. It
 * then hooks every ComboBox in FormControls so that its drop-down widens to fit its longest item.
 * On close it calls SaveFormData before the Closed event is raised.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZENTANOR.Common.WinForms.Configration;

namespace ZENTANOR.Common.WinForms
{
    public partial class BaseForm : FormDataProvide
    {
        #region Ctor
        public BaseForm()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(BaseForm));
            this.Icon = ((Icon)(componentResourceManager.GetObject("$this.Icon")));
            this.ShowInTaskbar = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = AppBaseInfo.AppIcon;
            this.WindowState = FormWindowState.Normal;
            this.StartPosition = FormStartPosition.CenterScreen;
            // Turns off the default look and feel so that the skin named below applies to this
            // form alone.
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LookAndFeel.UseWindowsXPTheme = false;
            this.LookAndFeel.SkinName = "Office 2010 Blue";
        }
        #endregion

        #region Event Define
        /// <summary>
        /// Runs after base.OnLoad, so Load event handlers run before InitializeData, and combo
        /// boxes are hooked only after InitializeData has had its chance to fill them.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            InitializeData();
            AutoExtendComboxDropDownWidth();
        }
        #endregion

        #region Virtual Event Handler
        /// <summary>
        /// Empty hook for derived forms to load their data, called once from OnLoad.
        /// </summary>
        protected virtual void InitializeData()
        {
        }
        #endregion

        #region Tool Method
        protected void AutoExtendComboxDropDownWidth()
        {
            foreach (Control control in this.FormControls)
            {
                if (control is ComboBox)
                {
                    ((ComboBox)control).DropDown += Combox_DropDown;
                }
            }
        }

        protected void AbandonExtendComboxDropDownWidth()
        {
            foreach (Control control in this.FormControls)
            {
                if (control is ComboBox)
                {
                    ((ComboBox)control).DropDown -= Combox_DropDown;
                }
            }
        }

        private void Combox_DropDown(object sender, EventArgs e)
        {
            ComboBox combobox = sender as ComboBox;

            if (combobox == null)
            {
                return;
            }

            // Starts from the current drop-down width, so the list can grow to fit its items but
            // never shrinks.
            int width = combobox.DropDownWidth;
            using (Graphics g = combobox.CreateGraphics())
            {
                // Adds room for the scroll bar only when the list holds more items than it shows
                // at once; with a 17-pixel scroll bar and a widest item measuring 80.4, the width
                // becomes 80.4 + 22, rounded to 102.
                int vertScrollBarWidth = (combobox.Items.Count > combobox.MaxDropDownItems) ? SystemInformation.VerticalScrollBarWidth + 5 : 0;
                Font font = combobox.Font;
                foreach (var item in combobox.Items)
                {
                    string s = item.ToString();
                    int newWidth = (int)Math.Round(g.MeasureString(s, font).Width + vertScrollBarWidth, 0);
                    if (width < newWidth)
                    {
                        width = newWidth;
                    }
                }
                if (combobox.DropDownWidth != width)
                {
                    combobox.DropDownWidth = width;
                }
            }
        }
        #endregion

        #region Interface Impemetal
        protected override void OnClosed(EventArgs e)
        {
            // Saves form data before base.OnClosed raises Closed, so Closed subscribers run after
            // the save.
            this.SaveFormData();
            base.OnClosed(e);
        }
        #endregion
    }
}
