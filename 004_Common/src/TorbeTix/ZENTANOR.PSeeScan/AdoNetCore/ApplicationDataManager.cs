/*
 * Reads and writes INI settings in two per-application folders, both named ERPClient. One folder
 * is under the user's local application data and the other under the machine-wide common
 * application data. Each path property builds its folder path and creates the folder if it is
 * missing, on every access. Each read or write method opens a new IniFileOperate on INIFileName in
 * one of the two folders and performs a single operation. Any exception becomes a false return
 * value.
 */
using System;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 读写Application INI目录下的配置
    /// </summary>
    public class ApplicationDataManager
    {
        /// <summary>
        /// ini配置文件名称
        /// </summary>
        public static string INIFileName = "default.ini";
        /// <summary>
        /// 获取当前应用程序存储的目录
        /// </summary>
        /// <remarks>
        /// C:\Users\当前登录的账户\AppData\Local\应用程序
        /// </remarks>
        public static string LocalApplicationDataPath
        {
            get
            {
                // Because the folder is created here, only reading this property can create a
                // directory on disk. A failure to create it throws from the getter.
                string dirPath = PubMethod.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ERPClient");
                if (!System.IO.Directory.Exists(dirPath))
                {
                    System.IO.Directory.CreateDirectory(dirPath);
                }
                return dirPath;
            }
        }
        /// <summary>
        /// 获取当前应用程序通用数据存储的目录
        /// </summary>
        /// <remarks>C:\ProgramData\应用程序</remarks>
        public static string CommonApplicationDataPath
        {
            get
            {
                string dirPath = PubMethod.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ERPClient");
                if (!System.IO.Directory.Exists(dirPath))
                {
                    System.IO.Directory.CreateDirectory(dirPath);
                }
                return dirPath;
            }
        }
        /// <summary>
        /// 读取应用层的个性化配置
        /// </summary>
        /// <param name="section">节点名称</param>
        /// <param name="key">键值</param>
        /// <param name="value">输出参数：获取键的值</param>
        /// <returns>成功或失败</returns>
        public static bool ReadValue(string section, string key, out string value)
        {
            // value is set before the try block, so on a false return the caller receives an empty
            // string rather than an unassigned value.
            value = string.Empty;
            try
            {
                IniFileOperate ini = new IniFileOperate(PubMethod.Combine(LocalApplicationDataPath, INIFileName));
                // The third argument, 1000, is passed to IniFileOperate.ReadValue unchanged.
                value = ini.ReadValue(section, key, 1000);
                return true;
            }
            catch
            {
                // The bare catch also covers exceptions from building the path and creating the
                // folder, so a false result does not show which step failed.
                return false;
            }
        }
        /// <summary>
        /// 记录应用层的个性化配置
        /// </summary> 
        /// <param name="section">节点名称</param>
        /// <param name="key">键值</param>
        /// <param name="value">保存键值</param>
        /// <returns>成功或失败</returns>
        public static bool WriteValue(string section, string key, string value)
        {
            try
            {
                // A new IniFileOperate is constructed on each call, and no instance is kept
                // between reads and writes.
                IniFileOperate ini = new IniFileOperate(PubMethod.Combine(LocalApplicationDataPath, INIFileName));
                ini.WriteValue(section, key, value);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 读取公共的配置
        /// </summary>
        /// <param name="section">节点名称</param>
        /// <param name="key">键值</param>
        /// <param name="value">输出参数：获取键的值</param>
        /// <returns>成功或失败</returns>
        public static bool ReadCommonValue(string section, string key, out string value)
        {
            value = string.Empty;
            try
            {
                // Same steps as ReadValue, but against the machine-wide folder, which every user
                // account on the machine shares.
                IniFileOperate ini = new IniFileOperate(PubMethod.Combine(CommonApplicationDataPath, INIFileName));
                value = ini.ReadValue(section, key, 1000);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 记录公共配置
        /// </summary>
        /// <param name="section">节点名称</param>
        /// <param name="key">键值</param>
        /// <param name="value">保存键值</param>
        /// <returns>成功或失败</returns>
        public static bool WriteCommonValue(string section, string key, string value)
        {
            try
            {
                // Writes to the shared common folder. This can fail, and return false, when the
                // account lacks write access there.
                IniFileOperate ini = new IniFileOperate(PubMethod.Combine(CommonApplicationDataPath, INIFileName));
                ini.WriteValue(section, key, value);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
