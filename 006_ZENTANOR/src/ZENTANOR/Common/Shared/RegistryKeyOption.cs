/*
 * Names the Windows registry roots; the values run from 0 to 6 in declaration order, with
 * HKEY_CLASSES_ROOT as 0.
 */
namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 注册表根项。
    /// </summary>
    public enum RegistryKeyOption
    {
        HKEY_CLASSES_ROOT,
        HKEY_CURRENT_USER,
        HKEY_LOCAL_MACHINE,
        HKEY_USERS,
        HKEY_PERFORMANCE_DATA,
        HKEY_CURRENT_CONFIG,
        HKEY_DYN_DATA
    }
}
