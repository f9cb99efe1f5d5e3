/*
 * Maps numeric language codes to LanguageType values and declares raw Windows entry points for
 * Windows Installer product queries and registry reads. The mapping is a plain switch with no
 * fallback, and LCIDToLanguageType just forwards to it. The extern methods are bare P/Invoke
 * signatures with no wrapping, so callers own the buffers, the length arguments, the registry
 * handles and the return codes. A key handle obtained from RegOpenKeyEx is meant to be released
 * with RegCloseKey once the RegQueryValueEx reads are done.
 */
namespace ZENTANOR.Common.WinForms.RUtility
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// 含有不安全的第三方方法
    /// </summary>
    public class UnSafeMethod
    {
        /// <summary>
        /// FixedAddressValueType keeps this static value-type field at one fixed address for the
        /// life of the application domain.
        /// </summary>
        [FixedAddressValueType]
        internal static int fixedAddressValue;
        /// <summary>
        /// 返回语言类型描述
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static LanguageType GetLanguageType(int code)
        {
            // Matches exact values only: 0x804 gives Chinese_Simplified and 0x409 gives
            // English_USA. No partial or nearest match is attempted.
            switch (code)
            {
                case 0x404:
                    {
                        return LanguageType.Chinese_Traditional;
                    }
                case 0x405:
                    {
                        return LanguageType.Czech;
                    }
                case 0x407:
                    {
                        return LanguageType.German;
                    }
                case 0x409:
                    {
                        return LanguageType.English_USA;
                    }
                case 0x40a:
                    {
                        return LanguageType.Spanish;
                    }
                case 0x40c:
                    {
                        return LanguageType.French;
                    }
                case 0x40e:
                    {
                        return LanguageType.Hungarian;
                    }
                case 0x410:
                    {
                        return LanguageType.Italian;
                    }
                case 0x411:
                    {
                        return LanguageType.Japanese;
                    }
                case 0x412:
                    {
                        return LanguageType.Korean;
                    }
                case 0x415:
                    {
                        return LanguageType.Polish;
                    }
                case 0x416:
                    {
                        return LanguageType.Brazilian_Portuguese;
                    }
                case 0x419:
                    {
                        return LanguageType.Russian;
                    }
                case 0x804:
                    {
                        return LanguageType.Chinese_Simplified;
                    }
            }
            // Reached for every code outside the cases above, including 0 and negative numbers.
            return LanguageType.Unknown;
        }

        /// <summary>
        /// 由区域标识(LCID)返回语言类型
        /// </summary>
        internal static LanguageType LCIDToLanguageType(int lcid)
        {
            // Forwards to GetLanguageType, so both return the same result for every code.
            return GetLanguageType(lcid);
        }

        /// <summary>
        /// MsiEnumClients is called with index 0, 1, 2 and so on to list the products that use a
        /// component. MsiGetProductInfo takes its buffer length by reference. The two
        /// RegQueryValueEx overloads differ in how they receive the data: one as a number through
        /// ref uint, the other as text through a StringBuilder. In both, lpcbData carries the
        /// buffer size in bytes in and the size written back out.
        /// </summary>
        [DllImport("msi.dll", CharSet = CharSet.Unicode)]
        public static extern uint MsiEnumClients(string szComponent, uint iProductIndex, string lpProductBuf);

        /// <summary>
        /// 通过调用MsiGetProductInfo函数来判断某程序的安装情况
        /// </summary>
        /// <param name="product"></param>
        /// <param name="property"></param>
        /// <param name="valueBuf"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("msi.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        public static extern int MsiGetProductInfo(string product, string property, string valueBuf, ref int len);

        /// <summary>
        /// 通过调用RegCloseKey函数来关闭某个句柄
        /// </summary>
        /// <param name="hKey"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("advapi32.dll", SetLastError = true)]
        public static extern int RegCloseKey(UIntPtr hKey);

        /// <summary>
        /// 通过调用RegOpenKeyEx函数来查询某个注册表
        /// </summary>
        /// <param name="hKey"></param>
        /// <param name="subKey"></param>
        /// <param name="ulOptions"></param>
        /// <param name="samDesired"></param>
        /// <param name="hkResult"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("advapi32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern int RegOpenKeyEx(UIntPtr hKey, string subKey, int ulOptions, int samDesired, ref UIntPtr hkResult);

        /// <summary>
        /// 通过调用RegQueryValueEx 来读取注册表数据
        /// </summary>
        /// <param name="hKey"></param>
        /// <param name="lpValueName"></param>
        /// <param name="lpReserved"></param>
        /// <param name="lpType"></param>
        /// <param name="lpData"></param>
        /// <param name="lpcbData"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("advapi32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern int RegQueryValueEx(UIntPtr hKey, string lpValueName, int lpReserved, ref uint lpType, ref uint lpData, ref uint lpcbData);

        /// <summary>
        /// 通过调用RegQueryValueEx 来读取注册表数据
        /// </summary>
        /// <param name="hKey"></param>
        /// <param name="lpValueName"></param>
        /// <param name="lpReserved"></param>
        /// <param name="lpType"></param>
        /// <param name="lpData"></param>
        /// <param name="lpcbData"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("advapi32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern int RegQueryValueEx(UIntPtr hKey, string lpValueName, int lpReserved, ref uint lpType, StringBuilder lpData, ref uint lpcbData);
    }
}
