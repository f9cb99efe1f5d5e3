/*
 * Maps one settings row of a DataTable onto a plain object whose four values stay as trimmed
 * strings. CreateData reads each column by the name held in the nested Properties class, so a
 * renamed column needs only that class changed. A null row yields an object whose properties all
 * stay null.
 */
using System;
using System.Data;

namespace DotNETViewerComponent
{
    public class BirdViewSettingData
    {
        /// <summary>
        /// 默认缩略图显示
        /// </summary>
        public string CellCount { get; set; }
        /// <summary>
        /// 默认显示主视图
        /// </summary>
        public string MainViewCellCount { get; set; }
        /// <summary>
        /// 左界面是否为Y型
        /// </summary>
        public string IsYtype { get; set; }
        /// <summary>
        /// 右界面是否为Y型
        /// </summary>
        public string IsMainViewYtype { get; set; }
        /// <summary>
        /// 得到数据实体
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>数据实体对象</returns>
        public static BirdViewSettingData CreateData(DataRow dr)
        {
            // The object is created before the null check, so callers always get an instance and
            // never null.
            BirdViewSettingData entity = new BirdViewSettingData();

            if (dr != null)
            {
                // A DBNull cell becomes an empty string through ToString. A column absent from the
                // table makes the DataRow indexer throw ArgumentException.
                entity.CellCount = dr[Properties.CellCount].ToString().Trim();
                entity.MainViewCellCount = dr[Properties.MainViewCellCount].ToString().Trim();
                entity.IsYtype = dr[Properties.IsYtype].ToString().Trim();
                entity.IsMainViewYtype = dr[Properties.IsMainViewYtype].ToString().Trim();
            }

            return entity;
        }

        /// <summary>
        /// 属性名定义
        /// </summary>
        public static class Properties
        {
            public static readonly string CellCount = "CellCount";
            public static readonly string MainViewCellCount = "MainViewCellCount";
            public static readonly string IsYtype = "IsYtype";
            public static readonly string IsMainViewYtype = "IsMainViewYtype";
        }
    }
}
