/*
 * Reads and writes Windows registry values through RegistryKey.OpenBaseKey, with the hive chosen
 * from a RegistryKeyOption and the 32/64-bit view from a RegistryView. Path strings are split at
 * their last backslash: the part before it is the subkey and the part after it is the value name.
 * GetKeyValue turns every error into an empty string, while the write methods create missing
 * subkeys with CreateSubKey and let exceptions reach the caller. The overloads without a hive
 * argument, and the Zentanor methods that prepend INFOSYSTEMPATH, work under HKEY_LOCAL_MACHINE.
 */
using System;
using Microsoft.Win32;

namespace ZENTANOR.Common.Shared
{
    /// <summary> 
    /// 此类主要用于对当前操作系统的Windows注册表进行读写操作
    /// 注册表基本类型:HKEY_LOCAL_MACHINE / HKEY_CURRENT_USER / HEKY_CURRENT_CONFIG / HKEY_CLASSES_ROOT / HKEY_USERS / HKEY_PERFORMANCE_DATA
    /// </summary>
    public class RegistryHelper
    {
        /// <summary>
        /// TSZ软件注册表路径
        /// </summary>
        public const string INFOSYSTEMPATH = @"SOFTWARE\ZentanorSoftwares\ZentanorSoftwaresConfig\";

