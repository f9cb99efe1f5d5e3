/*
 * Stores and reads the viewer's settings through static calls to SQLiteDataAccess. The two getters
 * turn the first row of a settings table into an AppSettingData or BirdViewSettingData object.
 * Every other method passes its arguments unchanged to the matching update call and returns that
 * call's success flag. The class keeps no state, so every read goes back to the data layer and
 * callers may use the methods in any order.
 */
using ZENTANOR.Common.PSee;
using ZENTANOR.Common.Shared;
using System.Data;

namespace DotNETViewerComponent
{
    /// <summary>
    /// All members are static except UpdateRepositoryStoragePath, which needs an AppSettingService
    /// instance to be called.
    /// </summary>
    public class AppSettingService
    {
        /// <summary>
        /// 获取AppSettingData信息
        /// </summary>
        /// <returns></returns>
        public static AppSettingData GetAppSettingData()
        {
            DataTable dt = SQLiteDataAccess.GetAppSettingData();
            // A null table and a table with no rows both mean nothing is stored yet, and they
            // yield a newly constructed AppSettingData, so callers never get null. When several
            // rows come back, only the first is read.
            if (dt != null && dt.Rows.Count > 0)
            {
                return AppSettingData.CreateData(dt.Rows[0]);
            }
            else
            {
                return new AppSettingData();
            }
        }
        /// <summary>
        /// 获取BirdViewSettingData信息
        /// </summary>
        /// <returns></returns>
        public static BirdViewSettingData GetBirdViewSettingData()
        {
            DataTable dt = SQLiteDataAccess.GetBirdViewSettingData();
            // Follows the same rule as GetAppSettingData: a missing or empty table gives a default
            // BirdViewSettingData, otherwise the first row is used.
            if (dt != null && dt.Rows.Count > 0)
            {
                return BirdViewSettingData.CreateData(dt.Rows[0]);
            }
            else
            {
                return new BirdViewSettingData();
            }
        }

        /// <summary>
        /// 更新知识库离线文件存储位置
        /// </summary>
        /// <param name="strPath">离线文件存储位置</param>
        /// <returns>成功返回true  失败返回false</returns>
        public bool UpdateRepositoryStoragePath(string strPath)
        {
            // The result is whatever the data layer reports; the path is forwarded without any
            // check here.
            return SQLiteDataAccess.UpdateRepositoryStoragePath(strPath);
        }

        /// <summary>
        /// 修改AppSettingData数据
        /// </summary>
        /// <param name="defalutSpec">默认批注规范</param>
        /// <param name="annotType">批注类型0接收模式、1主控模式</param>
        /// <param name="saveAnnotPath">保存批注路径</param>
        /// <param name="annotSpec">常用批注规范</param>
        /// <returns></returns>
        public static bool UpdateAppSettingData(string defalutSpec, string annotType, string saveAnnotPath, string annotSpec)
        {
            // annotType is a string, so the 0/1 mode is forwarded as given and not parsed; the
            // four values keep the parameter order.
            return SQLiteDataAccess.UpdateAppSettingData(defalutSpec, annotType, saveAnnotPath, annotSpec);
        }

        /// <summary>
        /// 修改图例库文件路径
        /// </summary>
        /// <param name="drawingLabelFilePath">图例库文件路径</param>
        /// <returns>成功返回true  失败返回false</returns>
        public static bool UpdateDrawingLabel(string drawingLabelFilePath)
        {
            // The path is not checked here, so an empty or missing file path is left to the data
            // layer.
            return SQLiteDataAccess.UpdateDrawingLabel(drawingLabelFilePath);
        }

        /// <summary>
        /// 修改最后保存批注位置的文件路径
        /// </summary>
        /// <returns>成功返回true  失败返回false</returns>
        public static bool UpdateLastSeleteDirectory(string lastSeleteDirectory)
        {
            return SQLiteDataAccess.UpdateLastSeleteDirectory(lastSeleteDirectory);
        }

        /// <summary>
        /// 修改默认比例尺
        /// </summary>
        /// <param name="fixedProportion"></param>
        /// <param name="proportionsUnit"></param>
        /// <returns></returns>
        public static bool FixedProportion(double fixedProportion, string proportionsUnit)
        {
            // The scale value and its unit are written together in one call, so they cannot be
            // updated separately through this class.
            return SQLiteDataAccess.FixedProportion(fixedProportion,proportionsUnit);
        }
        /// <summary>
        ///修改定位定值设置 
        /// </summary>
        /// <param name="cellCount">单元格个数</param>
        /// <param name="mainViewCellCount">单元格个数</param>
        /// <param name="isYtype">是否使用下划线样式</param>
        /// <param name="isMainViewYtype">主控模式是否使用下划线样式</param>
        /// <returns></returns>
        public static bool UpdateBirdViewSettingData(string cellCount, string mainViewCellCount, string isYtype, string isMainViewYtype)
        {
            // Both cell counts and both style flags arrive as strings and are forwarded without
            // parsing or range checks.
            return SQLiteDataAccess.UpdateBirdViewSettingData(cellCount, mainViewCellCount, isYtype, isMainViewYtype);
        }


        /// <summary>
        /// 更新户打开文件历史记录
        /// </summary>
        /// <param name="fileOpenHistory">用户打开文件历史记录</param>
        /// <returns></returns>
        public static bool UpdateFileOpenHistory(string fileOpenHistory)
        {
            // The whole history travels as one string, so callers and the data layer do any
            // joining or splitting of entries.
            return SQLiteDataAccess.UpdateFileOpenHistory(fileOpenHistory);
        }

        /// <summary>
        /// 修改上次打开图纸
        /// </summary>
        /// <param name="lastOpenFile">最后一次打开图纸</param>
        /// <returns></returns>
        public static bool UpdateLastOpenFile(string lastOpenFile)
        {
            return SQLiteDataAccess.UpdateLastOpenFile(lastOpenFile);
        }

        /// <summary>
        /// 更新批注保存路径
        /// </summary>
        /// <param name="strPath"></param>
        /// <returns></returns>
        public static bool UpdateAnnotationSavePath(string strPath)
        {
            return SQLiteDataAccess.UpdateAnnotationSavePath(strPath);
        }

        /// <summary>
        /// 用户已打开目录
        /// </summary>
        /// <param name="opendDirs"></param>
        /// <returns></returns>

        public static bool UpdateOpenedDirectory(string opendDirs)
        {
            // Like the file history, the opened directories are passed as a single string and not
            // split here.
            return SQLiteDataAccess.UpdateOpenedDirectory(opendDirs);
        }

        /// <summary>
        /// 修改是否打开上次打开文件
        /// </summary>
        /// <param name="isOpen"></param>
        /// <returns></returns>
        public static bool UpdateIsOpenLastOpenFile(string isOpen)
        {
            // The flag is a string, so whatever text the caller passes is stored as it is.
            return SQLiteDataAccess.UpdateIsOpenLastOpenFile(isOpen);
        }
        /// <summary>
        /// 修改数据库查询匹配规则
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public static bool UpDateQueryHistoryKey(string keys)
        {
            // The match keys are forwarded as one string, unchanged.
            return SQLiteDataAccess.UpDateQueryHistoryKey(keys);
        }
    }
}
