/*
 * Supplies replacement captions for a DevExpress TreeList by overriding its localizer. Every text,
 * including the language name, is fetched at call time from ilERFh7RAf using an integer key, so
 * those numbers are the only link between a tree-list element and its wording. Any string id
 * without a case here gets the base localizer's text. The constructor makes one static call per
 * instance before the object is handed back.
 */
using DevExpress.XtraTreeList.Localization;
namespace ZENTANOR.ScanTool
{
	public class XtraTreeList_CN : TreeListLocalizer
	{
		public override string Language
		{
			get
			{
				// Not cached: each read of Language calls the lookup again with key 7890, so it
				// always reflects whatever that lookup returns at that moment.
				return EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(7890);
			}
		}

		/// <summary>
		/// Called by the TreeList whenever it needs a caption; the result depends only on the id,
		/// and no state is kept between calls.
		/// </summary>
		public override string GetLocalizedString(TreeListStringId id)
		{
			string result;
			// Each handled id maps to one fixed key, for example EditFormOk gives key 14344. To
			// change a caption, change or add the key in its case.
			switch (id)
			{
			case TreeListStringId.EditFormOk:
				result = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(14344);
				break;
			case TreeListStringId.EditFormCancel:
				result = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(14360);
				break;
			case TreeListStringId.MenuColumnColumnCustomization:
				result = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(14372);
				break;
			case TreeListStringId.MenuColumnFindFilter:
				result = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(10604);
				break;
			case TreeListStringId.MenuColumnFilterEditor:
				result = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(10616);
				break;
			case TreeListStringId.MenuColumnBestFit:
				result = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(10668);
				break;
			case TreeListStringId.MenuColumnClearFilter:
				result = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(14392);
				break;
			case TreeListStringId.MenuColumnBestFitAllColumns:
				result = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(14404);
				break;
			case TreeListStringId.MenuColumnSortAscending:
				result = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(14416);
				break;
			case TreeListStringId.MenuColumnSortDescending:
				result = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(14428);
				break;
			case TreeListStringId.MenuColumnColumnRemove:
				result = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(14436);
				break;
			case TreeListStringId.PrintDesignerPageHeaderTitle:
				result = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(10908);
				break;
			case TreeListStringId.PrintDesignerPageFooterTitle:
				result = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(14464);
				break;
			case TreeListStringId.PrintDesignerReportHeaderTitle:
				result = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(10950);
				break;
			case TreeListStringId.PrintDesignerReportFooterTitle:
				result = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(10960);
				break;
			case TreeListStringId.PrintDesignerTitleDetailBand:
				result = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(10978);
				break;
			case TreeListStringId.DesignerOK:
				result = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(10988);
				break;
			case TreeListStringId.DesignerCancel:
				result = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(11006);
				break;
			case TreeListStringId.FilterBuilderCaption:
				result = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(14474);
				break;
			case TreeListStringId.FilterBuilderFilterColumn:
				result = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(14482);
				break;
			case TreeListStringId.DesignerTabCaptionColumns:
				result = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(14508);
				break;
			case TreeListStringId.FindControlClearButton:
				result = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(14594);
				break;
			case TreeListStringId.FindControlFindButton:
				result = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(14634);
				break;
			default:
				// Ids not listed above keep the base localizer's text, so no id is left without a
				// caption.
				result = base.GetLocalizedString(id);
				break;
			}
			return result;
		}

		public XtraTreeList_CN()
		{
			// Runs on every construction, before any override above can be called on this
			// instance.
			MrIsxht7E1OaQ8eH4VF.Wtt10TtPQrykupIK7Yn.pXcpi8yz4Ogd7();
		}
	}
}
