/*
 * Locates a per-user and a machine-wide folder named ZentanorSoftwares, creating each one on
 * access if it is absent, and reads or writes keys of one INI file inside either folder through
 * IniFileOperate. The Local methods use the per-user folder and the Common methods use the shared
 * one; apart from that the two pairs are identical. Every read and write builds a fresh
 * IniFileOperate and reports any exception as a false return instead of throwing.
 */
using System;
using System.IO;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 程序数据管理器
    /// </summary>
    public class ApplicationDataManager
    {
        /// <summary>
        /// LocalApplicationData
        /// </summary>
        public static string LocalApplicationDataPath
        {
            // Each get checks for the directory and creates it if absent, so callers receive a
            // path that exists at that moment. A failure to create it propagates as an exception
            // from the getter.
            get
            {
                string localDataFolder = PubMethod.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ZentanorSoftwares");
                if (!Directory.Exists(localDataFolder))
                {
                    Directory.CreateDirectory(localDataFolder);
                }
                return localDataFolder;
            }
        }

        /// <summary>
        /// CommonApplicationData
        /// </summary>
        public static string CommonApplicationDataPath
        {
            get
            {
                string localDataFolder = PubMethod.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ZentanorSoftwares");
                if (!Directory.Exists(localDataFolder))
                {
                    Directory.CreateDirectory(localDataFolder);
                }
                return localDataFolder;
            }
        }
        /// <summary>
        /// 配置文件名
        /// </summary>
        public static string INIFileName = "ZentanorSoftwares.ini";

        #region Local Methed

        /// <summary>
        /// 读取本地指定配置
        /// </summary>
        /// <param name="section">在INI文件中的位置（中括号里的值）</param>
        /// <param name="key">在指定位置的Key</param>
        /// <param name="value">out Value</param>
        /// <returns>成功返回true，否则返回false</returns>
        public static bool ReadValue(string section, string key, out string value)
        {
            // value is set to empty before the try, so the out parameter holds "" whenever false
            // is returned.
            value = string.Empty;
            try
            {
                // The path is rebuilt on every call, which also recreates the data folder if it
                // was deleted in the meantime.
                IniFileOperate inifo = new IniFileOperate(PubMethod.Combine(LocalApplicationDataPath, INIFileName));
                // A true return means only that no exception was thrown, not that the section or
                // key was present.
                value = inifo.ReadValue(section, key, 1000);
                return true;
            }
            catch
            {
                // Any exception ends up here as false with value still empty, including one thrown
                // while creating the folder in LocalApplicationDataPath.
                return false;
            }
        }

        /// <summary>
        /// 写入本地指定配置
        /// </summary>
        /// <param name="section">在INI文件中的位置（中括号里的值）</param>
        /// <param name="key">在指定位置的Key</param>
        /// <param name="value">写入的Value</param>
        /// <returns>成功返回true，否则返回false</returns>
        public static bool WriteValue(string section, string key, string value)
        {
            try
            {
                IniFileOperate inifo = new IniFileOperate(PubMethod.Combine(LocalApplicationDataPath, INIFileName));
                inifo.WriteValue(section, key, value);
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region Common Methed

        /// <summary>
        /// 读取公共指定配置
        /// </summary>
        /// <param name="section">在INI文件中的位置（中括号里的值）</param>
        /// <param name="key">在指定位置的Key</param>
        /// <param name="value">out Value</param>
        /// <returns>成功返回true，否则返回false</returns>
        public static bool ReadCommonValue(string section, string key, out string value)
        {
            value = string.Empty;
            try
            {
                // Same steps as ReadValue, but under the machine-wide folder that all users share.
                IniFileOperate inifo = new IniFileOperate(PubMethod.Combine(CommonApplicationDataPath, INIFileName));
                value = inifo.ReadValue(section, key, 1000);
                return true;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// 写入公共指定配置
        /// </summary>
        /// <param name="section">在INI文件中的位置（中括号里的值）</param>
        /// <param name="key">在指定位置的Key</param>
        /// <param name="value">写入的Value</param>
        /// <returns>成功返回true，否则返回false</returns>
        public static bool WriteCommonValue(string section, string key, string value)
        {
            try
            {
                IniFileOperate inifo = new IniFileOperate(PubMethod.Combine(CommonApplicationDataPath, INIFileName));
                inifo.WriteValue(section, key, value);
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
    }
}
