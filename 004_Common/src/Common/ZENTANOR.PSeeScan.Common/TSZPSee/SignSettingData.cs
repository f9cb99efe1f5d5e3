/*
 * Maps one DataRow of signature placement settings onto an object. Page category, image name,
 * client window size, position and rotation are kept as trimmed strings, and DataOrder is the only
 * value converted to an integer. Column names come from the nested Properties constants.
 */
using System;
using System.Data;



namespace ZENTANOR.Common.PSee
{
    public class SignSettingData
    {
        public string PageCategory { get; set; }
        public string SignImageName { get; set; }
        public string WinClientWidth { get; set; }
        public string WinClientHeight { get; set; }
        public string LocationX { get; set; }
        public string LocationY { get; set; }
        public string Rotate { get; set; }
        public int DataOrder { get; set; }

        public static SignSettingData CreateData(DataRow dr)
        {
            SignSettingData clsInfo = new SignSettingData();

            // With a null row every string stays null and DataOrder stays 0.
            if (dr != null)
            {
                // Each string column goes through ToString and Trim, so surrounding whitespace is
                // dropped and a DBNull value becomes an empty string, not null; size, location and
                // rotation are not parsed as numbers here.
                clsInfo.PageCategory = dr[SignSettingData.Properties.PageCategory].ToString().Trim();
                clsInfo.SignImageName = dr[SignSettingData.Properties.SignImageName].ToString().Trim();
                clsInfo.WinClientWidth = dr[SignSettingData.Properties.WinClientWidth].ToString().Trim();
                clsInfo.WinClientHeight = dr[SignSettingData.Properties.WinClientHeight].ToString().Trim();
                clsInfo.LocationX = dr[SignSettingData.Properties.LocationX].ToString().Trim();
                clsInfo.LocationY = dr[SignSettingData.Properties.LocationY].ToString().Trim();
                clsInfo.Rotate = dr[SignSettingData.Properties.Rotate].ToString().Trim();
                // DBNull gives 0; any other value goes through Convert.ToInt32, so a stored "3"
                // gives 3, while text that is not a number, such as "abc", throws a
                // FormatException.
                clsInfo.DataOrder = dr[SignSettingData.Properties.DataOrder].Equals(DBNull.Value) ? 0 : Convert.ToInt32(dr[SignSettingData.Properties.DataOrder]);
            }

            return clsInfo;
        }


        #region Properties
        public static class Properties
        {
            public static readonly string PageCategory = "PageCategory";
            public static readonly string SignImageName = "SignImageName";
            public static readonly string WinClientWidth = "WinClientWidth";
            public static readonly string WinClientHeight = "WinClientHeight";
            public static readonly string LocationX = "LocationX";
            public static readonly string LocationY = "LocationY";
            public static readonly string Rotate = "Rotate";
            public static readonly string DataOrder = "DataOrder";
            
        }
        #endregion Properties
    }
}