        /// <summary>
        /// 获取基注册表项
        /// </summary>
        /// <param name="option">注册表项枚举值</param>
        /// <param name="registryView">表示注册表的模型视图 </param>
        /// <returns>基注册表项</returns>
        public static RegistryKey GetBasioRegistryKey(RegistryKeyOption option, RegistryView registryView = RegistryView.Default)
        {
            // Each supported option maps to the matching RegistryHive. With Registry32 or
            // Registry64 the key sees that view of the registry on a 64-bit system, while Default
            // follows the bitness of the running process.
            switch (option)
            {
                case RegistryKeyOption.HKEY_CLASSES_ROOT:
                    return RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, registryView);
                case RegistryKeyOption.HKEY_CURRENT_USER:
                    return RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, registryView);
                case RegistryKeyOption.HKEY_LOCAL_MACHINE:
                    return RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, registryView);
                case RegistryKeyOption.HKEY_USERS:
                    return RegistryKey.OpenBaseKey(RegistryHive.Users, registryView);
                case RegistryKeyOption.HKEY_PERFORMANCE_DATA:
                    return RegistryKey.OpenBaseKey(RegistryHive.PerformanceData, registryView);
                case RegistryKeyOption.HKEY_CURRENT_CONFIG:
                    return RegistryKey.OpenBaseKey(RegistryHive.CurrentConfig, registryView);
                // HKEY_DYN_DATA is rejected with NotSupportedException instead of being mapped to
                // a hive.
                case RegistryKeyOption.HKEY_DYN_DATA://.net4.0以前的api不被支持
                    throw new NotSupportedException();
                // Any other option yields null. Every method here that calls this one directly,
                // except GetRegistryKey, checks for null before using the key.
                default:
                    return null;
            }
        }

        /// <summary>
        /// 获取注册表子项
        /// </summary>
        /// <param name="basic">基注册表</param>
        /// <param name="path">
        /// 子注册表项
        /// 如： Software\\VendorSubKey\\Sub
        /// </param>
        /// <param name="registryView">表示注册表的模型视图 </param>
        /// <returns>获取子注册表项</returns>
        public static RegistryKey GetRegistryKey(RegistryKeyOption basic, string path, RegistryView registryView = RegistryView.Default)
        {
            // Walks the path one segment at a time and opens each child read-only. Empty segments
            // from doubled or trailing backslashes are dropped, so Software\\Vendor\ still opens
            // Software and then Vendor. An empty path returns the base key itself, and a null path
            // throws from Split.
            RegistryKey bg_RegistryKey = GetBasioRegistryKey(basic, registryView);
            foreach (string p in path.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries))
            {
                bg_RegistryKey = bg_RegistryKey.OpenSubKey(p);
                // Stops at the first missing segment and returns null without trying the remaining
                // segments.
                if (bg_RegistryKey == null)
                {
                    return bg_RegistryKey;
                }
            }
            return bg_RegistryKey;
        }

        /// <summary>
        /// 从注册表中读取子项数值
        /// 注册表的路径格式为: 注册表基类型/SubKey/ValueName 
        /// 例如从KeyName = "HKEY_LOCAL_MACHINE/SYSTEM/WPA/PBR"字符串读取注册表信息
        /// 返回HKEY_LOCAL_MACHINE下的 SYSTEM/WPA/PBR"字段对应的字符串
        /// </summary>
        /// <param name="strKeyName">注册表名称</param>
        /// <param name="registryView">表示注册表的模型视图 </param>
        /// <returns>与key名称相对应的key值,如果不存在strKey则返回"".空值</returns>
        public static string GetKeyValue(string strKeyName, RegistryView registryView = RegistryView.Default)
        {
            // Only emptiness is checked here, and a null name throws from Length. The name is
            // relative to HKEY_LOCAL_MACHINE and uses backslashes: SYSTEM\WPA\PBR reads the value
            // PBR from the subkey SYSTEM\WPA.
            if (strKeyName.Length == 0)
            {
                return string.Empty;
            }
            return GetKeyValue(RegistryKeyOption.HKEY_LOCAL_MACHINE, strKeyName, registryView);
        }

        /// <summary>
        /// 从注册表中读取子项数值
        /// </summary>
        /// <param name="basic">注册表的主键</param>
        /// <param name="strKey">需要读取的ValueName</param>
        /// <param name="registryView">表示注册表的模型视图 </param>
        /// <returns></returns>  
        public static string GetKeyValue(RegistryKeyOption basic, string strKey, RegistryView registryView = RegistryView.Default)
        {
            string strTemp = string.Empty;
            try
            {
                RegistryKey bg_RegistryKey = GetBasioRegistryKey(basic, registryView);
                if (bg_RegistryKey != null)
                {
                    // The text before the last backslash is opened read-only as the subkey, and
                    // the text after it names the value. For example, Software\Vendor\Setting
                    // reads Setting from Software\Vendor. A name ending in a backslash reads the
                    // subkey's default value.
                    bg_RegistryKey = bg_RegistryKey.OpenSubKey(strKey.Substring(0, strKey.LastIndexOf('\\')));
                    object obj = bg_RegistryKey.GetValue(strKey.Substring(strKey.LastIndexOf('\\') + 1));
                    if (obj != null)
                    {
                        // Non-string values come back through ToString, so a DWORD reads as its
                        // decimal text.
                        strTemp = obj.ToString();
                    }
                }
            }
            catch
            {
            }
            // Several failures all end in the empty catch and return "": a missing subkey
            // (OpenSubKey returns null, so GetValue throws), a name without any backslash
            // (Substring gets length -1), or refused access. Callers therefore can't tell them
            // apart from a missing value.
            return strTemp;
        }

        /// <summary>
        /// 把键值strKeyValue写入注册表
        /// </summary>
        /// <param name="strKeyName">strKeyName注册表路径字符串</param>
        /// <param name="strKeyValue">写入字符串</param>
        /// <param name="registryView">表示注册表的模型视图 </param> 
        public static void SetKeyValue(string strKeyName, string strKeyValue, RegistryView registryView = RegistryView.Default)
        {
            // Null or empty names are ignored without any error; anything else is written under
            // HKEY_LOCAL_MACHINE.
            if (strKeyName == null || strKeyName.Length == 0)
            {
                return;
            }
            SetKeyValue(RegistryKeyOption.HKEY_LOCAL_MACHINE, strKeyName, strKeyValue, registryView);
        }

        /// <summary>
        /// 把键值strKeyValue写入注册表
        /// </summary>
        /// <param name="basic">注册表的主键</param>
        /// <param name="strKey">需要存储的ValueName</param>
        /// <param name="keyValue">写入字符串</param>
        public static void SetKeyValue(RegistryKeyOption basic, string strKey, string keyValue, RegistryView registryView = RegistryView.Default)
        {
            RegistryKey bg_RegistryKey = GetBasioRegistryKey(basic, registryView);
            if (bg_RegistryKey != null)
            {
                // CreateSubKey opens the parent path for writing and creates every missing level.
                // The name must contain a backslash, because without one Substring(0, -1) throws
                // ArgumentOutOfRangeException, and nothing on this path catches it.
                bg_RegistryKey = bg_RegistryKey.CreateSubKey(strKey.Substring(0, strKey.LastIndexOf('\\')));
                // The string overload of SetValue stores the value as REG_SZ.
                bg_RegistryKey.SetValue(strKey.Substring(strKey.LastIndexOf('\\') + 1), keyValue);
            }
        }

        /// <summary>
        /// 把键值strKeyValue写入注册表
        /// </summary>
        /// <param name="basic">注册表的主键</param>
        /// <param name="strKey">需要存储的ValueName</param>
        /// <param name="keyValue">写入值</param>
        public static void SetKeyValue(RegistryKeyOption basic, string strKey, int keyValue, RegistryView registryView = RegistryView.Default)
        {
            RegistryKey bg_RegistryKey = GetBasioRegistryKey(basic, registryView);
            if (bg_RegistryKey != null)
            {
                bg_RegistryKey = bg_RegistryKey.CreateSubKey(strKey.Substring(0, strKey.LastIndexOf('\\')));
                // Forcing RegistryValueKind.DWord stores a 32-bit number, which GetKeyValue later
                // returns as decimal text.
                bg_RegistryKey.SetValue(strKey.Substring(strKey.LastIndexOf('\\') + 1), keyValue, RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// 获取TSZ的注册表数据
        /// </summary>
        /// <param name="strKeyName">strKeyName注册表路径字符串</param>
        /// <param name="registryView">表示注册表的模型视图 </param>  
        public static string GetZentanorKeyValue(string strKeyName, RegistryView registryView = RegistryView.Default)
        {
            string strKey = INFOSYSTEMPATH;
            if (strKeyName.Length == 0)
            {
                return string.Empty;
            }
            // INFOSYSTEMPATH already ends in a backslash, so the name is appended directly.
            // Version becomes SOFTWARE\ZentanorSoftwares\ZentanorSoftwaresConfig\Version and reads
            // the value Version of the ZentanorSoftwaresConfig key. Sub\Item reads Item from that
            // key's Sub child.
            strKey += strKeyName;
            // The @ in @strKey is only a verbatim-identifier prefix and does not change the
            // string.
            return GetKeyValue(RegistryKeyOption.HKEY_LOCAL_MACHINE, @strKey, registryView);
        }

        /// <summary>
        /// 设置TSZ的注册表数据
        /// </summary>
        /// <param name="strKeyName"></param>
        /// <param name="strKeyValue"></param>
        /// <param name="registryView">表示注册表的模型视图 </param>  
        public static void SetZentanorKeyValue(string strKeyName, string strKeyValue, RegistryView registryView = RegistryView.Default)
        {
            string strKey = INFOSYSTEMPATH;
            // An empty name is ignored and a null name throws from Length.
            if (strKeyName.Length == 0)
            {
                return;
            }
            strKey += strKeyName;
            // Same path building as GetZentanorKeyValue, but missing keys are created and any
            // exception propagates.
            SetKeyValue(RegistryKeyOption.HKEY_LOCAL_MACHINE, @strKey, strKeyValue, registryView);
        }

        /// <summary>
        /// 获取所有子项目父项
        /// </summary>
        /// <param name="basic">基注册表</param>
        /// <param name="strKey">键字段</param>
        /// <param name="registryView">表示注册表的模型视图 </param>  
        public static string[] GetAllSubKeys(RegistryKeyOption basic, string strKey, RegistryView registryView = RegistryView.Default)
        {
            string[] strKeys = null;
            RegistryKey bg_RegistryKey = GetBasioRegistryKey(basic, registryView);
            if (bg_RegistryKey != null)
            {
                // Unlike the value methods, strKey is the whole subkey path handed to OpenSubKey
                // as is, with no value name split off.
                bg_RegistryKey = bg_RegistryKey.OpenSubKey(strKey);
                if (bg_RegistryKey != null)
                {
                    strKeys = bg_RegistryKey.GetSubKeyNames();
                }
            }
            // Returns null when the hive option or the subkey can't be opened, and an empty array
            // when the key exists but has no children.
            return strKeys;

        }

        /// <summary>
        /// 从注册表中删除主键
        /// </summary>
        /// <param name="basic">注册表的基键</param>
        /// <param name="strKey">删除路径字符串</param>
        public static void DeleteKeyValue(RegistryKeyOption basic, string strKey)
        {
            // Always uses the default registry view, whatever view was used to write the key.
            RegistryKey bg_RegistryKey = GetBasioRegistryKey(basic, RegistryView.Default);
            if (bg_RegistryKey != null)
            {
                // Only the part before the last backslash is deleted, as a whole key:
                // Software\Vendor\App\Item removes Software\Vendor\App. DeleteSubKey with true
                // throws when that key is missing, and it also throws when the key still has child
                // keys.
                bg_RegistryKey.DeleteSubKey(strKey.Substring(0, strKey.LastIndexOf('\\')), true);
            }
        }
    }
}
