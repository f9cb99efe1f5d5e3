/*
 * Base dialog for the signing forms that opens centred on its parent.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZENTANOR.Common.PSee
{
    /// <summary>
    /// 签章使用的窗体，基本的基准窗体
    /// </summary>
    public class PSeeSignBaseForm : XtraForm
    {
        /// <summary>
        /// 窗体构造器
        /// </summary>
        public PSeeSignBaseForm()
        {
            this.InitializeComponent();

            //将窗体显示在Parent窗口的正中间位置。
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Sets a fixed client size and loads the form icon from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PSeeSignBaseForm));
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "PSeeSignBaseForm";
            this.ResumeLayout(false);
        }
    }
}
