/*
 * Numeric input checks. The Check methods return null when the value passes and a formatted
 * message otherwise. The Is methods report whether a string parses.
 */
using System;
using ZENTANOR.Common.TypeExtends;

namespace ZENTANOR.Common.Validate
{
    public class ValidateChecker
    {
        /// <summary>
        /// Checks run in the order null, min, max, so the first failing rule decides the message.
        /// 0.1 is passed as the third argument to DoubleExtend.IsLess and IsThan.
        /// </summary>
        public static string CheckDouble(Double? v, double? min, double? max)
        {
            if (v == null)
            {
                return SHUTdOqqR7.Q4cPAlMUHc(48182);
            }
            if (min != null)
            {
                if (ZENTANOR.Common.TypeExtends.DoubleExtend.IsLess((double)v, (double)min, 0.1))
                {
                    return string.Format(SHUTdOqqR7.Q4cPAlMUHc(48196), v, min);
                }
            }
            if (max != null)
            {
                if (ZENTANOR.Common.TypeExtends.DoubleExtend.IsThan((double)v, (double)max, 0.1))
                {
                    return string.Format(SHUTdOqqR7.Q4cPAlMUHc(48234), v, max);
                }
            }
            return null;
        }

        public static bool IsDouble(string s)
        {
            if (s == null || s.Trim().Length <= 0)
            {
                return false;
            }
            double a;
            // Parsing uses the current culture's number format, so the same text can parse
            // differently on machines with different settings.
            if (Double.TryParse(s, out a))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// This overload has no blank check, but TryParse itself fails on null or blank text and
        /// sets value to 0.
        /// </summary>
        public static bool IsDouble(string s, out double value)
        {
            return double.TryParse(s, out value);
        }


        public static string CheckInteger(int? v, int? min, int? max)
        {
            if (v == null)
            {
                return SHUTdOqqR7.Q4cPAlMUHc(48182);
            }
            if (min != null)
            {
                // Bounds are inclusive: with min 5, v = 5 passes, and v = 4 returns the min
                // message formatted with 4 and 5.
                if ((int)v < (int)min)
                {
                    return string.Format(SHUTdOqqR7.Q4cPAlMUHc(48196), v, min);
                }
            }
            if (max != null)
            {
                if ((int)v > (int)max)
                {
                    return string.Format(SHUTdOqqR7.Q4cPAlMUHc(48234), v, max);
                }
            }
            return null;
        }



        public static bool IsInteger(string s)
        {
            if (s == null || s.Trim().Length <= 0)
            {
                return false;
            }
            int a;
            if (int.TryParse(s, out a))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool IsInteger(string s,out int value)
        {
            return int.TryParse(s,out value);
        }

    }
}
