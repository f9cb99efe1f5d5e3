namespace ZENTANOR.Common.Shared
{
	/// <summary>
	/// 长度计量单位换算
	/// </summary>
	public class UnitConverter
	{
		/// <summary>
		/// 毫米转换为点
		/// </summary>
		/// <param name="dMM">毫米</param>
		/// <returns>点</returns>
		static public double MMToPoint(double dMM)
		{
			// There are 72 points and 25.4 mm per inch, so 10 mm is about 28.35 points.
			return dMM * 72.0 / 25.4;
		}
		
		/// <summary>
		/// 点转换为毫米
		/// </summary>
		/// <param name="dPoint">点</param>
		/// <returns>毫米</returns>
		static public double PointToMM(double dPoint)
		{
			// The inverse of MMToPoint: 72 points give 25.4 mm.
			return dPoint * 25.4 / 72.0;
		}
		
		/// <summary>
		/// 英寸转换为点
		/// </summary>
		/// <param name="dInch">英寸</param>
		/// <returns>点</returns>
		static public double InchToPoint(double dInch)
		{
			return dInch * 72.0;
		}

		/// <summary>
		/// 点转换为英寸
		/// </summary>
		/// <param name="dPoint">点</param>
		/// <returns>英寸</returns>
		static public double PointToInch(double dPoint)
		{
			return dPoint / 72;
		}

		/// <summary>
		/// 英寸与毫米单位转换
		/// </summary>
		/// <param name="dInch"></param>
		/// <returns></returns>
		static public double InchToMM(double dInch)
		{
			// 2 inches give 50.8 mm.
			return dInch * 25.4;
		}

		/// <summary>
		/// 毫米转换为英寸
		/// </summary>
		/// <param name="dMM"></param>
		/// <returns></returns>
		static public double MMToInch(double dMM)
		{
			return dMM / 25.4;
		}
	}
}
