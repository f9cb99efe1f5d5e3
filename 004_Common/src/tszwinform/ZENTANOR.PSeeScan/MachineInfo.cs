/*
 * Collects facts about the local Windows machine: host and user names, OS caption and version,
 * local and public IP addresses, MAC addresses, and CPU, BIOS, disk, board, video and sound
 * identifiers. Most getters run a WMI query through System.Management and return one property as a
 * string, often the value from the last instance enumerated. A few use Dns, Environment or native
 * ARP calls instead. The public address comes from text that GetWebStr downloads from a web
 * endpoint, with fields cut out by string search. Callers go through the lazily created shared
 * instance from I(), and GetMachineSummary joins several getters into one carriage-return
 * separated block.
 */
using System;
using System.Management;
using System.Net;
using System.Text;
using System.Web;
using System.Data; 


namespace ZENTANOR.Common.PSee
{
    /// <summary>
    /// 获取和机器相关的信息，如IP地址、计算机名、系统版本号、系统类型、系统名称等       
    /// </summary>
    public class MachineInfo
    {
        #region Methods
        #region 声明ARp
        /// <summary>
        /// Native ARP lookup. SendARP fills mac with the hardware address for the IPv4 address in
        /// dest and writes the byte count into length. A nonzero return means failure, which
        /// GetMacAddress checks.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Iphlpapi.dll")]
        private static extern int SendARP(Int32 dest, Int32 host, ref Int64 mac, ref Int32 length);
        /// <summary>
        /// inet_addr turns a dotted IPv4 string into the 32-bit integer form that SendARP takes as
        /// its destination.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Ws2_32.dll")]
        private static extern Int32 inet_addr(string ip);
        #endregion

        /// <summary>
        /// Builds a multi-line report with \r between entries: the host name under the UUID label,
        /// system type, total physical memory in bytes, every local IP, the public IP with its
        /// location text, the MAC from GetNetCardMACAddress and the CPU ProcessorId. It reads
        /// through the shared I() instance rather than this. Every getter runs synchronously in
        /// turn, so a slow download in GetExtenalIpAddress holds up the whole result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string GetMachineSummary()
        {
            string name = "";
            MachineInfo m = null;
            m = MachineInfo.I();
            name += "UUID:" + System.Net.Dns.GetHostName();
            name += "\r硬件型号:" + m.GetSystemType();
            name += "\r物理内存:" + m.GetPhysicalMemory();
            name += "\r内网IP:";
            string[] ip = m.GetLocalIpAddress();
            foreach (var item in ip)
            {
                name += "\r" + item;
            }
            name += "\r公网IP:";
            // Always two entries: the public IP, then the location name. Both are empty when the
            // download or parsing fails, and the report then shows two blank lines under the
            // label.
            string[] ipAndWan = m.GetExtenalIpAddress();
            foreach (var item in ipAndWan)
            {
                name += "\r" + item;
            }
            name += "\r外网MAC:";
            name += "\r" + m.GetNetCardMACAddress();
            name += "\r";
            name += "\rCPU序列号:" + m.GetCPUSerialNumber();

            return name;
        }

        #region 静态构造

        /// <summary>
        /// Lazily filled shared instance, null until the first I() call.
        /// </summary>
        private static MachineInfo instance = null;
        /// <summary>
        /// 静态构造
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static MachineInfo I()
        {
            // The first call creates the instance, and every later call returns that same object.
            if (instance == null)
            {
                instance = new MachineInfo();
            }
            return instance;
        }

        #endregion

        /// <summary>
        /// 获取本机的局域网IP
        /// </summary>
        /// <returns>本机所有局域网IP</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string[] GetLocalIpAddress()
        {
            // Resolves this host's own name, so the result holds every address DNS gives for it,
            // IPv4 and IPv6 alike, in resolver order. The array length equals the address count.
            IPAddress[] Addr = Dns.GetHostAddresses(Dns.GetHostName());
            string[] ipStr = new String[Addr.Length];
            for (int i = 0; i < Addr.Length; i++)
            {
                ipStr[i] = Addr[i].ToString();
            }
            return ipStr;
        }

