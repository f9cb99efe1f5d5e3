using System.ComponentModel;
using System.Drawing;

namespace ZENTANOR.Common.WinForms
{
    partial class BaseForm
    {
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(BaseForm));
            this.SuspendLayout();
            // 
            // BaseForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.ClientSize = new Size(278, 256);
            this.Icon = ((Icon)(componentResourceManager.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "BaseForm";
            this.ResumeLayout(false);
        }
    }
}
