/*
 * Provides the editors localizer that ChineseCN.UseChinese installs as Localizer.Active. Each
 * StringId an editor asks for is mapped to a fixed integer key and read through ResourceStrings,
 * and ids with no case fall through to the base Localizer. Several keys are shared between ids, so
 * one resource entry can back more than one caption.
 */
using DevExpress.XtraEditors.Controls;

namespace ZENTANOR.ScanTool
{
    /// <summary>
    /// Holds no fields, so every request goes straight to ResourceStrings and the text shown is
    /// whatever that lookup returns at call time.
    /// </summary>
    public class XtraEditors_CN : Localizer
    {
        /// <summary>
        /// Reports a fixed language name that does not come from ResourceStrings.
        /// </summary>
        public override string Language
        {
            get
            {
                return "Chinese (Simplified) - CN";
            }
        }

        /// <summary>
        /// Each case returns ResourceStrings.Get with a fixed key. For example, StringId.CalcError
        /// resolves to ResourceStrings.Get(7920). No caching or formatting is done here, so any
        /// such behaviour comes from ResourceStrings.
        /// </summary>
        public override string GetLocalizedString(StringId id)
        {
            // Each id matches at most one case, so case order does not change the result. Covering
            // a new id means adding a case with its key; an id left out gets the base text.
            switch(id)
            {
                case StringId.CalcButtonBackspace:
                    return ResourceStrings.Get(7902);
                case StringId.CalcButtonSqrt:
                    return ResourceStrings.Get(7910);
                case StringId.CalcError:
                    return ResourceStrings.Get(7920);
                // Key 106 is also returned for XtraMessageBoxCancelButtonText, so the editor
                // Cancel and the message box Cancel read the same entry.
                case StringId.Cancel:
                    return ResourceStrings.Get(106);
                case StringId.CaptionError:
                    return ResourceStrings.Get(7932);
                case StringId.CheckChecked:
                    return ResourceStrings.Get(7940);
                case StringId.CheckIndeterminate:
                    return ResourceStrings.Get(7948);
                case StringId.CheckUnchecked:
                    return ResourceStrings.Get(7958);
                case StringId.ColorTabCustom:
                    return ResourceStrings.Get(7968);
                case StringId.ColorTabSystem:
                    return ResourceStrings.Get(7978);
                case StringId.ColorTabWeb:
                    return ResourceStrings.Get(7986);
                case StringId.DataEmpty:
                    return ResourceStrings.Get(7994);
                // Uses key 8010 here, while XtraDevControlCHS maps DateEditClear to 106, so the
                // Clear text depends on which of the two localizers is active.
                case StringId.DateEditClear:
                    return ResourceStrings.Get(8010);
                // Key 7882 is the same one XtraDevControlCHS uses for DateEditToday, so both
                // localizers read one entry for this caption.
                case StringId.DateEditToday:
                    return ResourceStrings.Get(7882);
                case StringId.ImagePopupEmpty:
                    return ResourceStrings.Get(8018);
                case StringId.ImagePopupPicture:
                    return ResourceStrings.Get(8028);
                case StringId.InvalidValueText:
                    return ResourceStrings.Get(8040);
                case StringId.LookUpColumnDefaultName:
                    return ResourceStrings.Get(8050);
                case StringId.LookUpEditValueIsNull:
                    return ResourceStrings.Get(8058);
                case StringId.LookUpInvalidEditValueType:
                    return ResourceStrings.Get(8076);
                case StringId.MaskBoxValidateError:
                    return ResourceStrings.Get(8122);
                case StringId.NavigatorAppendButtonHint:
                    return ResourceStrings.Get(8228);
                case StringId.NavigatorCancelEditButtonHint:
                    return ResourceStrings.Get(8236);
                case StringId.NavigatorEditButtonHint:
                    return ResourceStrings.Get(8248);
                case StringId.NavigatorEndEditButtonHint:
                    return ResourceStrings.Get(8256);
                case StringId.NavigatorFirstButtonHint:
                    return ResourceStrings.Get(8268);
                case StringId.NavigatorLastButtonHint:
                    return ResourceStrings.Get(8278);
                case StringId.NavigatorNextButtonHint:
                    return ResourceStrings.Get(8290);
                case StringId.NavigatorNextPageButtonHint:
                    return ResourceStrings.Get(8300);
                case StringId.NavigatorPreviousButtonHint:
                    return ResourceStrings.Get(8310);
                case StringId.NavigatorPreviousPageButtonHint:
                    return ResourceStrings.Get(8320);
                // Key 8330 is shared with PictureEditMenuDelete below, so editing that entry
                // changes both the navigator Remove hint and the picture menu Delete item.
                case StringId.NavigatorRemoveButtonHint:
                    return ResourceStrings.Get(8330);
                // The navigator uses this text as a format pattern, so the resource entry has to
                // keep the placeholders the navigator fills in.
                case StringId.NavigatorTextStringFormat:
                    return ResourceStrings.Get(8338);
                case StringId.NotValidArrayLength:
                    return ResourceStrings.Get(8368);
                // Key 8388 also backs XtraMessageBoxOkButtonText, keeping the editor OK and the
                // message box OK on one entry.
                case StringId.OK:
                    return ResourceStrings.Get(8388);
                case StringId.PictureEditMenuCopy:
                    return ResourceStrings.Get(8404);
                case StringId.PictureEditMenuCut:
                    return ResourceStrings.Get(8412);
                case StringId.PictureEditMenuDelete:
                    // Reuses key 8330 from NavigatorRemoveButtonHint rather than a key of its own.
                    return ResourceStrings.Get(8330);
                case StringId.PictureEditMenuLoad:
                    return ResourceStrings.Get(8420);
                case StringId.PictureEditMenuPaste:
                    return ResourceStrings.Get(8428);
                case StringId.PictureEditMenuSave:
                    return ResourceStrings.Get(8436);
                case StringId.PictureEditOpenFileError:
                    return ResourceStrings.Get(8444);
                case StringId.PictureEditOpenFileErrorCaption:
                    return ResourceStrings.Get(8462);
                case StringId.PictureEditOpenFileFilter:
                    return ResourceStrings.Get(8474);
                case StringId.PictureEditOpenFileTitle:
                    return ResourceStrings.Get(8808);
                case StringId.PictureEditSaveFileFilter:
                    return ResourceStrings.Get(8816);
                case StringId.PictureEditSaveFileTitle:
                    return ResourceStrings.Get(8940);
                case StringId.TabHeaderButtonHide:
                    return ResourceStrings.Get(8950);
                case StringId.TabHeaderButtonNext:
                    return ResourceStrings.Get(8958);
                case StringId.TabHeaderButtonPrev:
                    return ResourceStrings.Get(8970);
                case StringId.TextEditMenuCopy:
                    return ResourceStrings.Get(8982);
                case StringId.TextEditMenuCut:
                    return ResourceStrings.Get(8998);
                case StringId.TextEditMenuDelete:
                    return ResourceStrings.Get(9014);
                case StringId.TextEditMenuPaste:
                    return ResourceStrings.Get(9030);
                case StringId.TextEditMenuSelectAll:
                    return ResourceStrings.Get(9046);
                case StringId.TextEditMenuUndo:
                    return ResourceStrings.Get(9062);
                case StringId.UnknownPictureFormat:
                    return ResourceStrings.Get(9078);
                // These message box cases use different keys from XtraDevControlCHS for Abort,
                // Ignore, No, Retry, Yes and OK (for example 9096 here against 7866 there). Only
                // Cancel shares key 106, so the two classes read different entries for most
                // buttons.
                case StringId.XtraMessageBoxAbortButtonText:
                    return ResourceStrings.Get(9096);
                case StringId.XtraMessageBoxCancelButtonText:
                    return ResourceStrings.Get(106);
                case StringId.XtraMessageBoxIgnoreButtonText:
                    return ResourceStrings.Get(9112);
                case StringId.XtraMessageBoxNoButtonText:
                    return ResourceStrings.Get(9128);
                case StringId.XtraMessageBoxOkButtonText:
                    return ResourceStrings.Get(8388);
                case StringId.XtraMessageBoxRetryButtonText:
                    return ResourceStrings.Get(9142);
                case StringId.XtraMessageBoxYesButtonText:
                    return ResourceStrings.Get(9158);
                // Any id not matched above returns the base Localizer's built-in text, so an id
                // without a case shows the default wording.
                default: return base.GetLocalizedString(id);
            }
        }
    }
}
