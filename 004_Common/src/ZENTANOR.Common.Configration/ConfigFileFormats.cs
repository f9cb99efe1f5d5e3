/*
 * Two configuration file formats: Xml is 0 and Binary is 1.
 */
namespace ZENTANOR.Common.Configration
{
    public enum ConfigFileFormats
    {
        Xml,
        Binary
    }
}
