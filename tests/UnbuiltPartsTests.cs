using System.IO;
using System.Reflection;
using DotNETViewerComponent;
using Xunit;
using ZENTANOR.Common.PSee;

namespace ZENTANOR.Tests
{
    /// <summary>
    /// 首次提交里原先没人编译的类，如今由程序接上的那份工作
    /// </summary>
    public class UnbuiltPartsTests
    {
        /// <summary>
        /// 打开历史：查看器关闭时 AddFileOpenHistory 记下文件，Ctrl+Tab 与历史菜单读 FileOpenHistorys；
        /// 设置库里按 FileOpenHistoryEntity 的 ';' 格式保存，重读时跳过空项
        /// </summary>
        [Fact]
        public void FileOpenHistory_RecordedInSettingsDb_MovedToEnd_EmptyEntriesSkipped()
        {
            FieldInfo dbPath = typeof(SQLiteDataAccess).GetField("appSettingDbSavePath", BindingFlags.NonPublic | BindingFlags.Static);
            FieldInfo setting = typeof(AppSetting).GetField("_setting", BindingFlags.NonPublic | BindingFlags.Static);
            object oldPath = dbPath.GetValue(null), oldSetting = setting.GetValue(null);
            string dir = ProgramRunner.Dir("u16");
            try
            {
                dbPath.SetValue(null, Path.Combine(dir, "PSeeSettingData.db"));
                setting.SetValue(null, null);
                AppSetting.Setting.AddFileOpenHistory("/d/甲.pdf");
                AppSetting.Setting.AddFileOpenHistory("/d/乙.pdf");
                AppSetting.Setting.AddFileOpenHistory("/d/甲.pdf");
                Assert.Equal(new[] { "/d/乙.pdf", "/d/甲.pdf" }, AppSetting.Setting.FileOpenHistorys);
                Assert.Equal("/d/乙.pdf;/d/甲.pdf", SQLiteDataAccess.GetAppSettingData().Rows[0]["FileOpenHistoryStr"]);

                // 错误输入：库里的历史带空项
                SQLiteDataAccess.UpdateFileOpenHistory(";/d/乙.pdf;;");
                setting.SetValue(null, null);
                Assert.Equal(new[] { "/d/乙.pdf" }, AppSetting.Setting.FileOpenHistorys);
            }
            finally
            {
                dbPath.SetValue(null, oldPath);
                setting.SetValue(null, oldSetting);
            }
        }
    }
}
