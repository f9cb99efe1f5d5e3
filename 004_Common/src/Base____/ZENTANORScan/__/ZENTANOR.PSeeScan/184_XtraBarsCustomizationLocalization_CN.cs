/*
 * Subclasses the DevExpress bar customization control and, in InitializeComponent, overwrites its
 * inherited buttons, tabs, checkboxes and labels with Chinese captions, wrapping the changes in
 * suspend/BeginInit and matching resume/EndInit calls.
 */
using System.Drawing;
using DevExpress.XtraBars.Customization;

namespace ZENTANOR.ScanTool
{
	/// <summary>
	/// Summary description for XtraBarsCustomizationLocalization_CN.
	/// </summary>
	public class XtraBarsCustomizationLocalization_CN : CustomizationControl
	{
		private System.ComponentModel.Container components;

        public XtraBarsCustomizationLocalization_CN() : base()
		{
			//
			// Required for Designer support
			//
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		void InitializeComponent()
		{
			this.tpOptions.SuspendLayout();
			this.tpCommands.SuspendLayout();
			this.tpToolbars.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.toolBarsList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbCommands)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbCategories)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOptionsShowFullMenus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOptions_showFullMenusAfterDelay.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOptions_showTips.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOptions_ShowShortcutInTips.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
			this.tabControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbNBDlgName.Properties)).BeginInit();
			this.pnlNBDlg.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbOptions_largeIcons.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOptions_MenuAnimation.Properties)).BeginInit();
			this.SuspendLayout();
            this.btClose.Text = "关闭";
            this.btResetBar.Text = "重置(&R)...";
            this.btRenameBar.Text = "重命名(&N)...";
            this.btNewBar.Text = "新建(&N)...";
            this.btDeleteBar.Text = "删除";
            this.btOptions_Reset.Text = "";
            this.btNBDlgCancel.Text = "";
            this.btNBDlgOk.Text = "";
            this.tpOptions.Size = new System.Drawing.Size(354, 246);
            this.tpOptions.Text = "选项";
            this.tpCommands.Text = "命令";
            this.tpToolbars.Text = "工具栏";
            this.cbOptionsShowFullMenus.Properties.Caption = "在菜单上显示全部命令(&S)";
            this.cbOptions_showFullMenusAfterDelay.Properties.Caption = "一会儿后在菜单上显示全部命令(&F)";
            this.cbOptions_largeIcons.Properties.Caption = "菜单和工具栏上使用大图标(&L)";
            this.cbOptions_showTips.Properties.Caption = "在工具栏上显示屏幕提示(&F)";
            this.cbOptions_ShowShortcutInTips.Properties.Caption = "在屏幕提示上显示快捷键";
            this.lbDescCaption.Text = "说明:";
            this.lbOptions_Other.Text = "杂项";
            this.lbOptions_PCaption.Text = "个性化菜单和工具栏";
            this.lbCategoriesCaption.Text = "菜单或工具栏(&M):";
            this.lbCommandsCaption.Text = "命令(&D):";
            this.lbToolbarCaption.Text = "工具栏(&T):";
            this.lbOptions_MenuAnimation.Text = "菜单动画(&A):";
            this.lbNBDlgCaption.Text = "新名称(&N):";
			this.lbCommands.Appearance.BackColor = System.Drawing.SystemColors.Window;
			this.lbCommands.Appearance.Options.UseBackColor = true;
			this.Name = "CustomizationControl";
			this.tpOptions.ResumeLayout(false);
			this.tpCommands.ResumeLayout(false);
			this.tpToolbars.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.toolBarsList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbCommands)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbCategories)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOptionsShowFullMenus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOptions_showFullMenusAfterDelay.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOptions_showTips.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOptions_ShowShortcutInTips.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
			this.tabControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbNBDlgName.Properties)).EndInit();
			this.pnlNBDlg.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cbOptions_largeIcons.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbOptions_MenuAnimation.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
