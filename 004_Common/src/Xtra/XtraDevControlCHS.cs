/*
 * Overrides the editors Localizer for the message box button captions and the date editor's Today
 * and Clear captions. Each of these ids is mapped to a fixed integer key and read through
 * ResourceStrings, and every other id goes to the base class.
 */
using DevExpress.XtraEditors.Controls;
using System.Resources;

namespace ZENTANOR.ScanTool
{
    public class XtraDevControlCHS : Localizer
    {
        public override string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.XtraMessageBoxCancelButtonText:
                    // Key 106 is also returned for DateEditClear below, so editing that entry
                    // changes both captions.
                    return ResourceStrings.Get(106);

                case StringId.XtraMessageBoxOkButtonText:
                    return ResourceStrings.Get(76);

                case StringId.XtraMessageBoxYesButtonText:
                    return ResourceStrings.Get(7846);

                case StringId.XtraMessageBoxNoButtonText:
                    return ResourceStrings.Get(7852);

                case StringId.XtraMessageBoxIgnoreButtonText:
                    return ResourceStrings.Get(7858);

                case StringId.XtraMessageBoxAbortButtonText:
                    return ResourceStrings.Get(7866);

                case StringId.XtraMessageBoxRetryButtonText:
                    return ResourceStrings.Get(7874);

                case StringId.DateEditToday:
                    return ResourceStrings.Get(7882);

                case StringId.DateEditClear:
                    return ResourceStrings.Get(106);

                // Ids not listed keep the library's built-in text.
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
