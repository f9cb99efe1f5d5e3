/*
 * Static helpers that convert lengths among millimetres, inches and typographic points, using 25.4
 * mm and 72 points per inch, so each pair of methods is an exact inverse. For example, 25.4 mm
 * becomes 72 points, and 72 points become 25.4 mm or one inch.
 */
using System.Runtime.Serialization.Json;

namespace ZENTANOR.Common.Shared
{
    public class UnitConverter
    {
        /// <summary>
        /// 将 毫米 转化成 Point
        /// </summary>
        /// <param name="dMM">单位：毫米 mm</param>
        /// <returns>单位：Point</returns>
        public static double MMToPoint(double dMM)
        {
            return dMM * 72.0 / 25.4;
        }

        public static double PointToMM(double dPoint)
        {
            return dPoint * 25.4 / 72.0;
        }

        public static double InchToPoint(double dInch)
        {
            return dInch * 72;
        }

        public static double PointToInch(double dPoint)
        {
            return dPoint / 72;
        }

        public static double InchToMM(double dInch)
        {
            return dInch * 25.4;
        }

        public static double MMToInch(double dMM)
        {
            return dMM / 25.4;
        }
    }
}
