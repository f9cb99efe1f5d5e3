/*
 * Static helpers for strings: format checks (IPv4, numbers, dates, names, e-mail, ID cards, phone
 * numbers, byte lengths), conversion between Chinese numerals and long values, file-size text, DES
 * encryption with the class's DesKey and DesIV fields, an MD5 hex digest, and setting a file's
 * read-only flag. CheckIPValidity relies on CheckNumber, which relies on CheckNumericValidity.
 * IntToChinese calls itself for the parts above 万 and 亿, and both numeral converters build on the
 * single-digit switches. Byte lengths come from Encoding.Default, so results depend on the system
 * code page.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Text.RegularExpressions;

namespace ZENTANOR.Common.Shared
{
	/// <summary>
	/// StringOperate 的摘要说明。
	/// </summary>
	public class StringOperate
	{
		/// <summary>
		/// DES 密钥（占位）
		/// </summary>
		private static readonly Byte[] DesKey = Encoding.ASCII.GetBytes("KEY_HERE");

		/// <summary>
		/// DES 初始化向量（占位）
		/// </summary>
		private static readonly Byte[] DesIV = Encoding.ASCII.GetBytes("IV__HERE");

		/// <summary>
		/// 截取字符串长度
		/// </summary>
		/// <param name="strValue"></param>
		/// <param name="intLength"></param>
		/// <returns></returns>
		public static string InterceptString(string strValue,int intLength)
		{
			if (strValue==null)
			{
				return null;
			}
			// A value no longer than intLength comes back unchanged; otherwise it is cut, so
			// ("abcdef", 3) gives "abc". A negative length makes Substring throw.
			if (strValue.Length<=intLength)
			{
				return strValue;
			}
			else
			{
				return strValue.Substring(0,intLength);
			}
		}

		/// <summary>
		/// 检验IPv4格式
		/// </summary>
		/// <param name="strValue">待检验字段</param>
		/// <returns></returns>
		public static bool CheckIP( string strValue )
		{
			bool blnTemp=false;
			// Only the shape is checked: at most 16 characters and exactly four dot-separated
			// parts, so "a.b.c.d" returns true. A null value throws.
			if (strValue.Length>16)
			{
				return false;
			}
			if (strValue.Split('.').Length == 4)
			{
				blnTemp = true;
			}
			return blnTemp;
		}

		/// <summary>
		/// 检验IPv4地址合法性
		/// </summary>
		/// <param name="strValue">待检验字符串</param>
		/// <returns></returns>
		public static bool CheckIPValidity( string strValue )
		{
			bool blnTemp=false;
			// A value without any dot is passed to PubMethod.GetMachineIP and counts as valid only
			// when that returns a non-empty string.
			if (strValue.IndexOf('.')==-1)
			{
				if (PubMethod.GetMachineIP(strValue)==string.Empty)
				{
					return blnTemp;
				}
				blnTemp=true;
			}
			else
			{
				string[] ip=strValue.Split('.');
				if (ip.Length!=4)
				{
					return blnTemp;
				}
				if (CheckNumber(ip[0],1,255))
				{
					for(int i=1;i<4;i++)
					{
						if (!CheckNumber(ip[i],0,255))
						{
							return blnTemp;
						}
					}

					blnTemp=true;
				}
				else
				{
					return blnTemp;
				}
			}
			return blnTemp;
		}


		/// <summary>
		/// 取带序号表的文本，返回序号
		/// </summary>
		/// <param name="strData">字符串</param>
		/// <returns></returns>
		public static string CheckItemNumber( string strData )
		{
			//以数字开头
			Regex regex=new Regex("^(?<start>([a-z]+\\.|"+PubMethod.GetUnicodeString(9679).ToString()+".|[A-Z]+\\.|[0-9]+\\.|[零一二三四五六七八九十百千万亿]+、) )");
			string strRep="${start}";
			// The pattern must match at the start: lowercase letters, uppercase letters or digits
			// followed by ".", the character from PubMethod.GetUnicodeString(9679) followed by any
			// one character, or Chinese numerals followed by "、". A space must come next. The
			// returned prefix includes that space, so "1. Intro" gives "1. " and "1.Intro" gives
			// "".
			if(regex.IsMatch(strData))
			{
				return regex.Match(strData).Result(strRep);
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// 将0～9之间的数字转换为中文单个字符
		/// </summary>
		/// <param name="iNumber"></param>
		/// <returns></returns>
		public static string OneIntToChinese(long iNumber)
		{
			//获得最低位数字
			iNumber = iNumber % 10;
			// Only the last digit counts, so 123 gives "三". A negative input leaves a negative
			// remainder, so -3 falls to the default and gives "".
			switch (iNumber)
			{
				case 0:
					return "零";
				case 1:
					return "一";
				case 2:
					return "二";
				case 3:
					return "三";
				case 4:
					return "四";
				case 5:
					return "五";
				case 6:
					return "六";
				case 7:
					return "七";
				case 8:
					return "八";
				case 9:
					return "九";
				default:
					return "";
			}
		}

		/// <summary>
		/// 单个键将中文汉字转换为相应的数字，不包含小数
		/// </summary>
		/// <param name="charNumber"></param>
		/// <returns></returns>
		public static int ChineseToOneInt(char charNumber)
		{
			// The digits 零 to 九 map to 0–9 and the unit characters to their values, so 万 gives
			// 10000. Any other character gives -1.
			switch (charNumber.ToString())
			{
				case "零":
					return 0;
				case "一":
					return 1;
				case "二":
					return 2;
				case "三":
					return 3;
				case "四":
					return 4;
				case "五":
					return 5;
				case "六":
					return 6;
				case "七":
					return 7;
				case "八":
					return 8;
				case "九":
					return 9;
				case "十":
					return 10;
				case "百":
					return 100;
				case "千":
					return 1000;
				case "万":
					return 10000;
				case "亿":
					return 100000000;
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// 将中文汉字数字转换为阿拉伯数字
		/// </summary>
		/// <param name="strChineseNumber"></param>
		/// <returns></returns>
		public static long ChineseToInt(string strChineseNumber)
		{
			// A single character is looked up directly, so "十" gives 10 and an unknown character
			// gives -1.
			if (strChineseNumber.Length == 1)
			{
				return ChineseToOneInt(strChineseNumber[0]);			
			}

			long lngResult = 0;
			long lngLevel = 1;
			long lngLevel2 = 1;
			long lngLevel3 = 1;

			// A leading unit gets an implied "一", so "十五" is read as "一十五".
			if (strChineseNumber.StartsWith("十") || strChineseNumber.StartsWith("百") || strChineseNumber.StartsWith("千") || strChineseNumber.StartsWith("万") || strChineseNumber.StartsWith("亿"))
			{
				strChineseNumber = "一" + strChineseNumber;
			}

			// Scans right to left, and each unit sets the multiplier for the digits to its left. 万
			// resets the small unit and sets the 10000 factor, and 亿 resets both. For "三万二千零五": 五
			// adds 5, 千 sets 1000, 二 adds 2000, 万 sets 10000, and 三 adds 30000, for a total of
			// 32005.
			for (int i = strChineseNumber.Length - 1; i >= 0; i--)
			{
				char cTemp = strChineseNumber[i];
				switch (cTemp.ToString())
				{
					case "十":
						lngLevel = 10;
						continue;
					case "百":
						lngLevel = 100;
						continue;
					case "千":
						lngLevel = 1000;
						continue;
					case "万":
						lngLevel = 1;
						lngLevel2 = 10000;
						continue;
					case "亿":
						lngLevel = 1;
						lngLevel2 = 1;
						lngLevel3 = 100000000;
						continue;
				}
				// 零 and any unrecognised character contribute nothing; they are only skipped.
				if("一二三四五六七八九".IndexOf(strChineseNumber[i]) > -1)
				{
					lngResult += ChineseToOneInt(strChineseNumber[i]) * lngLevel * lngLevel2 * lngLevel3;
				}
			}
			// A total of 0 is reported as -1, so "零零" gives -1, while a lone "零" gives 0 through
			// the single-character path.
			if (lngResult != 0)
			{
				return lngResult;
			}
			else
			{
				return -1;
			}
		}

		/// <summary>
		/// 将阿拉伯数字转换成中文汉字
		/// 包括负数，可以转换为亿以内的任意整数
		/// </summary>
		/// <param name="iNUmber">数字</param>
		/// <returns></returns>
		public static string IntToChinese(long iNUmber)
		{
			//返回字符串
			string strResult = "";
			//判断该数字是否大于等于1亿，把该数分成两部分
			if (iNUmber < 0)
			{
				// A negative number is converted as its absolute value with "负" in front.
				iNUmber = -1 * iNUmber;
				strResult = "负";
			}
			// Numbers of at least 100000000 are split into the 亿 part and the remainder. A
			// non-zero remainder below 10000000 needs "亿零", so 100000005 gives "一亿零五".
			if (iNUmber >= 100000000)
			{
				long iDifference = iNUmber % 100000000;
				//第一部分中文转化，小于1万，万后面加“零”
				string strLaterAddedChar = "";		//后加字符
				if (iDifference >=10000000 || iDifference==0)
				{
					strLaterAddedChar = "亿";
				}
				else
				{
					strLaterAddedChar = "亿零";
				}
				// For a remainder of 10–19 the recursive call returns "十…" without its leading
				// "一", so the "一" is put back: 100000015 gives "一亿零一十五".
				if (iDifference < 10 || iDifference > 19)
				{
					strResult += IntToChinese(iNUmber / 100000000) + strLaterAddedChar + IntToChinese(iDifference);
				}
				else
				{
					strResult += IntToChinese(iNUmber / 100000000) + strLaterAddedChar + "一" + IntToChinese(iDifference);
				}
			}
			else if (iNUmber >= 10000)
			{//判断该数字是否大于等于万，把该数分成两部分
				//iDifference获得低四位数字
				long iDifference = iNUmber%10000;
				//第一部分中文转化，小于1万，万后面加“零”
				string strLaterAddedChar = "";		//后加字符
				// Same split at 万: 10005 gives "一万零五", 20010 gives "二万零一十", and a zero remainder
				// adds nothing, so 10000 gives "一万".
				if (iDifference >= 1000 || iDifference == 0)
				{
					strLaterAddedChar = "万";
				}
				else
				{
					strLaterAddedChar = "万零";
				}
				if (iDifference < 10 || iDifference > 19)
				{
					strResult += IntToChinese(iNUmber / 10000) + strLaterAddedChar + IntToChinese(iDifference);
				}
				else
				{
					strResult += IntToChinese(iNUmber / 10000) + strLaterAddedChar + "一" + IntToChinese(iDifference);
				}
			}
			else
			{
				// Below 10000, each of the places 千, 百 and 十 writes a digit and its unit, or a
				// single "零" for a skipped place once something has been written. The length check
				// skips over the "负" prefix. Tracing 1005: "一千", then "零" for the hundreds,
				// nothing more for the tens, then "五", giving "一千零五".
				long[] ilength={1000,100,10};
				string[] strNumber=new string[]{"千","百","十"};
				long iResult = 0;
				for (int i = 0; i < ilength.Length; i++)
				{
					if (iNUmber >= ilength[i])
					{
						iResult = iNUmber / ilength[i];
						strResult += OneIntToChinese(iResult) + strNumber[i];
					}				
					else if ((strResult.StartsWith("负") && strResult.Length > 1 && !strResult.EndsWith("零")) || (!strResult.StartsWith("负") && strResult.Length > 0 && !strResult.EndsWith("零")))
					{
						strResult += "零";
					}
					iNUmber = iNUmber % ilength[i];					
				}
				if(iNUmber != 0)
				{
					strResult += OneIntToChinese(iNUmber);
				}
				else if(strResult.EndsWith("零") && strResult.Length > 1)
				{
					strResult = strResult.Remove(strResult.Length - 1);
				}
				// Drops the leading "一" of "一十", so 12 gives "十二".
				if (strResult.StartsWith("一十"))
				{
					strResult = strResult.Remove(0, 1);
				}
			}
			return strResult;
		}

		/// <summary>
		/// 检验数值型数字
		/// </summary>
		/// <param name="strValue">待检验字符串</param>
		/// <param name="intMin">最小值</param>
		/// <param name="intMax">最大值</param>
		/// <returns></returns>
		private static bool CheckNumber( string strValue, int intMin, int intMax )
		{
			// The regex pre-check accepts decimals, but int.TryParse then rejects them, so "1.5"
			// returns false, as does a value outside intMin–intMax.
			bool blnTemp=CheckNumericValidity(strValue);
			if (blnTemp)
			{
				int intTemp;
				if (!int.TryParse(strValue, out intTemp))
				{
					return false;
				}
				if (intTemp<=intMax && intTemp>=intMin)
				{
					blnTemp=true;
				}
				else
				{
					return false;
				}
			}
			return blnTemp;
		}

		/// <summary>
		/// 判断字符串是否为数值
		/// </summary>
		/// <param name="strValue">字符串例如230的数</param>
		/// <returns></returns>
		public static bool CheckNumericValidity(            string strValue       )
		{
			bool blnTemp=false;
			// Allows an optional leading minus, digits, at most one dot, and digits. Every part is
			// optional, so "", "-" and "." also return true. A null value throws.
			Regex reg = new Regex(@"^[\-]?[0-9]*[\.]?[0-9]*$" );
			if(reg.IsMatch(strValue))
			{
				blnTemp=true;
			}
			return blnTemp;
		}

		/// <summary>
		/// 判断时间字符串是否合法
		/// </summary>
		/// <param name="strValue">时间字符串</param>
		/// <returns>false则字段值不合法</returns>
		public static bool CheckDateValidity( string strValue)
		{
			// Requires exactly 10 characters in three '-' separated parts, such as yyyy-MM-dd, and
			// then a successful Convert.ToDateTime under the current culture.
			if (strValue.Length!=10)
			{
				return false;
			}
			if (strValue.Split('-').Length!=3)
			{
				return false;
			}
			try
			{
				Convert.ToDateTime(strValue);
			}
			catch
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// 判断字符串左右是否含有非法字符
		/// </summary>
		/// <param name="Value">待处理字符串</param>
		/// <returns>合法返回True 不合法返回False</returns>
		public static bool CheckStringValidity(         string Value    )
		{
			// Characters are searched anywhere in the value, not only at its ends. The colon in
			// the list is the full-width character, so an ASCII ':' passes.
			string[] InvalidString=new string[]{"<",">","?","/","\"","：","*","\\","|"};//非法字符存储数组
			int intLength=InvalidString.Length;
			for(int i=0;i<intLength;i++)
			{
				if (Value.IndexOf(InvalidString[i])!=-1)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// 去除字符串中的非法字符
		/// </summary>
		/// <param name="strValue">字符串</param>
		/// <returns></returns>
		public static string RemoveInvalidationChar( string strValue )
		{
			string strTemp=strValue;
			string[] InvalidString=new string[]{"<",">","?","/","\"","：","*","\\","|"};//非法字符存储数组
			int intLength=InvalidString.Length;
			for (int i=0;i<intLength;i++)
			{
				// Removes every occurrence of each character in the same list used by
				// CheckStringValidity.
				strTemp=strTemp.Replace(InvalidString[i],string.Empty);
			}
			return strTemp;
		}

		/// <summary>
		/// 校验E-mail地址
		/// </summary>
		/// <param name="Value">字符串</param>
		/// <returns>合法返回True 不合法返回False</returns>
		public static bool CheckEMailValidity( string Value )
		{
			// Accepts a local part of word characters, '-' and '.'. The domain is one or more
			// labels ending in '.', or a bracketed IPv4 prefix, followed by a final part of 2–4
			// letters or 1–3 digits and an optional ']'. A domain ending in a 6-letter part
			// therefore fails.
			return Regex.IsMatch(Value, @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");
		}

		/// <summary>
		/// 校验身份证号码
		/// </summary>
		/// <param name="Value">字符串</param>
		/// <returns>合法返回True 不合法返回False</returns>
		public static bool CheckIDCardValidity(             string Value          )
		{
			if(Value.Length==15)
			{
				Regex regClear=new Regex(@"^\d{15}");
				if(!regClear.Match(Value).Success)
				{
					return false;
				}
				string strRegx;
				// The year is 1900 plus digits 7–8. The second condition implies the first, so the
				// test reduces to year % 4 == 0, which selects the pattern that allows 29
				// February.
				if ((Convert.ToInt32(Value.Substring(6,2))+1900) % 4 == 0 || ((Convert.ToInt32(Value.Substring(6,2))+1900) % 100 == 0 && (Convert.ToInt32(Value.Substring(6,2))+1900) % 4 == 0 ))
				{
					strRegx="^[1-9][0-9]{5}[0-9]{2}((01|03|05|07|08|10|12)(0[1-9]|[1-2][0-9]|3[0-1])|(04|06|09|11)(0[1-9]|[1-2][0-9]|30)|02(0[1-9]|[1-2][0-9]))[0-9]{3}$";			//生日从1年1月到12月
				}			
				else
				{
					strRegx="^[1-9][0-9]{5}[0-9]{2}((01|03|05|07|08|10|12)(0[1-9]|[1-2][0-9]|3[0-1])|(04|06|09|11)(0[1-9]|[1-2][0-9]|30)|02(0[1-9]|1[0-9]|2[0-8]))[0-9]{3}$";			//生日从1年1月到12月
				}
				if(Regex.IsMatch(Value,strRegx))
				{
					return true;
				}
				return false;
			}
			else
			{
				// Any length other than 15 arrives here and fails the
				// 17-digits-plus-check-character pattern.
				double iSum=0;
				Regex regClear=new Regex("^\\d{17}(\\d|x|X)$");
				if(!regClear.Match(Value).Success)
				{
					return false;
				}
				// Mapping x to "a" lets the hex parse below read the check character as 10.
				Value=Value.ToLower();
				Value=Value.Replace("x","a");
				try
				{
					// The eight characters from index 6 must form a real calendar date; an
					// impossible one throws and returns false.
					DateTime.Parse(Value.Substring(6,4)+"-"+Value.Substring(10,2)+"-"+Value.Substring(12,2));
				}
				catch
				{
					return false;
				}
				for(int i=17;i>=0;i--)
				{
					// The weight is 2^i mod 11, so the first character is weighted 7 (2^17 =
					// 131072, and 131072 mod 11 = 7) and the check character 1. The weighted sum
					// mod 11 must equal 1.
					iSum+=(Math.Pow(2,i)%11)*int.Parse(Value[17-i].ToString().Trim(),System.Globalization.NumberStyles.HexNumber);
				}
				if((iSum%11)!=1)
				{
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// 校验手机号码
		/// </summary>
		/// <param name="Value">字符串</param>
		/// <returns>合法返回True 不合法返回False</returns>
		public static bool CheckMobileValidity(               string Value            )
		{
			string strYear=Value;
			Regex reg=new Regex(@"^\d{11}$");
			// A valid number has exactly 11 digits and starts with 1.
			if(!reg.Match(Value).Success)
			{
				return false;
			}
			if(strYear.Substring(0,1)!="1")
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// 校验办公电话
		/// </summary>
		/// <param name="strValue">字符串</param>
		/// <returns></returns>
		public static bool CheckOfficePhoneValidity( string strValue )
		{		
			// Accepts an area code of 0 plus 2–3 digits and 7–8 digits, optionally followed by an
			// extension of 2–4 digits, or 4 digits, 7–8 digits and 3–4 digits, all separated by
			// '-'.
			Regex reg = new Regex(@"(^0\d{2,3}-\d{7,8}$)|(^0\d{2,3}-\d{7,8}-(\d{2,3}|\d{3,4})$)|(^\d{4}-\d{7,8}-\d{3,4}$)");//电话号码//区号//-//前7或8位//-//分机号
			if(!reg.Match(strValue).Success)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// 判断字符串长度是否大于指定长度
		/// </summary>
		/// <param name="Value">字符串</param>
		/// <param name="Length">指定长度</param>
		/// <returns></returns>
		public static bool CheckStringLength(        string Value,    int Length      )
		{
			// Length is in Encoding.Default bytes, so a character encoded with two bytes counts as
			// 2. True means the value is longer than the limit.
			if (GetStringLength(Value)>Length)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 判断字符串长度是否超出指定范围
		/// </summary>
		/// <param name="Value">字符串</param>
		/// <param name="MinLength">最小长度</param>
		/// <param name="MaxLength">最大长度</param>
		/// <returns></returns>
		public static bool CheckStringLength(        string Value ,   int MinLength , int MaxLength )
		{
			int iLength=GetStringLength(Value);
			// True means the byte length is outside MinLength–MaxLength.
			if (iLength>MaxLength || iLength<MinLength)
			{
				return true;
			}
			return false;
		}

        /// <summary>
        /// 获取字符串长度
        /// </summary>
        /// <returns></returns>
        public static int GetStringLength(string str)
        {
            return Encoding.Default.GetByteCount(str);
        }

        /// <summary>
        /// 包含中文时获得中文短线
        /// </summary>
		/// <param name="strValue">字符串</param>
		/// <returns></returns>
		public static bool ContainCHS(string strValue)
		{
			bool blnTemp=false;
			for (int i=0;i<strValue.Length;i++)
			{
				// A character counts as Chinese when it takes more than one byte in
				// Encoding.Default. Whitespace is trimmed first, so a full-width space does not
				// count.
				if (GetStringLength(strValue[i].ToString().Trim()) >1)
				{
					blnTemp = true;
				}
			}
			return blnTemp;
		}

		/// <summary>
		/// 字符串转换为文件大小的字符串(带后缀)
		/// </summary>
		/// <param name="strSize"></param>
		/// <returns></returns>
		public static string ConvertSizeFromLong( string strSize )
		{
			if (strSize.Length==0)
			{
				return "";
			}
			string strTemp = string.Empty;
			string strSizeTag = string.Empty;
			// Parsed with the current culture, and text that is not a number throws. Thresholds:
			// 1024 bytes or more gives KB, 1048576 MB, 1073741824 GB. For example, 1536 gives "1.5
			// KB", 2048 gives "2.00 KB", and 500 gives "500 B".
			double dv = double.Parse(strSize);
			double dvRound= 0.00;

			//大于1KB 显示为KB 
			if ((int)(dv / 1024) != 0 )
			{
				strSizeTag = "K";
				dvRound = dv / 1024;
				//大于1M 显示为M 
				if ((int)(dv / 1048576) != 0)
				{
					strSizeTag = "M";
					dvRound = dv / 1048576;
					//大于1G 显示为G 
					if ((int)(dv / 1073741824) != 0)
					{	
						strSizeTag = "G";
						dvRound = dv / 1073741824;
					}
				}
			}
			else if ((int)dv != 0)
			{
				strSizeTag = "B";
				dvRound = dv;
			}
			dvRound = Math.Round(dvRound, 2);
			//保留小数点后两位
			strTemp = dvRound.ToString().Trim();
			// Two decimals are padded only when the rounded text has no '.', so "1.5" stays as it
			// is rather than becoming "1.50".
			if ( strSizeTag != "B" && strTemp.IndexOf(".")  == -1 )
			{
				strTemp += ".00";
			}
			switch (strSizeTag)
			{
				case "B":
					strTemp += " B";
					break;
				case "K":
					strTemp +=" KB";
					break;
				case "M":
					strTemp += " MB";
					break;
				case "G":
					strTemp += " GB";
					break;
				default :
					break;
			}
			return strTemp;
		}   
 
        /// <summary>
        /// 先经UTF8加密得到字节流，再转成ACSII字节流，最后返回ASCII字符串
        /// </summary>
        public static string Encrypt(string strInput)
        {
            MemoryStream ms = new MemoryStream();
            Byte[] data = new System.Text.UTF8Encoding().GetBytes(strInput);
            // The UTF-8 bytes are DES-encrypted with the class's DesKey and DesIV and returned as
            // Base64. A null input throws from GetBytes.
            ICryptoTransform ct = new DESCryptoServiceProvider().CreateEncryptor(DesKey, DesIV);
            CryptoStream cs = new CryptoStream(ms, ct, CryptoStreamMode.Write);
            cs.Write(data, 0, data.Length);
            cs.FlushFinalBlock();
            cs.Close();
            ms.Close();
            // MemoryStream.ToArray still returns the data after Close, and FlushFinalBlock has
            // already written the padded last block.
            return Convert.ToBase64String(ms.ToArray());
        }

        /// <summary>
        /// 先经UTF8编码得到字节流，再转成ACSII字节流，最后返回ASCII字符串
        /// </summary>
        public static string Decrypt(string strInput)
        {
            // Reverses Encrypt. Text that is not Base64 throws FormatException, and data encrypted
            // with another key fails with a padding error at FlushFinalBlock.
            if (string.IsNullOrEmpty(strInput)) return "";
            Byte[] data = Convert.FromBase64String(strInput);
            MemoryStream ms = new MemoryStream();
            ICryptoTransform ct = new DESCryptoServiceProvider().CreateDecryptor(DesKey, DesIV);
            CryptoStream cs = new CryptoStream(ms, ct, CryptoStreamMode.Write);
            cs.Write(data, 0, data.Length);
            cs.FlushFinalBlock();
            cs.Close();
            ms.Close();
            return new System.Text.UTF8Encoding().GetString(ms.ToArray());
        }

		/// <summary>
		/// 检验文件夹命名规范
		/// </summary>
		/// <param name="strValue"></param>
		/// <returns></returns>
		public static bool CheckDirectoryNameValidity( string strValue )
		{
			// Null or blank names count as valid. A leading '.' is rejected.
			if (strValue == null || strValue.Trim() == string.Empty)
			{
				return true;
			}
			if( strValue.StartsWith(".") )
			{
				return false;
			}
			// The directory list also forbids '%', which CheckFileNameValidity allows.
			char[] chInvalidStr = new char[]{'\\','/',':','*','?','%','\"','<','>','|'};
			for(int i=0;i<chInvalidStr.Length;i++)
			{
				if(strValue.IndexOf(chInvalidStr[i]) != -1)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// 检验文件命名规范
		/// </summary>
		/// <param name="strValue"></param>
		/// <returns></returns>
		public static bool CheckFileNameValidity( string strValue )
		{
			if (strValue == null || strValue.Trim() == string.Empty)
			{
				return true;
			}
			if( strValue.StartsWith(".") )
			{
				return false;
			}
			char[] chInvalidStr = new char[]{'\\','/',':','*','?','"','<','>','|'};
			for(int i=0;i<chInvalidStr.Length;i++)
			{
				if(strValue.IndexOf(chInvalidStr[i]) != -1)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// 字符串是否为整数
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		public static bool CheckStringInt32(string str)
		{
			if(string.IsNullOrEmpty(str))
				return false;
			int i = 0;
			// Uses the current culture, so surrounding spaces and a sign are accepted, and values
			// outside the Int32 range return false.
			return int.TryParse(str, out i);
		}

		/// <summary>
		/// 转化字符串，防止传入数据库时出错
		/// </summary>
		/// <param name="OriginString"></param>
		/// <returns></returns>
		public static string StringFormat(string OriginString)
		{
			// Doubles every single quote, as SQL string literals require; a null input throws.
			return OriginString.Replace("'", "''");
		}

		/// <summary>
		/// 设置制定文件的只读属性，防止误操作
		/// </summary>
		/// <param name="strFullFileName"></param>
		/// <param name="isReadOnly"></param>
		public static void SetReadOnly(string strFullFileName,bool isReadOnly)
		{
			try
			{
				// Any exception is only logged through Logger.SystemLogger.Default, so callers
				// can't tell whether the flag changed.
				FileAttribute fileAttribute = new FileAttribute(strFullFileName);
				fileAttribute.IsReadOnly = isReadOnly;
			}
			catch (Exception ex)
			{
				Logger.SystemLogger.Default.Write(ex);
			}
		}

        /// <summary>
        /// 获取字符串的MD5值
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GetStringMD5(string str)
        {
            // Null or empty input returns "" rather than the digest of an empty string.
            if (string.IsNullOrEmpty(str))
                return string.Empty;

            byte[] bytVal = System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(str));
            StringBuilder sb = new StringBuilder();
            foreach (var b in bytVal)
            {
                // Each byte becomes two lowercase hex digits, giving 32 characters for the UTF-8
                // MD5 digest.
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }
	}
}
