/*
 * Reads and edits AutoCAD registry settings through RegistryHelper. GetTopCADVersion picks a
 * release key name from HKEY_LOCAL_MACHINE. The other methods take a name of that form as strVer
 * and append it to SOFTWARE\Autodesk\AutoCAD to find the subtree they work on. GetAcadLocation
 * resolves an acad.exe path under the machine hive. AddSupportPath and HideCadShowDlg walk every
 * product subkey and every profile under the current-user hive and write a value into each
 * profile. The methods share no state and need no call order.
 */
using System;
using Microsoft.Win32;
using System.Collections.Generic;
using System.IO;

namespace ZENTANOR.Common.AutoCAD
{
    public class CADWinMethod
    {
        /// <summary>
        /// 获取不高于AutoCAD 2007的最高版本
        /// </summary>
        /// <returns></returns>
        public static string GetTopCADVersion()
        {
            //先获取安装AutoCAD的最高版本，寻找是否安装对应DWGTRUEVIEW
            string[] subKeysCAD = ZENTANOR.Common.Shared.RegistryHelper.GetAllSubKeys(ZENTANOR.Common.Shared.RegistryKeyOption.HKEY_LOCAL_MACHINE,
                "SOFTWARE\\Autodesk\\AutoCAD", RegistryView.Default);
            // Stays empty, and is returned empty, when the key is missing, has no subkeys, or has
            // no name that compares at or below "R17.2".
            string strReCadVer = string.Empty;//获取DWG版本号A2007
            if (subKeysCAD != null && subKeysCAD.Length > 0)
            {
                // Seeds the running maximum with the first name only if it is within the limit. An
                // empty seed still works, because any non-empty name compares greater than it.
                strReCadVer = subKeysCAD[0].CompareTo("R17.2") <= 0 ? subKeysCAD[0] : string.Empty;
                for (int i = 1; i < subKeysCAD.Length; i++)
                {
                    //过高版本设置不行,最高为2007
                    if (subKeysCAD[i].CompareTo("R17.2") <= 0)
                    {
                        // Keeps the greater name by string.CompareTo, which is culture-sensitive
                        // text order, not numeric. For subkeys R16.2, R17.2 and R18.0 the result
                        // is R17.2: R18.0 fails the limit and R17.2 beats R16.2.
                        if (strReCadVer.CompareTo(subKeysCAD[i]) < 0)
                        {
                            strReCadVer = subKeysCAD[i];
                        }
                    }
                }
            }

            return strReCadVer;
        }

        /// <summary>
        /// 获取安装AutoCAD路径
        /// </summary>
        /// <returns></returns>
        public static string GetAcadLocation(string strVer)
        {
            string strReAcadLocation = string.Empty;
            // strVer is used verbatim as a subkey name, so it must match a release key such as one
            // returned by GetTopCADVersion.
            string strDwgKey = "SOFTWARE\\Autodesk\\AutoCAD\\" + strVer;
            string[] dwgKeys = ZENTANOR.Common.Shared.RegistryHelper.GetAllSubKeys(ZENTANOR.Common.Shared.RegistryKeyOption.HKEY_LOCAL_MACHINE, strDwgKey, RegistryView.Default);
            if (dwgKeys == null || dwgKeys.Length == 0)
            {
                return string.Empty;
            }

            foreach (var key in dwgKeys)
            {
                // Each product subkey is probed for a Setup key. The value read there must end
                // with a path separator, because acad.exe is appended without one.
                var keyAcad = strDwgKey + "\\" + key + "\\Setup";
                strReAcadLocation = ZENTANOR.Common.Shared.RegistryHelper.GetKeyValue(ZENTANOR.Common.Shared.RegistryKeyOption.HKEY_LOCAL_MACHINE, keyAcad, RegistryView.Default);
                //如果有反斜杠
                strReAcadLocation = strReAcadLocation + "acad.exe";
                // A value starting with a backslash is neither checked for existence nor cleared.
                // The loop goes on and a later subkey overwrites it, so it is returned as is only
                // when it comes from the last subkey.
                if (!strReAcadLocation.StartsWith("\\"))
                {
                    if (File.Exists(strReAcadLocation))
                    {
                        // The first existing acad.exe wins, and later subkeys are not read.
                        break;
                    }
                    else
                    {
                        // Clearing here means a missing file in the last subkey yields an empty
                        // result rather than a nonexistent path.
                        strReAcadLocation = string.Empty;
                    }
                }
            }

            return strReAcadLocation;
        }

