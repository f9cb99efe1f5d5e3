/*
 * Wraps SQLiteDataAccess for annotation storage. Query methods turn each DataTable it returns into
 * CommentTitleData, SerializeAnnotationData or AnnotStartAndStopData objects, one per row. Add,
 * update and delete methods pass their arguments through and return its bool result. Null tables
 * are absorbed, so the list queries return an empty list rather than null. Saving an annotation
 * flattens a SerializeAnnotationData into one pre-quoted value string, joining the vertex lists
 * with commas and doubling single quotes. GetAnnotationDataList loads the titles, annotations and
 * start/stop markers for one file path in a single call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ZENTANOR.Common.PSee;


namespace DotNETViewerComponent
{
    /// <summary>
    /// 注释数据服务类
    /// </summary>
    public class AnnotationService
    {
        #region Common
        /// <summary>
        /// 创建后篇类数据库
        /// </summary>
        /// <param name="path">路径</param>
        /// <returns></returns>
        public static bool CreateAnnotationsDB(string path)
        {
            return SQLiteDataAccess.CreateAnnotationsDB(path);
        }
        #endregion

        #region 查询数据
        /// <summary>
        /// 获取标题数据
        /// </summary>
        /// <returns></returns>
        public static List<CommentTitleData> GetCommentTitleData()
        {
            // A null table leaves this list empty, so callers get an empty list instead of null.
            List<CommentTitleData> dataList = new List<CommentTitleData>();
            DataTable dt = SQLiteDataAccess.GetCommentTitleData();
            if (null != dt)
                dataList.AddRange(dt.Rows.Cast<DataRow>().Select(dr => CommentTitleData.CreateData(dr)));

            return dataList;
        }

        /// <summary>
        /// 获取后篇信息
        /// </summary>
        /// <returns></returns>
        public static List<SerializeAnnotationData> GetAnnotationDatas()
        {
            List<SerializeAnnotationData> dataList = new List<SerializeAnnotationData>();
            DataTable dt = SQLiteDataAccess.GetAnnotationDatas();
            if (null != dt)
                dataList.AddRange(dt.Rows.Cast<DataRow>().Select(dr => SerializeAnnotationData.CreateData(dr)));

            return dataList;
        }

        /// <summary>
        /// 获取标记开始结束标识
        /// </summary>
        /// <returns></returns>
        public static AnnotStartAndStopData GetAnnotStartAndStopData()
        {
            // Only the first row is read. With no table or no rows a newly constructed default
            // object is returned, so this method does not return null.
            DataTable dt = SQLiteDataAccess.GetAnnotStartAndStopData();
            if (null != dt && dt.Rows.Count > 0)
            {
                return AnnotStartAndStopData.CreateData(dt.Rows[0]);
            }
            return new AnnotStartAndStopData();
        }


        /// <summary>
        /// 根据标题名称获取注释的数据
        /// </summary>
        /// <param name="strTitelName"></param>
        /// <returns></returns>
        public List<SerializeAnnotationData> GetAnnotationDatas(string strTitelName)
        {
            // Unlike the other query methods this overload is an instance method and needs an
            // AnnotationService object. Otherwise it mirrors the parameterless version, passing
            // the title name to the data layer.
            List<SerializeAnnotationData> dataList = new List<SerializeAnnotationData>();
            DataTable dt = SQLiteDataAccess.GetAnnotationDatas(strTitelName);
            if (null != dt)
                dataList.AddRange(dt.Rows.Cast<DataRow>().Select(dr => SerializeAnnotationData.CreateData(dr)));

            return dataList;
        }
        /// <summary>
        /// 根据标题名称查询数据
        /// </summary>
        /// <param name="strTitelName"></param>
        /// <returns></returns>
        public static CommentTitleData GetCommentTitleData(string strTitelName)
        {
            DataTable dt = SQLiteDataAccess.GetCommentTitleData(strTitelName);
            if (null != dt)
                return dt.Rows.Cast<DataRow>().Select(dr => CommentTitleData.CreateData(dr)).FirstOrDefault();

            return null;
        }

        /// <summary>
        /// 查询的标题是否存在
        /// </summary>
        /// <param name="strGuId"></param>
        /// <param name="strTitelName"></param>
        /// <returns></returns>
        public static bool WhetherTheQueryTitleexists(string strGuId, string strTitelName)
        {
            return SQLiteDataAccess.WhetherTheQueryTitleexists(strGuId, strTitelName);
        }
        #endregion

        #region 添加数据
        /// <summary>
        /// 添加CommentTitleData
        /// </summary>
        /// <param name="titelName">标题名称</param>
        /// <param name="strTitleNumber">标题编号</param>
        /// <param name="strDataOrder">顺序号</param>
        /// <returns></returns>
        public static bool AddCommentTitleData(string titelName, string strTitleNumber, string strDataOrder)
        {
            return SQLiteDataAccess.AddCommentTitleData(titelName, strTitleNumber, strDataOrder);
        }

        /// <summary>
        /// 添加SerializeAnnotationData
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static bool AddSerializeAnnotationData(SerializeAnnotationData data)
        {
            // Converts the object into one string of single-quoted, comma-separated values, which
            // is the only argument handed to the data layer.
            bool result = false;
            string verticesX = string.Empty;
            string verticesY = string.Empty;

            if (null != data.Vertices_X)
            {
                // Joins the X coordinates with commas and drops the trailing one, so 1, 2 and 3
                // become "1,2,3". An empty list leaves the string empty because the length check
                // skips the Substring.
                data.Vertices_X.ForEach(x => { verticesX += x + ","; });
                if (verticesX.Length > 0)
                    verticesX = verticesX.Substring(0, verticesX.Length - 1);
            }
            // The Y coordinates are joined the same way; a null list stays an empty string.
            if (null != data.Vertices_Y)
            {
                data.Vertices_Y.ForEach(x => { verticesY += x + ","; });
                if (verticesY.Length > 0)
                    verticesY = verticesY.Substring(0, verticesY.Length - 1);
            }

            // The Rtf text is escaped by hand instead of through EscapeSqlText: single quotes are
            // doubled once and NUL characters are removed. It is not escaped again below, because
            // that would double the quotes a second time.
            string r = data.Rtf;//替换'会不能查找到数据的问题
            r = r.Replace("'", "''");
            r = r.Replace("\0", "");
            // Values are positional. Each field becomes a quoted piece, and the pieces are joined
            // with "', '", so the whole string opens and closes with a single quote. Inserting or
            // reordering a field shifts every value after it. HasFill is converted with ToString
            // before escaping.
            result=SQLiteDataAccess.AddSerializeAnnotationData('\'' + EscapeSqlText(data.Sort) + "', '" + EscapeSqlText(data.PDFName) + "', '" + EscapeSqlText(data.PDFPath) + "', '" + EscapeSqlText(data.FileHashCode)
                + "', '" + EscapeSqlText(data.TypeName) + "', '" + EscapeSqlText(data.TypeContent) + "', '" + EscapeSqlText(data.DataOrder) + "', '" + EscapeSqlText(data.GuiFan) + "', '" + EscapeSqlText(data.TiaoCi)
                + "', '" + EscapeSqlText(data.IsFromFile) + "', '" + EscapeSqlText(data.PageNum) + "', '" + EscapeSqlText(data.index) + "', '" + EscapeSqlText(data.Subtype)
                + "', '" + EscapeSqlText(data.Title) + "', '" + EscapeSqlText(data.Contents) + "', '" + r + "', '" + EscapeSqlText(data.GuId)
                + "', '" + EscapeSqlText(data.Bottom) + "', '" + EscapeSqlText(data.Height) + "', '" + EscapeSqlText(data.Left) + "', '" + EscapeSqlText(data.LLx)
                + "', '" + EscapeSqlText(data.LLy) + "', '" + EscapeSqlText(data.Right) + "', '" + EscapeSqlText(data.RoundedHeight) + "', '" + EscapeSqlText(data.RoundedWidth)
                + "', '" + EscapeSqlText(data.Top) + "', '" + EscapeSqlText(data.URx) + "', '" + EscapeSqlText(data.URy) + "', '" + EscapeSqlText(data.Width)
                + "', '" + EscapeSqlText(data.StartPoint_H) + "', '" + EscapeSqlText(data.StartPoint_V) + "', '" + EscapeSqlText(data.EndPoint_H) + "', '" + EscapeSqlText(data.EndPoint_V)
                + "', '" + EscapeSqlText(verticesX) + "', '" + EscapeSqlText(verticesY) + "', '" + EscapeSqlText(data.Scribbles)
                + "', '" + EscapeSqlText(data.ForeColor_A) + "', '" + EscapeSqlText(data.ForeColor_R) + "', '" + EscapeSqlText(data.ForeColor_G) + "', '" + EscapeSqlText(data.ForeColor_B)
                + "', '" + EscapeSqlText(data.InteriorColor_A) + "', '" + EscapeSqlText(data.InteriorColor_R) + "', '" + EscapeSqlText(data.InteriorColor_G) + "', '" + EscapeSqlText(data.InteriorColor_B)
                + "', '" + EscapeSqlText(data.TextColor_A) + "', '" + EscapeSqlText(data.TextColor_R) + "', '" + EscapeSqlText(data.TextColor_G) + "', '" + EscapeSqlText(data.TextColor_B)
                + "', '" + EscapeSqlText(data.HasFill.ToString()) + "', '" + EscapeSqlText(data.FontFace) + "', '" + EscapeSqlText(data.FontSize) + '\'');

            return result;
        }

        /// <summary>
        /// 将值转换为SQL字符串字面量内容（单引号加倍）
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlText(object value)
        {
            // Null becomes an empty string rather than the text null. Any other value is converted
            // with ToString and has each single quote doubled, so it's becomes it''s.
            return null == value ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 添加标记开始结束标识
        /// </summary>
        /// <returns></returns>
        public static bool UpdateAnnotAnnotStartAndStopData(string annotStartNum, string annotStart, string annotStopNum, string annotStop)
        {
            return SQLiteDataAccess.UpdateAnnotStartAndStopData(annotStartNum, annotStart, annotStopNum, annotStop);
        }
        #endregion

        #region 修改数据
        /// <summary>
        /// 修改标题
        /// </summary>
        /// <param name="strGuId"></param>
        /// <param name="strTitelName">标题名称</param>
        /// <param name="strTitleNumber">标题编号</param>
        /// <param name="strDataOrder"></param>
        /// <param name="titelNameUsedBefore">之前的标题名称</param>
        /// <returns></returns>
        public static bool UpdateCommentTitleData(string strGuId, string strTitelName, string strTitleNumber, int strDataOrder, string titelNameUsedBefore)
        {
            // The GuId, the new title name and number, the order value and the previous title name
            // all go to the data layer together.
            return SQLiteDataAccess.UpdateCommentTitleData(strGuId, strTitelName, strTitleNumber, strDataOrder, titelNameUsedBefore);
        }

        #endregion

        #region 删除数据

        /// <summary>
        /// 删除删除所有SerializeAnnotation数据
        /// </summary>
        /// <returns></returns>
        public static bool DeleteAllSerializeAnnotationData()
        {
            return SQLiteDataAccess.DeleteAllSerializeAnnotationData();
        }

        /// <summary>
        /// 删除根据标题删除数据
        /// </summary>
        /// <param name="strGuId"></param>
        /// <returns></returns>
        public static bool DeleteCommentTitleData(string strGuId)
        {
            return SQLiteDataAccess.DeleteCommentTitleData(strGuId);
        }
        #endregion

        /// <summary>
        /// 获取后篇数据
        /// </summary>
        /// <param name="strFilePath"></param>
        /// <returns></returns>
        public static AnnotationsData GetAnnotationDataList(string strFilePath)
        {
            // The three lists keep whatever AnnotationsData sets by default unless the data layer
            // returns exactly three tables.
            AnnotationsData data = new AnnotationsData();
            DataTable[] dts = null;
            dts = SQLiteDataAccess.GetAnnotationDataList(strFilePath);
            // Expects three tables in a fixed order: index 0 holds annotations, index 1 titles and
            // index 2 start/stop markers. Any other count returns the default result.
            if (null != dts && dts.Length == 3)
            {
                DataTable dt0 = dts[1];
                if (null != dt0)
                {
                    data.CommentTitleDataList = new List<CommentTitleData>();
                    data.CommentTitleDataList.AddRange(dt0.Rows.Cast<DataRow>().Select(dr => CommentTitleData.CreateData(dr)));
                }
                else
                {
                    // A missing title table stops loading at once, so the annotation and marker
                    // lists are not filled even if their tables exist.
                    return data;
                }

                DataTable dt1 = dts[0];
                if (null != dt1)
                {
                    data.SerializeAnnotationDataList = new List<SerializeAnnotationData>();
                    data.SerializeAnnotationDataList.AddRange(dt1.Rows.Cast<DataRow>().Select(dr => SerializeAnnotationData.CreateData(dr)));
                }

                // Every marker row is kept here, unlike GetAnnotStartAndStopData, which reads only
                // the first row.
                DataTable dt3 = dts[2];
                if (null != dt3)
                {
                    data.AnnotStartAndStopDataList = new List<AnnotStartAndStopData>();
                    data.AnnotStartAndStopDataList.AddRange(dt3.Rows.Cast<DataRow>().Select(dr => AnnotStartAndStopData.CreateData(dr)));
                }
            }
            return data;
        }
    }
}
