/*
 * Static helpers: one picks the first IPv4 address that DNS reports for the local host name, and
 * the other tests whether a folder has no files and no subfolders.
 */
using System.Net.Sockets;
using System.Net;
using System.IO;

namespace ZENTANOR.Common.FileTransfers
{
    public class WinHelper
    {
        /// <summary>
        /// 获得本机IPv4地址
        /// </summary>
        /// <returns></returns>
        public static string GetLocalIP()
        {
            // Stays null when the host has no IPv4 address.
            string localIP = null;
            IPHostEntry IpEntry = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in IpEntry.AddressList)
            {
                // Only IPv4 addresses count, and the first one in DNS order wins.
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    localIP = ip.ToString();
                    break;
                }
            }
            return localIP;
        }

        /// <summary>
        /// 文件夹是否为空
        /// </summary>
        /// <param name="strPath">文件夹全路径名</param>
        /// <returns></returns>
        public static bool IsFolderEmpty(string strPath)
        {
            // A missing folder counts as empty; only top-level entries are checked.
            if (!Directory.Exists(strPath))
            {
                return true;
            }

            string[] files = Directory.GetFiles(strPath);//文件列表
            if (files != null && files.Length != 0)
            {
                return false;
            }

            string[] lsDirectory = Directory.GetDirectories(strPath);//文件夹列表
            if (lsDirectory != null && lsDirectory.Length != 0)
            {
                return false;
            }

            return true;
        }
    }
}
