/*
 * Routes license checks and invoice requests to a native library through three layers. Two classes
 * bind the same four exports, one from a 64-bit DLL and one from a 32-bit DLL. WechatLicense picks
 * one of them once, by the pointer size of the running process, and WechatLicenseApp holds one
 * lazily created WechatLicense behind a static Instance. Each public method in these layers passes
 * its arguments unchanged to the next layer and returns the native result as is.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace LicenseManage
{
    /// <summary>
    /// Binds the four native entry points from the 64-bit library, and each public method is a
    /// one-line pass-through with no checks of its own.
    /// </summary>
    public class WechatLicenseX64 : WechatLicenseInterface
    {
        /// <summary>
        /// The loader resolves this library when an extern below is first called, not when the
        /// class is constructed, so a missing DLL shows up as an exception from that first call.
        /// </summary>
        public const string ZentanorWechatKeyDllName = "wechat64.dll";
        [DllImport(ZentanorWechatKeyDllName)]
        private static extern void dc_weixin_auto_login();
        [DllImport(ZentanorWechatKeyDllName)]
        private static extern bool dc_arx_begin(string softwareName,bool showProduct);
        [DllImport(ZentanorWechatKeyDllName)]
        private static extern void dc_check_lic_info();
        [DllImport(ZentanorWechatKeyDllName)]
        private static extern int dc_request_invoice(int type,string header,string tax_no,string email,string remark);
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VerifyWechatOtherLogin()
        {
            dc_weixin_auto_login();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool VerifyWechatLisence()
        {
            // The fixed product name and showProduct=false are repeated in the 32-bit binding, so
            // a change here must be made there too.
            return dc_arx_begin("PDFSplit", false);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VerifyWechatLisenceInfo()
        {
            dc_check_lic_info();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int RequestInvoice(int type = 0, string header = "", string tax_no = "", string email = "", string remark = "")
        {
            return dc_request_invoice(type, header, tax_no, email, remark);
        }
    }
    /// <summary>
    /// Mirror of WechatLicenseX64 bound to the 32-bit library, so both must keep identical
    /// signatures, because WechatLicense uses whichever one matches the process.
    /// </summary>
    public class WechatLicenseX86:WechatLicenseInterface
    {
        public const string ZentanorWechatKeyDllName = "ydwx32.dll";
        [DllImport(ZentanorWechatKeyDllName)]
        private static extern void dc_weixin_auto_login();
        [DllImport(ZentanorWechatKeyDllName)]
        private static extern bool dc_arx_begin(string softwareName, bool showProduct);
        [DllImport(ZentanorWechatKeyDllName)]
        private static extern void dc_check_lic_info();
        [DllImport(ZentanorWechatKeyDllName)]
        private static extern int dc_request_invoice(int type, string header, string tax_no, string email, string remark);
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VerifyWechatOtherLogin()
        {
            dc_weixin_auto_login();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool VerifyWechatLisence()
        {
            return dc_arx_begin("PDFSplit", false);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VerifyWechatLisenceInfo()
        {
            dc_check_lic_info();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int RequestInvoice(int type = 0, string header = "", string tax_no = "", string email = "", string remark = "")
        {
            return dc_request_invoice(type, header, tax_no, email, remark);
        }
    }
    public class WechatLicense
    {
        /// <summary>
        /// Set only in the constructor, so every call on one object reaches the same native
        /// library.
        /// </summary>
        private WechatLicenseInterface wechatLicenseInterface = null;
        public bool IsX64
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return IntPtr.Size == 8; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public WechatLicense()
        {
            // A process can load only a native DLL of its own bitness, so a 32-bit process on
            // 64-bit Windows gets WechatLicenseX86.
            if (IsX64)
            {
                wechatLicenseInterface = new WechatLicenseX64();
            }
            else
            {
                wechatLicenseInterface = new WechatLicenseX86();
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VerifyWechatOtherLogin()
        {
            wechatLicenseInterface.VerifyWechatOtherLogin();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool VerifyWechatLisence()
        {
            return wechatLicenseInterface.VerifyWechatLisence();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VerifyWechatLisenceInfo()
        {
            wechatLicenseInterface.VerifyWechatLisenceInfo();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int RequestInvoice(int type = 0, string header = "", string tax_no = "", string email = "", string remark = "")
        {
            return wechatLicenseInterface.RequestInvoice(type,header,tax_no,email,remark);
        }
    }
    public class WechatLicenseApp
    {
        /// <summary>
        /// Created on the first read of Instance and reused after that.
        /// </summary>
        private static WechatLicenseApp wechatLicenseApp;
        private WechatLicense wechatLicense = null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        private WechatLicenseApp()
        {
            wechatLicense = new WechatLicense();
        }
        public static WechatLicenseApp Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (wechatLicenseApp == null)
                {
                    wechatLicenseApp = new WechatLicenseApp();
                }
                return wechatLicenseApp;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VerifyWechatOtherLogin()
        {
            wechatLicense.VerifyWechatOtherLogin();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool VerifyWechatLisence()
        {
            return wechatLicense.VerifyWechatLisence();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VerifyWechatLisenceInfo()
        {
            wechatLicense.VerifyWechatLisenceInfo();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int RequestInvoice(int type=0, string header="", string tax_no="", string email="", string remark="")
        {
            return wechatLicense.RequestInvoice(type, header, tax_no, email, remark);
        }
    }
}
