/*
 * Supplies Simplified Chinese captions, prompts and menu texts for DevExpress bars, menus, the
 * ribbon quick access toolbar and its customization form by overriding BarLocalizer.
 * GetLocalizedString is one switch that maps each listed BarString id to a fixed string, and any
 * id it does not list goes to the base localizer's default text. Language only reports a fixed
 * label. The class keeps no state, so every call with the same id yields the same string.
 */
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Localization;
namespace ZENTANOR.ScanTool
{
	/// <summary>
	/// Summary description for XtraBar_CN.
	/// </summary>
	public class XtraBar_CN : BarLocalizer
	{
		/// <summary>
		/// Returns a constant descriptive label rather than a culture code; nothing in this class
		/// reads it.
		/// </summary>
		public override string Language
		{
			get {return "Chinese (Simplified.PRC)"; }
		}                                         
		/// <summary>
		/// Each case returns at once, so the order of cases does not matter, but a BarString value
		/// may appear in only one case, since a duplicate case label would not compile.
		/// </summary>
		public override string GetLocalizedString(BarString id)
		{
			switch (id)
			{
				case BarString.AddButtonCaptionFormat: return "添加按钮";
				case BarString.AddButtonMenuCaption: return "新项";
				case BarString.AllowBandMoving: return "允许重新排序";
				case BarString.AllowCollapse: return "允许最小化";
				case BarString.AllowDrop: return "允许放置";
				case BarString.AllowPinMenu: return "允许固定菜单";
				case BarString.AllowQuickCustomization: return "只允许搜索";
				case BarString.AllowShowMenu: return "允许显示菜单";
				case BarString.MenuBarCommand: return "菜单栏";
				case BarString.Alignment: return "方位";
				case BarString.Checked: return "选中";
				case BarString.AllowBandResizing: return "允许重新变形";
				case BarString.ChevronVertical: return "垂直";
				case BarString.Command: return "命令";
				case BarString.CommandName: return "命令名称";
				case BarString.ConfirmReset: return "确实要重新设置此提示框吗？";
				case BarString.Control: return "控制";
				case BarString.Count: return "计数";
				case BarString.CustomizationFormText: return "自定义";
                case BarString.ConfirmResetCustomization: return "确认要重置自定义对话框吗？";

				case BarString.DescriptionFormCaption: return "说明";
				case BarString.DockedCaptionFormat: return "停靠";
				case BarString.Down: return "向下";
				case BarString.DragItem: return "拖动项";
				case BarString.EmptyText: return "这里";
				case BarString.FloatingCaptionFormat: return "(浮动)";
				case BarString.FormCaption: return "窗体标题";
				case BarString.HiddenItemsCaption: return "隐藏项";
				case BarString.Icon: return "图标";
				case BarString.InitialVisibility: return "初始的可视性";
				case BarString.Link: return "链接";
				case BarString.LinkDescription: return "链接描述";
				case BarString.LinkColumn: return "链接数";
				case BarString.LinkRow: return "链接行";
				case BarString.MRUListCommand: return "最近使用列表";
				case BarString.MenuAnimation: return "菜单动画";
				case BarString.MergeToolbarsCommand: return "合并工具栏";
				case BarString.MoveDown: return "下移";
				case BarString.MoveUp: return "上移";
				// The {0} is a composite format placeholder and has to stay in the text, because
				// formatting this string fills it with a value.
				case BarString.NewName: return "新建{0}";
				case BarString.None: return "无";
				case BarString.OptionsFormCaption: return "选项";
				case BarString.PopupCaptionFormat: return "弹出";		 
				// PopupCaptionFormat and PopupCommand are distinct ids that return the same text,
				// so changing one does not change the other.
				case BarString.PopupCommand: return "弹出";
				case BarString.QATShowBelow: return "在功能区下面显示快速访问工具栏";
				case BarString.QATShowAbove: return "在功能区上方显示快速访问工具栏";
				case BarString.QATAddItem: return "添加到快速访问工具栏";	
				case BarString.QATRemoveItem: return "从快速访问工具栏删除";
				case BarString.QATAddGalleryItem: return "添加库到快速访问工具栏";
				case BarString.QATAddGroup: return "添加组到快速访问工具栏";						
				case BarString.Row: return "行";
				case BarString.ShowFullMenus: return "显示完整菜单";
				// Returns the same text as BarString.None; both cases must be edited to keep them
				// matching.
				case BarString.ShortcutKeyNone: return "无";
				case BarString.Show_FullMenus_Delayed: return "总是显示完整菜单";
				case BarString.ShowMenu: return "显示菜单";
				case BarString.ShowShortcutKeys: return "在功能提示中显示快捷键";
				case BarString.ShowToolTips: return "显示功能提示";
				case BarString.Split: return "分隔符";
				case BarString.Static: return "静态的";
				case BarString.StyleCommands_SmallImagesText: return "小图标和文本";
				case BarString.StyleCommands_TextOnly: return "只有文字";
				case BarString.Table: return "表格";
				case BarString.Text: return "文字";
				case BarString.ToolbarCaptionFormat: return "工具栏";
				case BarString.ToolbarsFormCaption: return "工具栏";
				case BarString.Up: return "向上"; 
				case BarString.Usage: return "使用";              

				case BarString.QABCustomizeCaption: return "自定义快速访问工具栏";
				// The QAB ids repeat the texts of the QAT ids above; each enum value still needs
				// its own case, or it falls back to the default.
				case BarString.QABShowBelow: return "在功能区下面显示快速访问工具栏";  
				case BarString.QABShowAbove: return "在功能区上方显示快速访问工具栏"; 
				case BarString.QABCustomizeMenu: return "自定义快速访问工具栏";  

				case BarString.QATFormSelectedCaption: return "所选命令";  
				case BarString.QATFormMoveUpCaption: return "上移";  
				case BarString.QATFormMoveDownCaption: return "下移";  
				case BarString.QATFormAddCaption: return "添加 >>";  
				case BarString.QATFormRemoveCaption: return "<< 删除";  
				// In Windows Forms captions the ampersand marks R as the access key; the & is not
				// displayed and the letter after it is underlined.
				case BarString.QATFormResetCaption: return "重置(&R)";  

				case BarString.QATFormNonCaption: return "(无)";  
				case BarString.QATFormNewTabCaption: return "新建组";  
				case BarString.QATFormNewCommandsCaption: return "新命令";  
				case BarString.QATFormAddText: return "添加";  

				case BarString.OutlookIconStyleText: return "桌面图标和文字样式";
				case BarString.OutlookSmallIconStyleText: return "桌面小图标和文字样式";
				case BarString.OutlookTextOnlyStyleText: return "桌面文字样式";

                case BarString.QATFormIncorrectPlace: return "快速访问工具栏不连接按钮或者选项卡下拉列表";
                case BarString.StringNotDefined: return "未定义字符编号";
				// Any id without a case here gets the base BarLocalizer text instead of a Chinese
				// one.
				default: return base.GetLocalizedString(id);
			}
		}
	}
}
