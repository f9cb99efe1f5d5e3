/*
 * Builds a comment-title object from a DataRow, with the nested Properties class naming the
 * columns read. CreateData copies four trimmed strings and parses the order as an integer.
 * ToString returns the title name, and Equals treats two titles as the same when their GuId
 * strings match.
 */
using System;
using System.Data;

namespace DotNETViewerComponent
{
    public class CommentTitleData
    {
        /// <summary>
        /// 主体ID
        /// </summary>
        public string GuId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string TitleName { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public string TitleNumber { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public string TitleType { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public int DataOrder { get; set; }
        #region
        /// <summary>
        /// 得到数据实体
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>数据实体对象</returns>
        public static CommentTitleData CreateData(DataRow dr)
        {
            CommentTitleData entity = new CommentTitleData();

            if (dr != null)
            {
                entity.GuId = dr[Properties.GuId].ToString().Trim();
                entity.TitleName = dr[Properties.TitleName].ToString().Trim();
                entity.TitleNumber = dr[Properties.TitleNumber].ToString().Trim();
                entity.TitleType = dr[Properties.TitleType].ToString().Trim();
                // int.Parse throws FormatException on an empty or non-numeric cell, and a DBNull
                // value is such a cell because its ToString gives an empty string. A value such as
                // " 3 " becomes 3 after Trim.
                entity.DataOrder = int.Parse(dr[Properties.DataOrder].ToString().Trim());
            }

            return entity;
        }

        public override string ToString()
        {
            return this.TitleName;
        }

        public override bool Equals(object obj)
        {
            CommentTitleData model = obj as CommentTitleData;
            if (model == null)
                return false;
            // The comparison is ordinal and case-sensitive on GuId alone, so the other fields may
            // differ. An instance built from a null row has a null GuId, and this call then throws
            // NullReferenceException.
            return this.GuId.Equals(model.GuId);
        }
        #endregion
        /// <summary>
        /// 属性名定义
        /// </summary>
        public static class Properties
        {
            public static readonly string GuId = "GuId";
            public static readonly string TitleName = "TitelName";
            public static readonly string TitleNumber = "TitleNumber";
            public static readonly string TitleType = "CommentTitleType";
            public static readonly string DataOrder = "DataOrder";
        }
    }
}
