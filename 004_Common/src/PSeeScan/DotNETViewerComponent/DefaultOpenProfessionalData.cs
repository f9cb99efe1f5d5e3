/*
 * Holds one file entry read from a DataRow. CreateData looks up each column by the names in the
 * nested Properties class and stores every value as a trimmed string, including DataOrder, which
 * is never parsed here. A null row returns an instance whose properties stay null.
 */
using System;
using System.Data;

namespace DotNETViewerComponent
{
    public class DefaultOpenProfessionalData
    {
        /// <summary>
        /// 主体ID
        /// </summary>
        public string GuId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 路径
        /// </summary>
        public string FilePath { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public string DataOrder { get; set; }
        #region
        /// <summary>
        /// 得到数据实体
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>数据实体对象</returns>
        public static DefaultOpenProfessionalData CreateData(DataRow dr)
        {
            DefaultOpenProfessionalData entity = new DefaultOpenProfessionalData();

            if (dr != null)
            {
                // Each DBNull cell becomes an empty string, and a column absent from the table
                // makes the indexer throw ArgumentException.
                entity.GuId = dr[Properties.GuId].ToString().Trim();
                entity.FileName = dr[Properties.FileName].ToString().Trim();
                entity.FilePath = dr[Properties.FilePath].ToString().Trim();
                // DataOrder is kept as text, so sorting on it compares characters and "10" orders
                // before "9".
                entity.DataOrder = dr[Properties.DataOrder].ToString().Trim();
            }

            return entity;
        }
        #endregion
        /// <summary>
        /// 属性名定义
        /// </summary>
        public static class Properties
        {
            public static readonly string GuId = "GuId";
            public static readonly string FileName = "FileName";
            public static readonly string FilePath = "FilePath";
            public static readonly string DataOrder = "DataOrder";
        }
    }
}