        /// <summary>
        /// 获取本机的外网IP 以及地址
        /// </summary>
        /// <returns>返回 [外网IP, address（物理地址）]</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string[] GetExtenalIpAddress()
        {
            // Starts as two empty strings, so any failure below still leaves a two-element result.
            string[] strReturn = { "", "" };
            string address = "http://pv.sohu.com/cityjson?ie=utf-8";
            // GetWebStr returns an empty string when the download fails. Parsing that text below
            // throws, the exception is caught, and the empty pair is returned.
            string str = GetWebStr(address);
            try
            {
                int start = str.IndexOf("\"cip\": \"") + "\"cip\": \"".Length;
                int end = str.IndexOf("\", \"cid\":");
                //return ipAddress
                strReturn[0] = str.Substring(start, end - start);

                // The location search starts from end, so it finds the cname key after the IP, and
                // end then moves to the quote that closes the value. If only this part fails, the
                // IP already stored in element 0 is kept and element 1 stays empty.
                start = str.IndexOf("\"cname\": \"", end) + "\"cname\": \"".Length;
                end = str.IndexOf("\"", start);
                //return address
                strReturn[1] = str.Substring(start, end - start);
            }
            catch (Exception)
            {
            }
            return strReturn;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetWebStr(string address)
        {
            string str = "";
            try
            {
                // The response bytes are decoded with whatever Encoding.Default is on this
                // runtime.
                System.Net.WebClient client = new System.Net.WebClient() { Encoding = System.Text.Encoding.Default };
                str = client.DownloadString(address);
                // Dispose runs only on success. When DownloadString throws, control jumps to the
                // catch and str stays empty.
                client.Dispose();
            }
            catch (Exception)
            {
            }
            // Returns the downloaded text, or an empty string after any exception.
            return str;
        }
        /// <summary>
        /// 获取本机的MAC地址
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetLocalMac()
        {
            string st = null;
            // Walks every adapter configuration and keeps the MAC of the last one whose IPEnabled
            // is True. With several active adapters the last one enumerated wins, and with none
            // the method returns null.
            ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
            foreach (ManagementObject mo in mos.Get())
            {
                // IPEnabled is compared through its string form "True".
                if (mo["IPEnabled"].ToString() == "True")
                {
                    st = mo["MacAddress"].ToString();
                }
            }
            return st;
        }
        /// <summary>
        /// 获取指定ip的MAC地址
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetMacAddress(string ip)
        {
            // Converts the target IPv4 string to the integer form that SendARP needs.
            int ldest = inet_addr(ip);//目的ip
            inet_addr("0.0.0.0");
            try
            {
                Int64 macinfo = new Int64();
                Int32 len = 6;
                // Asks for the target's hardware address with a 6-byte length. Any nonzero return
                // gives the placeholder "ffffff".
                if (SendARP(ldest, 0, ref macinfo, ref len) != 0)
                {
                    return "ffffff";
                }
                // The MAC sits in the low six bytes of the 64-bit value. BitConverter writes them
                // in memory order as hyphen-separated hex pairs, such as 00-1A-2B-3C-4D-5E.
                string mac_src = BitConverter.ToString(BitConverter.GetBytes(macinfo), 0, 6);
                return mac_src;
            }
            catch (Exception err)
            {
                // Exceptions, for example from the native calls, are written to the console, and
                // control falls through to the placeholder.
                Console.WriteLine("error=" + err.Message);
            }
            return "ffffff";
        }
        /// <summary>
        /// 获取BIOS序列号
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetBIOSSerialNumber()
        {
            try
            {
                ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * FROM Win32_BIOS");
                string sNumber = "";
                foreach (ManagementObject mo in mos.Get())
                {
                    // Keeps the trimmed SerialNumber of the last BIOS instance. A null property
                    // makes ToString throw, and the method then returns an empty string.
                    sNumber = mo["SerialNumber"].ToString().Trim();
                }

                return sNumber;
            }
            catch
            {
                return "";
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetCPUSerialNumber()
        {
            #region
            try
            {
                ManagementObjectSearcher mos = new ManagementObjectSearcher("Select * from Win32_Processor");
                string deviceId = "";
                foreach (ManagementObject mo in mos.Get())
                {
                    // The last processor's ProcessorId wins, so a multi-socket machine reports one
                    // value. Any failure gives an empty string.
                    deviceId = mo["ProcessorId"].ToString().Trim();
                }
                return deviceId;
            }
            catch
            {
                return "";
            }
            #endregion
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetHardDiskSerialNumber()
        {
            try
            {
                ManagementObjectSearcher mos = new ManagementObjectSearcher("Select * from Win32_PhysicalMedia");
                string sNumber = "";
                foreach (ManagementObject mo in mos.Get())
                {
                    // The break keeps only the first physical medium. The result is empty when no
                    // medium exists or on any error, including a null serial.
                    sNumber = mo["SerialNumber"].ToString().Trim();
                    break;
                }
                return sNumber;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// 获取网卡硬件地址
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetNetCardMACAddress()
        {
            try
            {
                ManagementObjectSearcher mos = new ManagementObjectSearcher("Select * from Win32_NetworkAdapterConfiguration");
                string mNumber = "";
                foreach (ManagementObject mo in mos.Get())
                {
                    // Unlike GetLocalMac, this skips the IPEnabled filter. It keeps the trimmed
                    // MAC of the last configuration entry that has any MacAddress, which may be an
                    // adapter that is not IP-enabled.
                    if (mo["MacAddress"] != null)
                    {
                        mNumber = mo["MacAddress"].ToString().Trim();
                    }
                }
                return mNumber;
            }
            catch
            {
                return "";
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetCPUID()
        {
            string cpuInfo = "";//cpu序列号 
            // Reads the same property as GetCPUSerialNumber through ManagementClass.GetInstances,
            // but without try or trimming. WMI errors, or a null ProcessorId hitting ToString,
            // reach the caller.
            ManagementClass managementClass = new ManagementClass("Win32_Processor");
            ManagementObjectCollection moc = managementClass.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
            }

            return cpuInfo;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetDiskSerialNumber()
        {
            string HDid = "";//硬盘ID 
            ManagementClass managementClass = new ManagementClass("Win32_PhysicalMedia");
            ManagementObjectCollection moc = managementClass.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                // Casting instead of calling ToString means a missing serial returns null rather
                // than throwing. The break keeps the first medium only.
                HDid = (string)mo.Properties["SerialNumber"].Value;
                break;
            }

            return HDid;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetMacAddress()
        {
            string macAddress = "";//mac地址
            ManagementClass managementClass = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = managementClass.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                // Picks the first IP-enabled adapter, whereas GetLocalMac keeps the last, so the
                // two results can differ when several adapters are active. The bool cast and
                // ToString are unguarded.
                if ((bool)mo["IPEnabled"] == true)
                {
                    macAddress = mo["MacAddress"].ToString();
                    break;
                }
            }
            return macAddress;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetIPAddress()
        {
            string ipAddress = "";//ip地址
            ManagementClass managementClass = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = managementClass.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                if ((bool)mo["IPEnabled"] == true)
                {
                    // IpAddress is an array per adapter, and only element 0 is returned. Further
                    // addresses on the same adapter are ignored.
                    ipAddress = ((System.Array)mo.Properties["IpAddress"].Value).GetValue(0).ToString();
                    break;
                }
            }
            return ipAddress;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetUserName()
        {
            string st = "";
            st = System.Environment.UserName;//用户名
            return st;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetComputerName()
        {
            string st = "";
            st = System.Environment.MachineName;//计算机名
            return st;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetOs()
        {
            string st = "";
            ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");
            foreach (ManagementObject mo in mos.Get())
            {
                // Caption of the first operating system instance. Nothing here catches a WMI
                // failure.
                st = mo["Caption"].ToString();
                break;
            }
            return st;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetOsVersion()
        {
            // Formats major.minor.build from Environment.OSVersion and drops the revision, so
            // Version 10.0.19045.0 becomes 10.0.19045.
            System.Version vs = System.Environment.OSVersion.Version;
            return string.Format("{0}.{1}.{2}", vs.Major, vs.Minor, vs.Build);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetSystemType()
        {
            string st = "";
            ManagementClass mc = new ManagementClass("Win32_ComputerSystem");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                // SystemType of the last computer-system instance, and GetMachineSummary shows it
                // as the hardware model.
                st = mo["SystemType"].ToString();
            }
            return st;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetPhysicalMemory()
        {
            string st = "";
            ManagementClass mc = new ManagementClass("Win32_ComputerSystem");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                // TotalPhysicalMemory as a decimal byte count, taken from the last computer-system
                // instance.
                st = mo["TotalPhysicalMemory"].ToString();
            }
            return st;
        }
        /// <summary>
        /// 获取显卡即插即用ID
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetVideoPNPID()
        {
            string st = "";
            ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * FROM Win32_VideoController");
            foreach (ManagementObject mo in mos.Get())
            {
                // The last video controller enumerated wins. A controller without PNPDeviceID
                // makes ToString throw, and this method has no catch.
                st = mo["PNPDeviceID"].ToString();
            }
            return st;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetSoundPNPID()
        {
            string st = "";
            ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * FROM Win32_SoundDevice");
            foreach (ManagementObject mo in mos.Get())
            {
                // Same pattern for sound devices: the last one's PNPDeviceID is returned, or an
                // empty string when none exist.
                st = mo["PNPDeviceID"].ToString();
            }
            return st;
        }
        /// <summary>
        /// 获取CPU类型
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetCPUVersion()
        {
            string st = "";
            ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
            foreach (ManagementObject mo in mos.Get())
            {
                // Version string of the last processor instance.
                st = mo["Version"].ToString();
            }
            return st;
        }
        /// <summary>
        /// 获取cpu内核数
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetCPUCoreCount()
        {
            ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
            int count = 0;
            foreach (ManagementObject mo in mos.Get())
            {
                // Sums NumberOfCores over all processor instances, so two 8-core sockets give "16"
                // and no instances give "0".
                count = count + int.Parse(mo["NumberOfCores"].ToString());
            }
            return count.ToString();
        }
        /// <summary>
        /// 获取cpu名称
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetCPUName()
        {
            string st = "";
            ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
            foreach (ManagementObject mo in mos.Get())
            {
                // Name of the last processor instance.
                st = mo["Name"].ToString();
            }
            return st;
        }
        /// <summary>
        /// 获取cpu厂商
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetCPUManufacturer()
        {
            string st = "";
            ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
            foreach (ManagementObject mo in mos.Get())
            {
                // Manufacturer of the last processor instance.
                st = mo["Manufacturer"].ToString();
            }
            return st;
        }

        /// <summary>
        /// 获取主板厂商
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public  string GetBoardManufacturer()
        {
            var searcher = new ManagementObjectSearcher(new SelectQuery("Win32_BaseBoard"));
            var cols = searcher.Get().GetEnumerator();
            // Moves to the first baseboard instance and reads its Manufacturer property directly.
            cols.MoveNext();
            return cols.Current.GetPropertyValue("Manufacturer").ToString();
        }
        /// <summary>
        /// 获取主板ID
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetBoardID()
        {
            string st = "";
            ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
            foreach (ManagementObject mo in mos.Get())
            {
                // SerialNumber of the last baseboard instance.
                st = mo["SerialNumber"].ToString();
            }
            return st;
        }
        /// <summary>
        /// 获取主板型号
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetBoardType()
        {
            string st = "";
            ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
            foreach (ManagementObject mo in mos.Get())
            {
                // Product holds the board model string, here from the last baseboard instance.
                st = mo["Product"].ToString();
            }
            return st;
        }
        #endregion
    }
}
