/*
 * Turns a DataRow into a knowledge-library entry and exposes a lock image chosen from a pair of
 * resources. CreateData reads every column by the name in the nested Properties class and trims
 * the text fields. It also rewrites two RTF escape sequences in the rich text and parses the lock
 * flag as an integer. GuId has no setter, and CreateData writes the backing field directly, so it
 * is the only way to give GuId a value. Instances built any other way keep a null GuId.
 */
using System;
using System.Data;
using System.Drawing;

namespace DotNETViewerComponent
{
    public class KnowledgeLibraryData
    {
        /// <summary>
        /// 主体ID
        /// </summary>
        private string _guId;
        public string GuId
        {
            get { return _guId; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string TitleName { get; set; }
        /// <summary>
        /// 规范
        /// </summary>
        public string GuiFan { get; set; }
        /// <summary>
        /// 条次
        /// </summary>
        public string TiaoCi { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// 富文本内容
        /// </summary>
        public string Rtf { get; set; }
        /// <summary>
        /// 锁定图标
        /// </summary>
        public int IsLocking { get; set; }
        /// <summary>
        /// 目录主体ID
        /// </summary>
        public string TitleGuId { get; set; }
        /// <summary>
        /// 图纸名称
        /// </summary>
        public string DarwingName { get; set; }
        /// <summary>
        /// 数据类型 1为目录数据
        /// </summary>
        public string DataType { get; set; }


        /// <summary>
        ///锁定图标图片
        /// </summary>
        public Image LockingImage
        {
            get
            {
                // Only the exact value 1 selects resource _40. Both 0, the value a blank cell
                // gets, and any other number such as 2 select _41.
                if (IsLocking == 1)
                {
                    return global::DotNETViewerComponent.Properties.Resources._40;
                }
                else
                {
                    return global::DotNETViewerComponent.Properties.Resources._41;
                }
            }
        }

        /// <summary>
        /// 得到数据实体
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>数据实体对象</returns>
        public static KnowledgeLibraryData CreateData(DataRow dr)
        {
            KnowledgeLibraryData entity = new KnowledgeLibraryData();

            if (dr != null)
            {
                entity._guId = dr[Properties.GuId].ToString().Trim();
                entity.TitleName = dr[Properties.TitleName].ToString().Trim();
                entity.GuiFan = dr[Properties.GuiFan].ToString().Trim();
                entity.TiaoCi = dr[Properties.TiaoCi].ToString().Trim();
                entity.Content = dr[Properties.Content].ToString().Trim();
                entity.Rtf = dr[Properties.Rtf].ToString().Trim();
                // The two Replace calls run after Trim and turn each literal \'3c and \'3e escape
                // in the RTF text into ( and ) respectively. Other escapes are left as they are.
                entity.Rtf = entity.Rtf.Replace("\\'3c", "(");
                entity.Rtf = entity.Rtf.Replace("\\'3e", ")");
                // The lock flag is read without Trim. int.Parse still accepts surrounding spaces,
                // so " 1 " parses to 1, but a non-numeric value such as "yes" throws
                // FormatException.
                string ssLockng = dr[Properties.IsLocking].ToString();
                if (!string.IsNullOrEmpty(ssLockng) || ssLockng.Length > 0)
                {
                    entity.IsLocking = int.Parse(ssLockng);
                }
                else
                {
                    // A DBNull cell reaches this branch because its ToString is an empty string. A
                    // missing flag therefore counts as 0, and LockingImage returns _41.
                    entity.IsLocking = 0;
                }
                // These last three columns must also exist in the table, or the indexer throws
                // ArgumentException before the entity is returned.
                entity.TitleGuId = dr[Properties.TitleGuId].ToString().Trim();
                entity.DarwingName = dr[Properties.DarwingName].ToString().Trim();
                entity.DataType = dr[Properties.DataType].ToString().Trim();
            }

            return entity;
        }

        /// <summary>
        /// 属性名定义
        /// </summary>
        public static class Properties
        {
            public static readonly string GuId = "GuId";
            public static readonly string TitleName = "TitleName";
            public static readonly string GuiFan = "GuiFan";
            public static readonly string TiaoCi = "TiaoCi";
            public static readonly string Content = "Content";
            public static readonly string Rtf = "Rtf";
            public static readonly string IsLocking = "IsLocking";
            /// <summary>
            /// 目录主体ID
            /// </summary>
            public static readonly string TitleGuId = "TitleGuId";
            /// <summary>
            /// 图纸名称
            /// </summary>
            public static readonly string DarwingName = "DarwingNmae";
            /// <summary>
            /// 数据类型 1为目录数据
            /// </summary>
            public static readonly string DataType = "DataType"; 
        }
    }
}
