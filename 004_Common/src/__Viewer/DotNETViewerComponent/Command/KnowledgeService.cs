/*
 * Links the UI to the knowledge-library and standard tables in SQLite, turning DataTable rows into
 * KnowledgeLibraryData and StandardData objects and turning objects and id lists back into
 * data-layer calls. Adding or updating a library entry first looks up a matching entry and refuses
 * to change it when its IsLocking value is 1, giving the reason through errMessage. Id lists for
 * locking and deleting are flattened into one comma-separated string before they reach
 * SQLiteDataAccess. The class keeps no state.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZENTANOR.Common.PSee;
using ZENTANOR.Common.Shared;

namespace DotNETViewerComponent
{
    public class KnowledgeService
    {
        #region  书眉知识库
        /// <summary>
        /// 获取知识库编码信息
        /// </summary>
        /// <returns></returns>
        public static List<KnowledgeLibraryData> GetKnowledgeLibraryDatas()
        {
            List<KnowledgeLibraryData> listData = new List<KnowledgeLibraryData>();
            DataTable dt = SQLiteDataAccess.GetKnowledgeLibraryDatas();
            // A null table yields an empty list rather than null, so callers can enumerate the
            // result directly.
            if (dt != null)
            {
                // Each row becomes one object, in the order the table returns them.
                listData.AddRange(dt.Rows.Cast<DataRow>().Select(dr => KnowledgeLibraryData.CreateData(dr)));
            }
            return listData;
        }

        /// <summary>
        /// 添加知识库编码信息
        /// </summary>
        /// <param name="data"></param>
        /// <param name="errMessage"></param>
        /// <returns></returns>
        public static bool AddKnowledgeLibraryDataRow(KnowledgeLibraryData data, out string errMessage)
        {
            // errMessage stays empty on every path except the locked one.
            errMessage = string.Empty;
            KnowledgeLibraryData oldData = null;
            #region 判断条文css是否存在，存在则修改
            // The lookup uses title, standard and clause, not GuId. If a second add with the same
            // three values finds the first row unlocked, that row is updated under its existing
            // GuId instead of a second row being inserted.
            DataTable dt = SQLiteDataAccess.GetKnowledgeLibrary(data.TitleName, data.GuiFan, data.TiaoCi);
            if (dt != null && dt.Rows.Count > 0)
            {
                oldData = KnowledgeLibraryData.CreateData(dt.Rows[0]);
            }
            if (oldData != null)
            {
                // Any IsLocking value other than 1, including 0, counts as unlocked.
                if (oldData.IsLocking != 1)
                {
                    // The existing row keeps its GuId; data.GuId is not used on this path.
                    return SQLiteDataAccess.UpdateKnowledgeLibraryDataRow(oldData.GuId, data.TitleName, data.GuiFan, data.TiaoCi, data.Content, data.Rtf, data.DarwingName, data.DataType, data.TitleGuId);
                }
                else
                {
                    errMessage = "当前条文数据已被锁定，无法重复添加";
                    return false;
                }
            }
            #endregion
            // Reached only when no matching row was found. The new id comes from
            // PubMethod.GuidTo16String and is not written back to data.GuId, so the caller's
            // object does not receive it.
            return SQLiteDataAccess.AddKnowledgeLibraryDataRow(PubMethod.GuidTo16String(), data.TitleName, data.GuiFan, data.TiaoCi, data.Content, data.Rtf, data.DarwingName, data.DataType, data.TitleGuId);
        }

        /// <summary>
        /// 修改知识库编码信息
        /// </summary>
        /// <param name="data"></param>
        /// <param name="errMessage"></param>
        /// <returns></returns>
        public static bool UpdateKnowledgeLibraryDataRow(KnowledgeLibraryData data, out string errMessage)
        {
            errMessage = string.Empty;
            KnowledgeLibraryData oldData = null;
            #region 判断条文css是否存在，存在则修改
            // This overload also passes data.GuId, and only the first returned row is used.
            DataTable dt = SQLiteDataAccess.GetKnowledgeLibrary(data.GuId, data.TitleName, data.GuiFan, data.TiaoCi);
            if (dt != null && dt.Rows.Count > 0)
            {
                oldData = KnowledgeLibraryData.CreateData(dt.Rows[0]);
            }
            if (oldData != null)
            {
                if (oldData.IsLocking != 1)
                {
                    // The row under data.GuId is deleted before the matching row is updated under
                    // oldData.GuId. The delete's result is not checked, so the method's return
                    // value reflects the update alone.
                    SQLiteDataAccess.DeleteKnowledgeLibraryDataRow(data.GuId);
                    return SQLiteDataAccess.UpdateKnowledgeLibraryDataRow(oldData.GuId,
                data.TitleName, data.GuiFan, data.TiaoCi, data.Content, data.Rtf, data.DarwingName, data.DataType, data.TitleGuId);
                }
                else
                {
                    errMessage = "当前条文数据已被锁定，无法重复添加";
                    return false;
                }
            }
            #endregion
            // With no match, the row is updated in place under the caller's own GuId.
            return SQLiteDataAccess.UpdateKnowledgeLibraryDataRow(data.GuId,
                data.TitleName, data.GuiFan, data.TiaoCi, data.Content, data.Rtf, data.DarwingName, data.DataType, data.TitleGuId);
        }

        /// <summary>
        /// 修改知识库锁定状态
        /// </summary>
        /// <param name="guidList"></param>
        /// <param name="isLocking"></param>
        /// <returns></returns>
        public static bool UpdateKnowledgeIsLocking(List<string> guidList, int isLocking)
        {
            // guidList is joined with commas, so ["a1","b2"] becomes "a1,b2". An empty list sends
            // an empty string, and a null list makes string.Join throw ArgumentNullException.
            return SQLiteDataAccess.UpdateKnowledgeIsLocking(string.Join(",", guidList), isLocking);
        }

        /// <summary>
        /// 删除知识库编码信息
        /// </summary>
        /// <param name="guidList"></param>
        /// <returns></returns>
        public static bool DeleteKnowledgeLibraryDataRow(List<string> guidList)
        {
            // Uses the same comma-joined id form as UpdateKnowledgeIsLocking.
            return SQLiteDataAccess.DeleteKnowledgeLibraryDataRow(string.Join(",", guidList));
        }

        /// <summary>
        /// 删除所有知识库编码信息
        /// </summary>
        /// <returns></returns>
        public static bool DeleteKnowledgeLibraryDataAll()
        {
            return SQLiteDataAccess.DeleteKnowledgeLibraryDataAll();
        }
        #endregion

        #region 规范模块
        /// <summary>
        /// 获取规范
        /// </summary>
        /// <returns></returns>
        public static List<StandardData> GetStandardAll()
        {
            List<StandardData> listData = new List<StandardData>();
            DataTable dt = SQLiteDataAccess.GetStandardAll();
            // A null table and an empty table both give an empty list.
            if (dt != null && dt.Rows.Count > 0)
            {
                listData.AddRange(dt.Rows.Cast<DataRow>().Select(dr => StandardData.CreateData(dr)));
            }
            return listData;
        }
        /// <summary>
        /// 获取指定规范数据
        /// </summary>
        /// <param name="strStandard"></param>
        /// <returns></returns>
        public static StandardData GetStandardData(string strStandard)
        {
            DataTable dt = SQLiteDataAccess.GetStandardData(strStandard);
            if (dt != null && dt.Rows.Count > 0)
            {
                return StandardData.CreateData(dt.Rows[0]);
            }
            // Unlike the list getters, a missing standard yields null, so callers must check the
            // result.
            return null;
        }
        /// <summary>
        /// 添加规范
        /// </summary>
        /// <param name="data"></param>
        /// <param name="errMessage"></param>
        /// <returns></returns>
        public static bool AddStandardData(StandardData data, out string errMessage)
        {
            // Only a null GuId is replaced; an empty string is kept. The generated id is written
            // back into the caller's object, so after the call data.GuId holds the key that was
            // sent.
            if (data.GuId == null)
            { 
                data.GuId = PubMethod.GuidTo16String();
            }
            // errMessage is filled by the data layer, not here.
            return SQLiteDataAccess.AddStandardData(data.GuId, data.Standard, out errMessage);
        }
        /// <summary>
        /// 修改规范
        /// </summary>
        /// <param name="data"></param>
        /// <param name="errMessage"></param>
        /// <returns></returns>
        public static bool UpdateStandardData(StandardData data, out string errMessage)
        {
            // GuId is passed as given, and no id is generated on update.
            return SQLiteDataAccess.UpdateStandardData(data.GuId, data.Standard, out errMessage);
        }
        /// <summary>
        /// 删除规范
        /// </summary>
        /// <param name="guidList"></param>
        /// <returns></returns>
        public static bool DeleteStandardData(List<string> guidList)
        {
            // Ids are joined with commas, as in DeleteKnowledgeLibraryDataRow.
            return SQLiteDataAccess.DeleteStandardData(string.Join(",", guidList));
        }

        #endregion
    }
}
