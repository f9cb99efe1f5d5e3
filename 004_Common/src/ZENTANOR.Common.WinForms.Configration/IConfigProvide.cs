/*
 * Configuration provider contract: LoadConfig, SaveConfig and ValidateConfig report success as
 * bool, while the From and To overloads exchange string-keyed Dictionaries, optionally under an
 * explicitly named config.
 */
namespace ZENTANOR.Common.WinForms.Configration
{
    using System.Collections.Generic;

    public interface IConfigProvide
    {
        bool LoadConfig();
        Dictionary<string, object> LoadConfigFrom();
        Dictionary<string, object> LoadConfigFrom(string strConfigName);
        bool SaveConfig();
        bool SaveConfigTo(Dictionary<string, object> configs);
        bool SaveConfigTo(string strConfigName, Dictionary<string, object> configs);
        bool ValidateConfig();

        string ConfigName { get; }
    }
}
