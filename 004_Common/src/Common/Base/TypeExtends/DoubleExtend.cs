using System;

namespace ZENTANOR.Common.TypeExtends
{
    /// <summary>
    /// 双精度扩展（原类缺失，按调用处补写）
    /// </summary>
    public static class DoubleExtend
    {
        /// <summary>
        /// 毫米转为米
        /// </summary>
        public static double MmToM(this double value)
        {
            return value / 1000.0;
        }

        /// <summary>
        /// 米转为毫米
        /// </summary>
        public static double MToMm(this double value)
        {
            return value * 1000.0;
        }

        /// <summary>
        /// 在容差外小于
        /// </summary>
        public static bool IsLess(double value, double other, double tolerance)
        {
            return value < other - tolerance;
        }

        /// <summary>
        /// 在容差外大于
        /// </summary>
        public static bool IsThan(double value, double other, double tolerance)
        {
            return value > other + tolerance;
        }
    }
}
