using System;
using System.Collections.Generic;
using System.Linq;

namespace DotNETViewerComponent
{
    /// <summary>
    /// 应用程序设置：缓存 T_AppSetting 的一行（AppSettingService → SQLiteDataAccess），修改时写回数据库
    /// 列表型设置以 '|' 分隔保存（打开历史用 FileOpenHistoryEntity 的 ';' 格式）
    /// </summary>
    public class AppSetting
    {
        private const char Separator = '|';
        private const int MaxHistoryCount = 20;
        private static AppSetting _setting;
        private readonly AppSettingData _data;

        /// <summary>
        /// 全局设置（首次使用时建库并读取）
        /// </summary>
        public static AppSetting Setting
        {
            get { return _setting ?? (_setting = new AppSetting()); }
        }

        private AppSetting()
        {
            _data = AppSettingService.GetAppSettingData();
        }

        private static List<string> Split(string value)
        {
            return (value ?? "").Split(new[] { Separator }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        private static string Join(IEnumerable<string> values)
        {
            return string.Join(Separator.ToString(), values);
        }

        /// <summary>
        /// 默认专业
        /// </summary>
        public List<string> DefaultSpecs
        {
            get { return Split(_data.DefaultSpecs); }
        }

        /// <summary>
        /// 批注类型
        /// </summary>
        public List<string> AnnotTypes
        {
            get { return Split(_data.AnnotTypes); }
        }

        /// <summary>
        /// 打开过的文件（最早的在前；以 FileOpenHistoryEntity 的 ';' 格式保存）
        /// </summary>
        public List<string> FileOpenHistorys
        {
            get { return FileOpenHistoryEntity.DerializableList(_data.FileOpenHistory); }
        }

        /// <summary>
        /// 记录打开过的文件（移到最后，最多保留 MaxHistoryCount 个）
        /// </summary>
        public void AddFileOpenHistory(string fullFileName)
        {
            List<string> list = FileOpenHistorys;
            list.Remove(fullFileName);
            list.Add(fullFileName);
            if (list.Count > MaxHistoryCount)
            {
                list.RemoveRange(0, list.Count - MaxHistoryCount);
            }
            _data.FileOpenHistory = FileOpenHistoryEntity.Serializable(list);
            AppSettingService.UpdateFileOpenHistory(_data.FileOpenHistory);
        }

        /// <summary>
        /// 图例文件
        /// </summary>
        public string DrawingLabel
        {
            get { return _data.DrawingLabel; }
        }

        public void UpDateDrawingLabel(string drawingLabelFilePath)
        {
            _data.DrawingLabel = drawingLabelFilePath;
            AppSettingService.UpdateDrawingLabel(drawingLabelFilePath);
        }

        public string LastOpenFile
        {
            get { return _data.LastOpenFile; }
            set
            {
                _data.LastOpenFile = value;
                AppSettingService.UpdateLastOpenFile(value);
            }
        }

        public bool IsOpenLastOpenFile
        {
            get { return string.Equals(_data.IsOpenLastOpenFile, "TRUE", StringComparison.OrdinalIgnoreCase); }
        }

        public string LastSeleteDirectory
        {
            get { return _data.LastSeleteDirectory; }
            set
            {
                _data.LastSeleteDirectory = value;
                AppSettingService.UpdateLastSeleteDirectory(value);
            }
        }

        /// <summary>
        /// 已打开的目录
        /// </summary>
        public List<string> OpendDirectorys
        {
            get { return Split(_data.OpendDirectorys); }
        }

        public void AddOpendDirectory(string path)
        {
            List<string> list = OpendDirectorys;
            if (!list.Contains(path))
            {
                list.Add(path);
                SaveOpendDirectorys(list);
            }
        }

        public void RemoveOpendDirectory(string path)
        {
            List<string> list = OpendDirectorys;
            if (list.Remove(path))
            {
                SaveOpendDirectorys(list);
            }
        }

        /// <summary>
        /// 清空已打开的目录
        /// </summary>
        public void RemoveOpenedDirectory()
        {
            SaveOpendDirectorys(new List<string>());
        }

        private void SaveOpendDirectorys(List<string> list)
        {
            _data.OpendDirectorys = Join(list);
            AppSettingService.UpdateOpenedDirectory(_data.OpendDirectorys);
        }

        public double FixedProportion
        {
            get { return _data.FixedProportion; }
        }

        public string ProportionsUnit
        {
            get { return _data.ProportionsUnit; }
        }

        public void UpDateFixedProportion(double fixedProportion, string proportionsUnit)
        {
            _data.FixedProportion = fixedProportion;
            _data.ProportionsUnit = proportionsUnit;
            AppSettingService.FixedProportion(fixedProportion, proportionsUnit);
        }

        public bool UpdateAppSettingData(List<string> defaultSpecs, List<string> annotTypes, string saveAnnotPath, string annotSpec)
        {
            if (!AppSettingService.UpdateAppSettingData(Join(defaultSpecs), Join(annotTypes), saveAnnotPath, annotSpec))
            {
                return false;
            }
            _data.DefaultSpecs = Join(defaultSpecs);
            _data.AnnotTypes = Join(annotTypes);
            _data.SaveAnnotPath = saveAnnotPath;
            _data.AnnotSpec = annotSpec;
            return true;
        }
    }
}
