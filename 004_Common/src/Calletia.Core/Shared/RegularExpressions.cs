using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// Pattern constants for Check. Most are anchored with ^ and $, so they must match the whole
    /// input rather than a substring.
    /// </summary>
    public class RegularExpressions
    {
        /// <summary>
        /// 中文（只能匹配中文全角文字）
        /// </summary>
        public const string ChinaCharExpress = @"^[\u0391-\uFFE5]+$";
        /// <summary>
        /// 强密码验证：以字母开头，长度在8~20之间，不能包含空白字符
        /// </summary>
        public const string StrongPwdExpress = @"^[a-zA-Z]\S{7,19}$";
        /// <summary>
        /// 邮箱格式验证
        /// </summary>
        public const string EmailExpress = @"^\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$";
        /// <summary>
        /// 登陆名验证：以字母开头，长度在3~20之间,只能包含字符、数字和下划线。
        /// </summary>
        public const string LoginNameExpress = @"^[a-zA-Z]\w{2,19}$";
        /// <summary>
        /// 邮政编码验证
        /// </summary>
        public const string PostCodeExpress = @"^\d{6}$";
        /// <summary>
        /// QQ号验证
        /// </summary>
        public const string QQCodeExpress = @"^[1-9]\d{4,16}$";
        /// <summary>
        /// 纯整数验证
        /// </summary>
        public const string IntExpress = @"^[1-9]\d{0,100}$";
        /// <summary>
        /// 电话号码验证
        /// </summary>
        public const string TelephoneExpress = @"^((\(\d{2,3}\))|(\d{3}\-))?(\(0\d{2,3}\)|0\d{2,3}-)?[1-9]\d{6,7}(\-\d{1,4})?$";
        /// <summary>
        /// 手机号码验证
        /// </summary>
        public const string MobileExpress = @"^1[3-8]{1}[0-9]{1}[0-9]{8}$";
        /// <summary>
        /// 验证码验证
        /// </summary>
        public const string ValidateCodeExpress = @"[A-Za-z0-9]{6}$";


        /// <summary>
        /// 满足指定字符串的匹配
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="regularExpress"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Check(string strValue, string regularExpress)
        {
            // A new Regex is built on every call. An invalid pattern throws here, and a null
            // strValue throws in IsMatch.
            Regex reg = new Regex(regularExpress);
            return reg.IsMatch(strValue);
        }
    }
}
