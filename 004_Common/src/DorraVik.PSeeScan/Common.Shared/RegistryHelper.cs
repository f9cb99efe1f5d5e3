/*
 * Reads and writes Windows registry values addressed by one backslash-separated path, where the
 * last segment is the value name and everything before it is the subkey path. GetBasioRegistryKey
 * turns the option enum into an opened root hive in the requested registry view, and every other
 * method starts from that root. The overloads that take only a name default to the local machine
 * hive, and the Zentanor pair prefix a fixed configuration path. Reads swallow exceptions and
 * return an empty string, while writes create any missing subkeys and let exceptions propagate.
 */
using System;
using Microsoft.Win32;

namespace ZENTANOR.Common.Shared
{
    public class RegistryHelper
    {
        /// <summary>
        /// Holds the same prefix that GetZentanorKeyValue and SetZentanorKeyValue hard-code as
        /// their own literals, so editing this constant alone does not move where those methods
        /// read or write.
        /// </summary>
        public const string INFOSYSTEMPATH = "SOFTWARE\\SyleNia\\SyleNiaConfig\\";

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static RegistryKey GetBasioRegistryKey(RegistryKeyOption option,RegistryView registryView=RegistryView.Default)
        {
            // On 64-bit Windows, registryView picks the 64-bit or 32-bit view of the hive; Default
            // follows the bitness of the running process.
            switch (option)
            {
                case RegistryKeyOption.HKEY_CLASSES_ROOT:
                    return RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, registryView);
                case RegistryKeyOption.HKEY_CURRENT_CONFIG:
                    return RegistryKey.OpenBaseKey(RegistryHive.CurrentConfig, registryView);
                case RegistryKeyOption.HKEY_CURRENT_USER:
                    return RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, registryView);
                // This option throws instead of returning null, so callers' null checks do not
                // cover it.
                case RegistryKeyOption.HKEY_DYN_DATA:
                    throw new NotSupportedException();
                case RegistryKeyOption.HKEY_LOCAL_MACHINE:
                    return RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, registryView);
                case RegistryKeyOption.HKEY_PERFORMANCE_DATA:
                    return RegistryKey.OpenBaseKey(RegistryHive.PerformanceData, registryView);
                case RegistryKeyOption.HKEY_USERS:
                    return RegistryKey.OpenBaseKey(RegistryHive.Users, registryView);
            }

            // Reached only for enum values with no case; every caller in this class tests for
            // null.
            return null;
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static RegistryKey GetRegistryKey(RegistryKeyOption basic, string path, RegistryView registryView=RegistryView.Default)
        {
            var regKey = GetBasioRegistryKey(basic, registryView);
            // Walks the path one segment at a time; RemoveEmptyEntries makes leading, trailing or
            // doubled backslashes harmless, and an empty path returns the root itself.
            foreach (var item in path.Split(new []{'\\'}, StringSplitOptions.RemoveEmptyEntries))
            {
                regKey = regKey.OpenSubKey(item);
                // OpenSubKey yields null for a missing segment, so the walk stops and the caller
                // gets null; keys opened this way are read-only.
                if (regKey == null)
                {
                    return regKey;
                }
            }

            return regKey;
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetKeyValue(string strKeyName, RegistryView registryView=RegistryView.Default)
        {
            // An empty name short-circuits before any registry access.
            if (strKeyName.Length == 0)
            {
                return string.Empty;
            }

            return GetKeyValue(RegistryKeyOption.HKEY_LOCAL_MACHINE, strKeyName, registryView);
            
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetKeyValue(RegistryKeyOption basic,string strKey, RegistryView registryView=RegistryView.Default)
        {
            string result = string.Empty;
            try
            {
                RegistryKey key = GetBasioRegistryKey(basic,registryView);
                if (key != null)
                {
                    // Splits at the last backslash: "A\\B\\Port" opens subkey "A\\B" and reads
                    // value "Port". A path with no backslash makes LastIndexOf return -1, and a
                    // missing subkey leaves key null; both throw and end in the catch, so the
                    // method returns "".
                    key = key.OpenSubKey(strKey.Substring(0, strKey.LastIndexOf('\\')));
                    Object o = key.GetValue(strKey.Substring(strKey.LastIndexOf('\\') + 1));
                    if (o != null)
                    {
                        // Non-string values come back through ToString, so a DWORD of 5 yields
                        // "5".
                        result = o.ToString();
                    }
                }
            }
            catch
            {
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetKeyValue(string strKeyName, string strKeyValue, RegistryView registryView=RegistryView.Default)
        {
            // Null or empty names are ignored without writing anything.
            if ((strKeyName == null) || (strKeyName.Length == 0))
            {
                return;
            }
            SetKeyValue(RegistryKeyOption.HKEY_LOCAL_MACHINE, strKeyName, strKeyValue, registryView);
            
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetKeyValue(RegistryKeyOption basic,string strKey, string keyValue, RegistryView registryView=RegistryView.Default)
        {
            RegistryKey skey = GetBasioRegistryKey(basic,registryView);
            if (skey != null)
            {
                // CreateSubKey opens or creates the whole intermediate path as writable, and
                // passing a string to SetValue stores it as REG_SZ.
                skey = skey.CreateSubKey(strKey.Substring(0, strKey.LastIndexOf('\\')));
                skey.SetValue(strKey.Substring(strKey.LastIndexOf('\\') + 1), keyValue);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetKeyValue(RegistryKeyOption basic, string strKey, int keyValue, RegistryView registryView=RegistryView.Default)
        {
            RegistryKey skey = GetBasioRegistryKey(basic,registryView);
            if (skey != null)
            {
                skey = skey.CreateSubKey(strKey.Substring(0, strKey.LastIndexOf('\\')));
                // Unlike the string overload, the value kind is forced to DWord.
                skey.SetValue(strKey.Substring(strKey.LastIndexOf('\\') + 1), keyValue, RegistryValueKind.DWord);
            }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetZentanorKeyValue(string strKeyName, RegistryView registryView=RegistryView.Default)
        {
            // For a name "Port", the full path becomes this prefix plus "Port", so the value is
            // read from the configuration key; a name such as "Sub\\Port" reads from a subkey
            // below it.
            string systemPath = "SOFTWARE\\SyleNia\\SyleNiaConfig\\";
            if (strKeyName.Length == 0)
            {
                return string.Empty;
            }
            systemPath += strKeyName;
            return GetKeyValue(RegistryKeyOption.HKEY_LOCAL_MACHINE, systemPath, registryView);
            
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetZentanorKeyValue(string strKeyName, string strKeyValue, RegistryView registryView=RegistryView.Default)
        {
            string systemPath = "SOFTWARE\\SyleNia\\SyleNiaConfig\\";
            if (strKeyName.Length == 0)
            {
                return;
            }
            systemPath += strKeyName;
            SetKeyValue(RegistryKeyOption.HKEY_LOCAL_MACHINE, systemPath, strKeyValue, registryView);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string[] GetAllSubKeys(RegistryKeyOption basic,string strKey, RegistryView registryView=RegistryView.Default)
        {
            // Returns null rather than an empty array when the root or the subkey cannot be
            // opened.
            string[] keyValue = null;

            RegistryKey skey = GetBasioRegistryKey(basic, registryView);
            if (skey != null)
            {
                // OpenSubKey accepts a multi-segment path in a single call.
                skey = skey.OpenSubKey(strKey);
                if (skey != null)
                {
                    keyValue = skey.GetSubKeyNames();
                }
            }
            return keyValue;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DeleteKeyValue(RegistryKeyOption basic,string strKey)
        {
            // Always uses the default registry view, because there is no view parameter.
            RegistryKey skey = GetBasioRegistryKey(basic);
            if (skey != null)
            {
               // Deletes the subkey named by everything before the last backslash. Passing true
               // makes an absent key throw, and DeleteSubKey also throws if that key still has
               // subkeys.
               skey.DeleteSubKey(strKey.Substring(0,strKey.LastIndexOf('\\')),true);
            }
        }
    }
}