        /// <summary>
        /// 添加AutoCAD的路径
        /// </summary>
        /// <param name="strVer"></param>
        public static void AddSupportPath(string strVer, List<string> listPath)
        {
            // Any failure during the walk is logged and swallowed, so profiles written before the
            // failure keep their new values.
            try
            {
                var strDwgKey = "SOFTWARE\\Autodesk\\AutoCAD\\" + strVer;
                // Reads the current-user hive, unlike GetAcadLocation, since profiles are per
                // user.
                string[] subKeysAcad = ZENTANOR.Common.Shared.RegistryHelper.GetAllSubKeys(ZENTANOR.Common.Shared.RegistryKeyOption.HKEY_CURRENT_USER, strDwgKey, RegistryView.Default);
                if (subKeysAcad == null || subKeysAcad.Length == 0)
                {
                    return;
                }

                foreach (var key in subKeysAcad)
                {
                    string subProfiles = strDwgKey + "\\" + key + "\\Profiles";
                    string[] subKeysProfiles = ZENTANOR.Common.Shared.RegistryHelper.GetAllSubKeys(ZENTANOR.Common.Shared.RegistryKeyOption.HKEY_CURRENT_USER, subProfiles, RegistryView.Default);
                    if (subKeysProfiles == null || subKeysProfiles.Length == 0)
                    {
                        continue;
                    }

                    foreach (var key1 in subKeysProfiles)
                    {
                        string subGeneral = subProfiles + "\\" + key1 + "\\General";
                        string strAutocUserPaths = ZENTANOR.Common.Shared.RegistryHelper.GetKeyValue(ZENTANOR.Common.Shared.RegistryKeyOption.HKEY_CURRENT_USER, subGeneral, RegistryView.Default);

                        // Profiles whose General value is empty are left untouched, so no list is
                        // started from nothing.
                        if (strAutocUserPaths.Length > 0)
                        {
                            foreach (var path in listPath)
                            {
                                // Presence is a substring test, so a path already contained in a
                                // longer entry counts as present and is not added.
                                if (strAutocUserPaths.IndexOf(path) == -1)
                                {
                                    // Appends the path and a trailing semicolon, relying on the
                                    // existing text ending in a separator. "C:\A;" with listPath
                                    // {"C:\B", "C:\A"} becomes "C:\A;C:\B;".
                                    strAutocUserPaths = strAutocUserPaths + path + ";";
                                }
                            }

                            // The value is written back even when nothing was added.
                            ZENTANOR.Common.Shared.RegistryHelper.SetKeyValue(ZENTANOR.Common.Shared.RegistryKeyOption.HKEY_CURRENT_USER, subGeneral, strAutocUserPaths, RegistryView.Default);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.SystemLogger.Default.Write(ex);
            }
        }

        /// <summary>
        /// 处理AutoCAD隐藏图块定义
        /// </summary>
        /// <param name="strVer"></param>
        public static void HideCadShowDlg(string strVer)
        {
            // Errors are swallowed without logging, unlike AddSupportPath, so a failure silently
            // stops the loop and leaves earlier profiles already changed.
            try
            {
                var strDwgKey = "SOFTWARE\\Autodesk\\AutoCAD\\" + strVer;
                string[] subKeysAcad = ZENTANOR.Common.Shared.RegistryHelper.GetAllSubKeys(ZENTANOR.Common.Shared.RegistryKeyOption.HKEY_CURRENT_USER, strDwgKey, RegistryView.Default);
                if (subKeysAcad == null || subKeysAcad.Length == 0)
                {
                    return;
                }

                foreach (var key in subKeysAcad)
                {
                    string subProfiles = strDwgKey + "\\" + key + "\\Profiles";
                    string[] subKeysProfiles = ZENTANOR.Common.Shared.RegistryHelper.GetAllSubKeys(ZENTANOR.Common.Shared.RegistryKeyOption.HKEY_CURRENT_USER, subProfiles, RegistryView.Default);
                    if (subKeysProfiles == null || subKeysProfiles.Length == 0)
                    {
                        continue;
                    }

                    foreach (var key1 in subKeysProfiles)
                    {
                        string strKeyPath = subProfiles + "\\" + key1 + "\\Display";
                        // Every profile of every product subkey gets fixed values in its Display,
                        // Dialogs and UserSystemConfig keys. Running the method twice writes the
                        // same values again.
                        ZENTANOR.Common.Shared.RegistryHelper.SetKeyValue(ZENTANOR.Common.Shared.RegistryKeyOption.HKEY_CURRENT_USER, strKeyPath, 0x00080000, RegistryView.Default);

                        strKeyPath = subProfiles + "\\" + key1 + "\\Dialogs";
                        ZENTANOR.Common.Shared.RegistryHelper.SetKeyValue(ZENTANOR.Common.Shared.RegistryKeyOption.HKEY_CURRENT_USER, strKeyPath, 0x00008000, RegistryView.Default);

                        strKeyPath = subProfiles + "\\" + key1 + "\\UserSystemConfig";
                        ZENTANOR.Common.Shared.RegistryHelper.SetKeyValue(ZENTANOR.Common.Shared.RegistryKeyOption.HKEY_CURRENT_USER, strKeyPath, 1, RegistryView.Default);
                    }
                }
            }
            catch
            {
                return;
            }
        }
    }
}
