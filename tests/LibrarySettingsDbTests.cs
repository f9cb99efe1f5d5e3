using System;
using System.Data;
using System.IO;
using DotNETViewerComponent;
using Xunit;
using ZENTANOR.Common.PSee;

namespace ZENTANOR.Tests
{
    public class LibrarySettingsDbTests
    {
        [Fact]
        public void SQLiteDataAccess_CreatesSettingsDbOnFirstUse_ReadsAndUpdatesSettingsKnowledgeAndAnnotations()
        {
            string dir = Path.Combine(Path.GetTempPath(), "zt_lib1_psee_" + Guid.NewGuid().ToString("N"));
            PSeeComVariable.ApplicationDataPath = dir;
            SetSettingsDbPath(Path.Combine(dir, "PSeeSettingData.db"));

            AppSettingData app = AppSettingData.CreateData(SQLiteDataAccess.GetAppSettingData().Rows[0]);
            Assert.True(File.Exists(Path.Combine(dir, "PSeeSettingData.db")));
            Assert.Equal("1:4", app.AnnotSpec);
            Assert.True(SQLiteDataAccess.UpdateAppSettingData("规格", "预审意见;未知", "", "2:3"));
            app = AppSettingData.CreateData(SQLiteDataAccess.GetAppSettingData().Rows[0]);
            Assert.Equal("规格", app.DefaultSpecs);
            Assert.Equal("预审意见;未知", app.AnnotTypes);

            Assert.Equal("5", SQLiteDataAccess.GetBirdViewSettingData().Rows[0]["CellCount"].ToString());
            Assert.True(SQLiteDataAccess.UpdateBirdViewSettingData("7", "60", "0", "1"));
            Assert.Equal("7", SQLiteDataAccess.GetBirdViewSettingData().Rows[0]["CellCount"].ToString());

            SignSettingData sign = new SignSettingData { PageCategory = "正文", SignImageName = "章.png", WinClientWidth = "10", WinClientHeight = "20", LocationX = "1", LocationY = "2", Rotate = "90" };
            SQLiteDataAccess.AddSignSettingData(sign);
            sign.LocationX = "5";
            SQLiteDataAccess.AddSignSettingData(sign);
            Assert.Equal("5", Assert.Single(SQLiteDataAccess.GetSignSettingData()).LocationX);
            SQLiteDataAccess.DeleteSignSettingData(sign);
            Assert.Empty(SQLiteDataAccess.GetSignSettingData());

            SQLiteDataAccess.SaveCertManageData(new CertManageData { CertFullPath = "/c/证书.pfx", CertPassword = "p'w" });
            Assert.Equal("p'w", SQLiteDataAccess.GetCertManageData().CertPassword);

            Assert.True(SQLiteDataAccess.AddKnowledgeLibraryDataRow("g1", "标题", "规范", "条", "内容", "", "图", "类", "t1"));
            Assert.Equal("内容", SQLiteDataAccess.GetKnowledgeLibraryDatas().Rows[0]["Content"]);
            Assert.True(File.Exists(SQLiteDataAccess.GetDataBaseSavePath(PseeDbType.KnowledgeBase)));

            string annotDb = Path.Combine(dir, "annot", "Annotation.db");
            Assert.True(SQLiteDataAccess.UpdateAnnotationSavePath(annotDb));
            Assert.Equal(annotDb, SQLiteDataAccess.GetDataBaseSavePath(PseeDbType.AnnotationDatabase));
            Assert.Equal(2, SQLiteDataAccess.GetCommentTitleData().Rows.Count);
            Assert.True(SQLiteDataAccess.AddCommentTitleData("新标题", "三", null));
            Assert.Equal(3, SQLiteDataAccess.GetAnnotationDataList(annotDb)[1].Rows.Count);
            // 新标题排在已有标题之后，“未知”始终排在最后
            DataTable titles = SQLiteDataAccess.GetCommentTitleData();
            Assert.Equal("新标题 2 未知 3", titles.Rows[1]["TitelName"] + " " + titles.Rows[1]["DataOrder"] + " " + titles.Rows[2]["TitelName"] + " " + titles.Rows[2]["DataOrder"]);
            // 改了标题之后“未知”仍排在最后，次序是数
            Assert.True(SQLiteDataAccess.UpdateCommentTitleData(titles.Rows[1]["GUID"].ToString(), "新标题", "三", 5, "新标题"));
            titles = SQLiteDataAccess.GetCommentTitleData();
            Assert.Equal("未知 6", titles.Rows[2]["TitelName"] + " " + titles.Rows[2]["DataOrder"]);
            // 错误输入：不存在的批注库文件
            Assert.Null(SQLiteDataAccess.GetAnnotationDataList(Path.Combine(dir, "none.db"))[0]);
        }

        // 设置库路径是在类初始化时由 ApplicationDataPath 算出的静态字段：测试把它指到临时目录
        static void SetSettingsDbPath(string path)
        {
            typeof(SQLiteDataAccess).GetField("appSettingDbSavePath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, path);
        }
    }
}
