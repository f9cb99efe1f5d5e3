/*
 * Reads and writes one Control's value as an object for controls of ControlType; SetCtrlData
 * reports success as bool.
 */
namespace ZENTANOR.Common.WinForms.Configration
{
    using System;
    using System.Windows.Forms;

    public interface IControlDataAdapter
    {
        object GetCtrlData(Control control);
        bool SetCtrlData(Control control, object value);

        Type ControlType { get; }
    }
}
