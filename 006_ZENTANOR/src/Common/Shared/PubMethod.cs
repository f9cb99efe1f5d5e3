using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using ZENTANOR.Common.Logger;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 公共方法（原类缺失，按调用处补写：只含被调用的成员）
    /// </summary>
    public static class PubMethod
    {
        /// <summary>
        /// 路径拼接：第二段可带前导 \ 或 /，分隔符按本机统一
        /// </summary>
        public static string Combine(this string path1, string path2)
        {
            string p1 = (path1 ?? string.Empty).Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
            string p2 = (path2 ?? string.Empty).Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
            return Path.Combine(p1, p2.TrimStart(Path.DirectorySeparatorChar));
        }

        /// <summary>
        /// 写操作日志
        /// </summary>
        public static void WriteOpearte(this string message)
        {
            SystemLogger.Default.Write(message);
        }

        /// <summary>
        /// 由GUID生成16位字符串
        /// </summary>
        public static string GuidTo16String()
        {
            return BitConverter.ToInt64(Guid.NewGuid().ToByteArray(), 0).ToString("x16");
        }

        /// <summary>
        /// 生成唯一键
        /// </summary>
        public static string CreateGuidKey()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// 整数转4字节长度头
        /// </summary>
        public static byte[] ConvertToBytes(int value)
        {
            return BitConverter.GetBytes(value);
        }

        /// <summary>
        /// 4字节长度头转整数
        /// </summary>
        public static int ConvertToInt32(byte[] bytes)
        {
            return BitConverter.ToInt32(bytes, 0);
        }

        /// <summary>
        /// 将位置按总长缩放到整数范围（进度用）
        /// </summary>
        public static int ConvertToInt32(long value, long total)
        {
            if (total <= int.MaxValue)
            {
                return (int)value;
            }
            return (int)(value * ((double)int.MaxValue / total));
        }

        public static bool IsNullOrEmpty(string value)
        {
            return value == null || value.Trim().Length == 0;
        }

        /// <summary>
        /// 删除文件（去掉只读属性）
        /// </summary>
        public static bool DeleteFile(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return false;
            }
            File.SetAttributes(fileName, FileAttributes.Normal);
            File.Delete(fileName);
            return true;
        }

        /// <summary>
        /// 把数组按每行size个拆分
        /// </summary>
        public static List<T[]> SplitArray<T>(T[] array, int size)
        {
            List<T[]> list = new List<T[]>();
            for (int i = 0; i < array.Length; i += size)
            {
                T[] row = new T[Math.Min(size, array.Length - i)];
                Array.Copy(array, i, row, 0, row.Length);
                list.Add(row);
            }
            return list;
        }

        /// <summary>
        /// 上级目录
        /// </summary>
        public static string GetParent(string path)
        {
            DirectoryInfo parent = Directory.GetParent(path);
            return parent == null ? path : parent.FullName;
        }

        /// <summary>
        /// 文件图标：文件存在时取关联图标，否则取系统默认程序图标
        /// </summary>
        public static Icon GetFileIcon(string fileName, bool largeIcon)
        {
            Icon icon = File.Exists(fileName) ? Icon.ExtractAssociatedIcon(fileName) : SystemIcons.Application;
            int size = largeIcon ? 32 : 16;
            return new Icon(icon, size, size);
        }

        /// <summary>
        /// 主机名取IPv4地址，取不到返回空串
        /// </summary>
        public static string GetMachineIP(string hostName)
        {
            try
            {
                foreach (IPAddress address in Dns.GetHostAddresses(hostName))
                {
                    if (address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        return address.ToString();
                    }
                }
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// 由码位取字符
        /// </summary>
        public static string GetUnicodeString(int code)
        {
            return char.ConvertFromUtf32(code);
        }

        /// <summary>
        /// 按进程名杀进程；memorySize>0 时只杀占用内存超过它的进程
        /// </summary>
        public static bool KillProcess(string processName, long memorySize = 0)
        {
            bool killed = false;
            foreach (Process process in Process.GetProcessesByName(processName))
            {
                try
                {
                    if (memorySize <= 0 || process.WorkingSet64 > memorySize)
                    {
                        process.Kill();
                        killed = true;
                    }
                }
                catch (Exception ex)
                {
                    WriteOpearte(ex.ToString());
                }
            }
            return killed;
        }
    }
}
