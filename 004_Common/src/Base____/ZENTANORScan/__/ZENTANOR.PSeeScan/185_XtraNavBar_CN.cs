/*
 * Supplies Chinese text for the DevExpress navigation bar's popup menu by overriding
 * NavBarLocalizer: Language returns a fixed label, and GetLocalizedString maps each listed
 * NavBarStringId to a fixed string.
 */
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;

namespace ZENTANOR.ScanTool
{
	/// <summary>
	/// Summary description for XtraNavBar_CN.
	/// </summary>
	public class XtraNavBar_CN : NavBarLocalizer
	{
		public override string Language
		{
			get {return "Chinese (Simplified.PRC)"; }
		}                    
		public override string GetLocalizedString(NavBarStringId id)
		{
			switch (id)
			{
				case NavBarStringId.PopupMenuAddButton: return "重置";
				case NavBarStringId.PopupMenuCollapseGroup: return "最小化";                     
				case NavBarStringId.PopupMenuCollapseToIcons: return "折叠到图标";
				case NavBarStringId.PopupMenuCustomize: return "添加 / 删除按钮";
				case NavBarStringId.PopupMenuCustomizeCommand: return "自定义";

				case NavBarStringId.PopupMenuDeleteGroup: return "删除";
				case NavBarStringId.PopupMenuDetails: return "赞";
				case NavBarStringId.PopupMenuExpandGroup: return "展开";
				case NavBarStringId.PopupMenuFullExpandOptionsCommand: return "浏览栏选项";
				case NavBarStringId.PopupMenuFullExpandOptionsCommandCaption: return "显示完整关闭按钮";   
				case NavBarStringId.PopupMenuLargeIcons: return "大图标";
				case NavBarStringId.PopupMenuMoveDown: return "下移";
				case NavBarStringId.PopupMenuMoveUp: return "上移";
				// Any NavBarStringId without a case here gets the base localizer's built-in text,
				// so unlisted ids keep the library's default wording.
				default: return base.GetLocalizedString(id);
			}
		}
	}
}
