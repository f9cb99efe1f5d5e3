/*
 * Decides whether the program may start. VerifyLicense returns the WeChat check, which asks the
 * native license once, checks the license info on failure and then asks again. Two private
 * BitAnswer paths log in, in local or remote mode, and query a feature number. They share the
 * lazily created BAnswer and the isLoggedIn flag, so each one ends a prior session before logging
 * in. The nested structs hold license records as strings.
 */
using System;
using Com.BitAnswer.Library;
using System.Runtime.CompilerServices;
namespace LicenseManage
{
    public class ZjdLicense
    {
        /// <summary>
        /// Feature number passed to QueryFeature by both BitAnswer paths.
        /// </summary>
        uint LicNum = 50;
        BitAnswer BAnswer = null;
        /// <summary>
        /// Builds the shared instance on the first read, and the backing field is declared below.
        /// </summary>
        public static ZjdLicense Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (zjdLicense == null)
                {
                    zjdLicense = new ZjdLicense();
                }
                return zjdLicense;
            }
        }
        private static ZjdLicense zjdLicense;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool VerifyLicense()
        {
            return VerifyWechatLicence();
        }
        /// <summary>
        /// Set after a successful login and never cleared here, so once either path has logged in,
        /// every later call of either one logs out first.
        /// </summary>
        bool isLoggedIn = false;
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool VerifyWechatLicence()
        {
            try
            {
                // A first success returns at once, so the info step below runs only after a failed
                // check.
                if (WechatLicenseApp.Instance.VerifyWechatLisence())
                    return true;
                // After the info step the license is asked a second time, and that answer is
                // final.
                WechatLicenseApp.Instance.VerifyWechatLisenceInfo();
                return WechatLicenseApp.Instance.VerifyWechatLisence();
            }
            catch (Exception)
            {
              return  false;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool VerifyLocal()
        {
            try
            {
                // One BitAnswer serves both paths and is created only on first use.
                if (BAnswer == null)
                {
                    BAnswer = new BitAnswer();
                }
                if (isLoggedIn == true)
                {
                    BAnswer.Logout();
                }
                bool vLocalFeatureFlag;
                // A failed login returns false at once and leaves isLoggedIn unchanged.
                if (BAnswer.LoginSuccess(null, "", LoginMode.Local) != false)
                {
                    isLoggedIn = true;
                    // Zero or above counts as licensed: 0 gives true and -1 gives false.
                    if (BAnswer.QueryFeature(LicNum) < 0)
                    {
                        vLocalFeatureFlag = false;
                    }
                    else
                    {
                        vLocalFeatureFlag = true;
                    }
                }
                else
                {
                    return false;
                }
                if (vLocalFeatureFlag == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool VerifyNetwork()
        {
            try
            {
                if (BAnswer == null)
                {
                    BAnswer = new BitAnswer();
                }

                if (isLoggedIn == true)
                {
                    BAnswer.Logout();
                }

                bool vNetFeatureFlag;
                // Same flow as VerifyLocal, except that it uses LoginMode.Remote.
                if (BAnswer.LoginSuccess(null, "", LoginMode.Remote) != false)
                {

                    isLoggedIn = true;
                    if (BAnswer.QueryFeature(LicNum) < 0)
                    {
                        vNetFeatureFlag = false;
                    }
                    else
                    {
                        vNetFeatureFlag = true;
                    }
                }
                else
                {
                    return false;
                }

                if (vNetFeatureFlag == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// One license entry, with every field, including dates and limits, kept as a string.
        /// </summary>
        internal struct LicenseDetailData
        {
            public string action
            {
                get; set;
            }
            public string code
            {
                get; set;
            }
            public string expire_date
            {
                get; set;
            }
            public string issue_date
            {
                get; set;
            }
            public string sn
            {
                get; set;
            }
            public string state
            {
                get; set;
            }
            public string time_limit
            {
                get; set;
            }
            public string type
            {
                get; set;
            }
        }

        /// <summary>
        /// Wraps a list of license entries under the property name license.
        /// </summary>
        internal struct LicenseData
        {
            public System.Collections.Generic.List<LicenseDetailData> license
            {
                get; set;
            }
        }
    }
}
