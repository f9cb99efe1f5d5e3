/*
 * Turns one DataRow of stored application settings into a plain object of strings plus one double.
 * It reads each column by the name held in the nested Properties class. CreateData is the only
 * place values are filled in: it copies each column, trims all text except QueryHistoryKey, and
 * parses FixedProportion as a number. The resulting object holds only strings and a double, so
 * later changes to the row are not reflected in it.
 */
using System.Data;

namespace DotNETViewerComponent
{
    /// <summary>
    /// Holds one settings record. Every member except FixedProportion is text, so flag-like values
    /// such as IsOpenLastOpenFile stay in their stored string form and callers must interpret them.
    /// </summary>
    public class AppSettingData
    {
        #region 公共方法

        /// <summary>
        /// 根据给定的DataRow创建对象
        /// </summary>
        public static AppSettingData CreateData(DataRow dr)
        {
            // A null row yields this fresh object unchanged: all strings null and FixedProportion
            // 0.
            AppSettingData data = new AppSettingData();
            if (dr != null)
            {
                // Column names come from Properties, and several differ from the property names;
                // e.g. OpendDirectorys reads the "OpenedDirectory" column and FileOpenHistory
                // reads "FileOpenHistoryStr". The row's table must contain every listed column,
                // because indexing a DataRow by an unknown name throws. A DBNull value becomes an
                // empty string through ToString.
                data.OpendDirectorys = dr[Properties.OpendDirectorys].ToString().Trim();
                data.LastSeleteDirectory = dr[Properties.LastSeleteDirectory].ToString().Trim();
                data.LastOpenFile = dr[Properties.LastOpenFile].ToString().Trim();
                data.IsOpenLastOpenFile = dr[Properties.IsOpenLastOpenFile].ToString().Trim();
                data.FileOpenHistory = dr[Properties.FileOpenHistory].ToString().Trim();
                data.DefaultSpecs = dr[Properties.DefaultSpecs].ToString().Trim();
                data.FormTextAnnotation = dr[Properties.FormTextAnnotation].ToString().Trim();
                data.SaveAnnotPath = dr[Properties.SaveAnnotPath].ToString().Trim();
                data.AnnotSpec = dr[Properties.AnnotSpec].ToString().Trim();
                data.RepositoryStoragePath = dr[Properties.RepositoryStoragePath].ToString().Trim();
                // Only an empty or DBNull value is skipped, which leaves FixedProportion at 0. Any
                // other text goes to double.Parse, which uses the current culture's number format
                // and throws FormatException on non-numeric text; e.g. "0.5" in a culture using a
                // dot separator gives 0.5.
                if (!string.IsNullOrEmpty(dr[Properties.FixedProportion].ToString()))
                {
                    data.FixedProportion = double.Parse(dr[Properties.FixedProportion].ToString());
                }
                // Unlike the other text columns, this value is not trimmed, so leading or trailing
                // spaces are kept.
                data.QueryHistoryKey = dr[Properties.QueryHistoryKey].ToString();
                data.ProportionsUnit = dr[Properties.ProportionsUnit].ToString().Trim();
                data.DrawingLabel = dr[Properties.DrawingLabel].ToString().Trim();
                data.AnnotTypes = dr[Properties.AnnotTypes].ToString().Trim();
            }
            // The returned object is never null, even when the row is null.
            return data;
        }

        #endregion

        #region Public 属性

        /// <summary>
        /// 打开过的目录
        /// </summary>
        public string OpendDirectorys { get; set; }

        /// <summary>
        /// 上一次选取的目录
        /// </summary>
        public string LastSeleteDirectory { get; set; }

        /// <summary>
        /// 上一次打开的文件
        /// </summary>
        public string LastOpenFile { get; set; }

        /// <summary>
        /// 是否打开上一次打开的文件
        /// </summary>
        public string IsOpenLastOpenFile { get; set; }

        /// <summary>
        /// 打开过的文件的历史记录
        /// </summary>
        public string FileOpenHistory { get; set; }

        /// <summary>
        /// 默认标准规范
        /// </summary>
        public string DefaultSpecs { get; set; }

        /// <summary>
        /// 添加文本标注
        /// </summary>
        public string FormTextAnnotation { get; set; }

        /// <summary>
        /// 保存标注路径
        /// </summary>
        public string SaveAnnotPath { get; set; }

        /// <summary>
        /// 标注规范
        /// </summary>
        public string AnnotSpec { get; set; }

        /// <summary>
        /// 仓储网存储的路径
        /// </summary>
        public string RepositoryStoragePath { get; set; }

        /// <summary>
        /// 固定比例
        /// </summary>
        public double FixedProportion { get; set; }

        /// <summary>
        /// 类型标注
        /// </summary>
        public string AnnotTypes { get; set; }

        /// <summary>
        /// 比例单位
        /// </summary>
        public string ProportionsUnit { get; set; }

        /// <summary>
        /// 绘制标签名称
        /// </summary>
        public string DrawingLabel { get; set; }

        /// <summary>
        /// 查询历史记录中的一个key
        /// </summary>
        public string QueryHistoryKey { get; set; }

        #endregion

        #region Public 属性相关常量类
        /// <summary>
        /// 属性相关常量类
        /// </summary>
        public static class Properties
        {
            /// <summary>
            /// 公开的属性
            /// </summary>
            public static readonly string OpendDirectorys = "OpenedDirectory";
            /// <summary>
            /// 公开的属性
            /// </summary>
            public static readonly string LastSeleteDirectory = "LastSeleteDirectory";
            /// <summary>
            /// 公开的属性
            /// </summary>
            public static readonly string LastOpenFile = "LastOpenFile";
            /// <summary>
            /// 公开的属性
            /// </summary>
            public static readonly string IsOpenLastOpenFile = "IsOpenLastOpenFile";
            /// <summary>
            /// 公开的属性
            /// </summary>
            public static readonly string FileOpenHistory = "FileOpenHistoryStr";
            /// <summary>
            /// 公开的属性
            /// </summary>
            public static readonly string DefaultSpecs = "DefaultSpec";
            /// <summary>
            /// 公开的属性
            /// </summary>
            public static readonly string FormTextAnnotation = "FormTextAnnotation";
            /// <summary>
            /// 公开的属性
            /// </summary>
            public static readonly string SaveAnnotPath = "AnnotationDbSavePath";
            /// <summary>
            /// 公开的属性
            /// </summary>
            public static readonly string AnnotSpec = "AnnotationSpec";
            /// <summary>
            /// 公开的属性
            /// </summary>
            public static readonly string RepositoryStoragePath = "RepositoryStoragePath";
            /// <summary>
            /// 公开的属性
            /// </summary>
            public static readonly string FixedProportion = "FixedProportion";
            /// <summary>
            /// 公开的属性
            /// </summary>
            public static readonly string AnnotTypes = "AnnotationType";
            /// <summary>
            /// 公开的属性
            /// </summary>
            public static readonly string ProportionsUnit = "ProportionsUnit";
            /// <summary>
            /// 公开的属性
            /// </summary>
            public static readonly string DrawingLabel = "DrawingLabelFilePath";
            /// <summary>
            /// 公开的属性
            /// </summary>
            public static readonly string QueryHistoryKey = "UpKeys";
        }
        #endregion
    }
}
