// DevExpress 的替身（stand-in）：DevExpress.XtraNavBar 与 DevExpress.XtraPrinting.Localization（DevExpress 无法取得）
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
	public class NavBarGroupControlContainer : Panel
	{
		public AppearanceObject Appearance { get; }
		public NavBarGroupControlContainer() { Appearance = new AppearanceObject(a => { if (!a.BackColor.IsEmpty) BackColor = a.BackColor; }); }
	}

	public class NavBarLocalizer
	{
		public static NavBarLocalizer Active { get; set; } = new NavBarLocalizer();
		public virtual string Language { get { return "English"; } }
		public virtual string GetLocalizedString(NavBarStringId id) { return id.ToString(); }
	}
}

namespace DevExpress.XtraPrinting.Localization
{
	public class PreviewLocalizer
	{
		public static PreviewLocalizer Active { get; set; } = new PreviewLocalizer();
		public virtual string Language { get { return "English"; } }
		public virtual string GetLocalizedString(PreviewStringId id) { return id.ToString(); }
	}
}
