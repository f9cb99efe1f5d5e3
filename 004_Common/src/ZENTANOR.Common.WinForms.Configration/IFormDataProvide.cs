/*
 * Form-level configuration contract extending IConfigProvide: control values are read and written
 * through registered IControlDataAdapter objects and gathered into string-keyed Dictionaries, for
 * the whole form or for a given Control array.
 */
namespace ZENTANOR.Common.WinForms.Configration
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    public interface IFormDataProvide : IConfigProvide
    {
        bool ApplyControlData(Control control, object value);
        void ClearCtrlDataAdapter();
        CtrlDataResult GetControlData(Control control);
        Dictionary<string, object> GetFormData();
        Dictionary<string, object> GetFormData(Control[] controls);
        bool LoadFormData();
        /// <summary>
        /// The Details overloads take a detail name plus any number of controls through params.
        /// </summary>
        bool LoadFormDataDetails(string strDetailName, params Control[] controls);
        bool RegistCtrlDataAdapter(IControlDataAdapter adapter);
        bool SaveFormData();
        bool SaveFormDataDetails(string strDetailName, params Control[] controls);
        bool SetFormData(Dictionary<string, object> formData);
        bool SetFormData(Control[] controls, Dictionary<string, object> formData);

        IControlDataAdapter[] ControlDataAdapters { get; }
        /// <summary>
        /// DataProvide returns the same interface type, so one provider can point to another.
        /// </summary>
        IFormDataProvide DataProvide { get; }
        Control[] FormControls { get; }
    }
}
