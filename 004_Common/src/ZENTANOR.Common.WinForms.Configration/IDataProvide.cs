/*
 * Loads from and saves into a caller-supplied string-keyed Dictionary, each reporting success as
 * bool, with ValidateData alongside.
 */
namespace ZENTANOR.Common.WinForms.Configration
{
    using System.Collections.Generic;

    public interface IDataProvide
    {
        bool LoadData(Dictionary<string, object> datas);
        bool SaveData(Dictionary<string, object> datas);
        bool ValidateData();

        string ConfigName { get; }
    }
}
