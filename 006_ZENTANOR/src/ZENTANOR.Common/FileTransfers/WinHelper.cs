/*
 * Offers two static helpers: one finds an IPv4 address for this machine, which Receiver uses to
 * bind its listener, and the other tests whether a folder holds nothing.
 */
using System.Net;
using System.Net.Sockets;
using System.IO;

using ZENTANOR.Common.Logger;

namespace ZENTANOR.Common.FileTransfers
{
    /// <summary>
    /// WinHelper 的摘要说明。
    /// </summary>
    public class WinHelper
    {

        /// <summary>
        /// 取得本机IP
        /// </summary>
        /// <returns>IP</returns>
        public static string GetLocalIP()
        {
            // 环境变量 ZENTANOR_LOCAL_IP 设定本机地址时优先（例如 127.0.0.1）
            string strSetting = System.Environment.GetEnvironmentVariable("ZENTANOR_LOCAL_IP");
            // A non-empty ZENTANOR_LOCAL_IP is returned as is, without checking that it parses as
            // an address.
            if (!string.IsNullOrEmpty(strSetting)) return strSetting;
            string strIP = null;
            // Otherwise the first IPv4 address in the host's DNS entry is used, and null is
            // returned if there is none.
            foreach (IPAddress address in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
            {
                if (address.AddressFamily == AddressFamily.InterNetwork)
                {
                    strIP = address.ToString();
                    break;
                }
            }
            return strIP;
        }

        /// <summary>
        /// 判断指定路径下是否没有文件和文件夹
        /// </summary>
        /// <param name="strPath">指定路径</param>
        /// <returns>路径不存在或其中没有文件和文件夹时返回true</returns>
        public static bool IsFolderEmpty(string strPath)
        {
            if (!Directory.Exists(strPath))
            {
                // A missing path counts as empty, while a folder holding only empty subfolders
                // does not.
                return true;
            }
            string[] files = Directory.GetFiles(strPath);

            if (files != null && files.Length > 0)
            {
                return false;
            }

            string[] directorys = Directory.GetDirectories(strPath);

            if (directorys != null && directorys.Length > 0)
            {
                return false;
            }

            return true;
        }
    }
}
