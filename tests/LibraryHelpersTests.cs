using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using Xunit;
using ZENTANOR.Common;
using ZENTANOR.Common.Attributes;
using ZENTANOR.Common.Configration;
using ZENTANOR.Common.WinForms.Configration;
using ZENTANOR.Common.Logger;
using ZENTANOR.Common.Shared;
using ZENTANOR.Common.TypeExtends;
using ZENTANOR.Common.Validate;
using ZENTANOR.DataAccess;

namespace ZENTANOR.Tests
{
    public class LibraryHelpersTests
    {
        static string NewDir(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "zt_lib1_" + name + "_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static void WaitFor(Func<bool> done, int ms = 5000)
        {
            for (int i = 0; i < ms / 50 && !done(); i++)
            {
                Thread.Sleep(50);
            }
            Assert.True(done());
        }

        [Fact]
        public void SqlDataAccess_SQLite_RunsSqlReadsAndCommitsOrRollsBack()
        {
            string db = Path.Combine(NewDir("sql"), "t.db");
            using (SqlDataAccess da = new SqlDataAccess(ProviderTypes.SQLite, "Data Source=" + db))
            {
                da.ExecuteSql("CREATE TABLE T (Id INTEGER, Name TEXT)");
                Assert.Equal(1, da.ExecuteSql("INSERT INTO T VALUES (1, '甲')"));
                da.BeginTransaction();
                da.ExecuteSql("INSERT INTO T VALUES (2, '乙')");
                da.CommitTransaction();
                da.BeginTransaction();
                da.ExecuteSql("INSERT INTO T VALUES (3, '丙')");
                da.RollbackTransaction();
                DataTable table = da.GetDataTable("SELECT Id, Name FROM T ORDER BY Id");
                Assert.Equal(2, table.Rows.Count);
                Assert.Equal("乙", table.Rows[1]["Name"]);
                Assert.Equal(2L, Convert.ToInt64(da.GetSingleValue("SELECT COUNT(*) FROM T")));
                // 调用者已开了事务：ExecuteSqlInTransaction 开不了自己的事务，返回 -1，不回滚调用者的事务
                da.BeginTransaction();
                da.ExecuteSql("INSERT INTO T VALUES (4, '丁')");
                Assert.Equal(-1, da.ExecuteSqlInTransaction(new List<string> { "INSERT INTO T VALUES (5, '戊')" }));
                da.CommitTransaction();
                Assert.Equal(3L, Convert.ToInt64(da.GetSingleValue("SELECT COUNT(*) FROM T")));
                // 错误输入：没有开始事务就提交
                Assert.Throws<Exception>(() => da.CommitTransaction());
            }
        }

        [Fact]
        public void ConfigFiles_XmlBinarySupportAppConfigAndIni_RoundTrip()
        {
            string dir = NewDir("cfg");
            foreach (ConfigFileFormats format in new[] { ConfigFileFormats.Xml, ConfigFileFormats.Binary })
            {
                string file = Path.Combine(dir, format + ".config");
                ConfigFile cfg = new ConfigFile(format, file);
                cfg.Add("name", "值1");
                WaitFor(() => File.Exists(file) && new FileInfo(file).Length > 0 && new ConfigFile(format, file).GetObject("name") != null);
                Assert.Equal("值1", new ConfigFile(format, file).GetObject("name").ToString());
            }
            // 已有的配置文件读不出来（被锁住）时，之后的保存不覆盖其中的设置
            string locked = Path.Combine(dir, "locked.config");
            using (ConfigFile first = new ConfigFile(locked))
            {
                first.Items["a"] = "1";
            }
            using (ConfigFile second = new ConfigFile(locked))
            {
                using (new FileStream(locked, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    second.Items["b"] = "2";
                }
            }
            Assert.Equal("1", new ConfigFile(locked).GetObject("a"));
            ConfigSupport.Default["k"] = "v";
            Assert.Equal("v", ConfigSupport.Default["k"]);
            WaitFor(() => File.Exists(Path.Combine(AppBaseInfo.AppBasicConfigFilePath, "Support.config")));

            AppConfig.Default.SetKeyValue("lib1", "appvalue");
            Assert.Equal("appvalue", AppConfig.Default.GetKeyValue("lib1"));

            string key = "k" + Guid.NewGuid().ToString("N");
            Assert.True(ApplicationDataManager.WriteValue("测试", key, "一二三"));
            string value;
            Assert.True(ApplicationDataManager.ReadValue("测试", key, out value));
            Assert.Equal("一二三", value);
            Assert.True(ApplicationDataManager.WriteValue("其他", key, "x"));
            Assert.True(ApplicationDataManager.ReadValue("测试", key, out value));
            Assert.Equal("一二三", value);
            // 错误输入：不存在的键读出空串
            Assert.True(ApplicationDataManager.ReadValue("测试", key + "x", out value));
            Assert.Equal("", value);
        }

        [Fact]
        public void SystemLogger_WritesRollsAndDelayedAsyncWritesLand()
        {
            string name = "lib1_" + Guid.NewGuid().ToString("N") + ".log";
            SystemLogger logger = SystemLogger.Create(name);
            string path = logger.LogFileName;
            Assert.True(logger.Write("第一行"));
            Assert.Contains("第一行", File.ReadAllText(path, System.Text.Encoding.Default));
            logger.WriterAsyn("异步行");
            logger.WriterDelay("延时行", 300);
            WaitFor(() => File.ReadAllText(path, System.Text.Encoding.Default).Contains("异步行") && File.ReadAllText(path, System.Text.Encoding.Default).Contains("延时行"));
            using (FileStream fs = File.OpenWrite(path))
            {
                fs.SetLength(logger.MaxFileSize + 1);
            }
            Assert.True(logger.Write("滚动行"));
            string rolled = Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "_0" + Path.GetExtension(path));
            Assert.Contains("滚动行", File.ReadAllText(rolled, System.Text.Encoding.Default));
            // 错误输入：空异常不写
            Assert.False(logger.Write((Exception)null));
        }

        [Fact]
        public void Encryption_BuffersFilesAndStrings_RoundTrip()
        {
            byte[] data = { 0, 1, 2, 250, 255, 128 };
            byte[] enc = CryptoBuffer.EncryptBytes(data);
            Assert.NotEqual(data, enc);
            Assert.Equal(data, CryptoBuffer.DecryptBytes(enc));

            string file = Path.Combine(NewDir("crypt"), "c.bin");
            using (CryptoFileStream fs = new CryptoFileStream(file, FileMode.Create))
            {
                fs.Write(data, 0, data.Length);
            }
            Assert.NotEqual(data, File.ReadAllBytes(file));
            byte[] back = new byte[data.Length];
            using (CryptoFileStream fs = new CryptoFileStream(file, FileMode.Open))
            {
                Assert.Equal(data.Length, fs.Read(back, 0, back.Length));
            }
            Assert.Equal(data, back);

            Encrypt des = new Encrypt();
            Assert.Equal("中文 text", des.DecryptString(des.EncryptString("中文 text")));
            Assert.Equal("中文 text", StringOperate.Decrypt(StringOperate.Encrypt("中文 text")));
            // 错误输入：空串解密为空串
            Assert.Equal("", StringOperate.Decrypt(""));
        }

        [Fact]
        public void CompressHelper_StringsBytesFilesFolders_AndFileHash()
        {
            string text = new string('压', 500);
            Assert.Equal(text, CompressHelper.DeCompressString(CompressHelper.CompressString(text)));
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(text);
            Assert.Equal(bytes, CompressHelper.DeCompressBytes(CompressHelper.CompressBytes(bytes)));

            string dir = NewDir("zip");
            string src = Path.Combine(dir, "src");
            Directory.CreateDirectory(Path.Combine(src, "sub"));
            File.WriteAllText(Path.Combine(src, "a.txt"), "AAA");
            File.WriteAllText(Path.Combine(src, "sub", "b.txt"), "BBB");
            string zip = CompressHelper.CompressFile(Path.Combine(src, "a.txt"), Path.Combine(dir, "a"), true);
            Assert.EndsWith(".zip", zip);
            CompressHelper.DeCompressFile(zip, Path.Combine(dir, "a2.txt"));
            Assert.Equal("AAA", File.ReadAllText(Path.Combine(dir, "a2.txt")));
            CompressHelper.CompressFiles(src, Path.Combine(dir, "all.zip"));
            CompressHelper.DeCompressFiles(Path.Combine(dir, "all.zip"), Path.Combine(dir, "out"));
            Assert.Equal("BBB", File.ReadAllText(Path.Combine(dir, "out", "src", "sub", "b.txt")));

            FileAttribute attr = new FileAttribute(Path.Combine(src, "a.txt"));
            Assert.Equal("E1FAFFB3E614E6C2FBA74296962386B7", attr.MD5);
            Assert.Equal("606EC6E9BD8A8FF2AD14E5FADE3F264471E82251", attr.SHA1);
            Assert.Equal("66A031A7", attr.CRC32);
            // 单个文件：压缩包里只有它，删源也只删它；解压到还没有的文件夹
            CompressHelper.CompressFiles(Path.Combine(src, "a.txt"), Path.Combine(dir, "one.zip"), null, true);
            Assert.False(File.Exists(Path.Combine(src, "a.txt")));
            Assert.True(File.Exists(Path.Combine(src, "sub", "b.txt")));
            CompressHelper.DeCompressFiles(Path.Combine(dir, "one.zip"), Path.Combine(dir, "one"));
            Assert.Equal("AAA", File.ReadAllText(Path.Combine(dir, "one", "a.txt")));
            // 错误输入：空串不是合法压缩数据
            Assert.ThrowsAny<Exception>(() => CompressHelper.DeCompressString("不是base64"));
        }

        [Serializable]
        public class Sample
        {
            public string Name { get; set; }
            public int Count { get; set; }
        }

        [Fact]
        public void Serializer_BinaryGzipJson_AndJsonHelper()
        {
            Sample s = new Sample { Name = "名", Count = 3 };
            Assert.Equal("名", ((Sample)SerializerHelper.DeSerializeObject(SerializerHelper.SerializeObject(s))).Name);
            Assert.Equal(3, ((Sample)SerializerHelper.DeSerializeObjectSystemCompress(SerializerHelper.SerializeObjectSystemCompress(s))).Count);
            Assert.Equal("名", ((Sample)SerializerHelper.DeSerializeBytes(SerializerHelper.SerializeBytes(s))).Name);
            Assert.Equal(3, SerializerHelper.JsonToObj<Sample>(SerializerHelper.ObjectToJson(s)).Count);
            string file = Path.Combine(NewDir("ser"), "s.bin");
            SerializerHelper.SerializeToFile(s, file);
            Assert.Equal("名", ((Sample)SerializerHelper.DeSerializeFromFile(file)).Name);

            string json = JsonHelper.GetJson(s);
            Assert.Contains("\"Name\":\"名\"", json);
            Assert.Equal(3, JsonHelper.ParseFromJson<Sample>(json).Count);
            // 错误输入：坏的 JSON 得到空
            Assert.Null(JsonHelper.ParseFromJson<Sample>("{坏"));
        }

        [Fact]
        public void RegistryHelper_WritesReadsListsDeletes()
        {
            string root = @"Software\ZentanorLib1Test\" + Guid.NewGuid().ToString("N");
            RegistryHelper.SetKeyValue(RegistryKeyOption.HKEY_CURRENT_USER, root + @"\a\Name", "值");
            RegistryHelper.SetKeyValue(RegistryKeyOption.HKEY_CURRENT_USER, root + @"\b\Count", 5);
            Assert.Equal("值", RegistryHelper.GetKeyValue(RegistryKeyOption.HKEY_CURRENT_USER, root + @"\a\Name"));
            Assert.Equal("5", RegistryHelper.GetKeyValue(RegistryKeyOption.HKEY_CURRENT_USER, root + @"\b\Count"));
            string[] subKeys = RegistryHelper.GetAllSubKeys(RegistryKeyOption.HKEY_CURRENT_USER, root);
            Array.Sort(subKeys);
            Assert.Equal(new[] { "a", "b" }, subKeys);
            RegistryHelper.DeleteKeyValue(RegistryKeyOption.HKEY_CURRENT_USER, root + @"\a\Name");
            Assert.Equal(new[] { "b" }, RegistryHelper.GetAllSubKeys(RegistryKeyOption.HKEY_CURRENT_USER, root));
            // 错误输入：不存在的值读出空串
            Assert.Equal("", RegistryHelper.GetKeyValue(RegistryKeyOption.HKEY_CURRENT_USER, root + @"\a\Name"));
            RegistryHelper.DeleteKeyValue(RegistryKeyOption.HKEY_CURRENT_USER, root + @"\b\x");
        }

        [Fact]
        public void AppBaseInfo_FoldersExist_AndResourceInfoLoadsImage()
        {
            string user = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            foreach (string dir in new[] { AppBaseInfo.AppBasicConfigFilePath, AppBaseInfo.AppBasicOperateLogsPath, AppBaseInfo.AppBasicWorkPath, AppBaseInfo.AppBasicTempPath })
            {
                Assert.True(Directory.Exists(dir), dir);
                Assert.StartsWith(user, dir);
                Assert.DoesNotContain("\\", dir);
            }
            Assert.True(Directory.Exists(AppBaseInfo.CreateWorkFilePath("lib1test")));
            Assert.False(Directory.Exists(AppBaseInfo.DeleteWorkFilePath("lib1test")));
            Assert.NotNull(AppBaseInfo.AppIcon);
            Assert.Equal(32, AppBaseInfo.RafIcon.Width);

            string png = Path.Combine(NewDir("img"), "i.png");
            using (Bitmap bmp = new Bitmap(3, 2))
            {
                bmp.Save(png);
            }
            Image img = ResourceInfo.LoadImage(png);
            Assert.Equal(3, img.Width);
            Assert.Same(img, ResourceInfo.LoadImage(png));
            // 错误输入：不存在的图像文件
            Assert.Throws<FileNotFoundException>(() => ResourceInfo.LoadImage(png + ".none"));
        }

        [Fact]
        public void ChineseText_PinyinAndChineseNumerals()
        {
            Assert.Equal("ZGRMYH", ChineseCode.GetSpell("中国人民银河"));
            Assert.Equal("ZhongGuo", ChineseCode.GetChineseCaption("中国"));
            Assert.Equal("LvXing", ChineseCode.GetChineseCaption("旅行"));
            Assert.Equal("ChuJiLu", ChineseCode.GetChineseCaption("亍丌璐"));
            Assert.Equal("a1", ChineseCode.GetSpell("a1"));
            Assert.Equal("一万零一", StringOperate.IntToChinese(10001));
            Assert.Equal(10001L, StringOperate.ChineseToInt("一万零一"));
            // 错误输入：非数字汉字
            Assert.Equal(-1, StringOperate.ChineseToOneInt('甲'));
        }

        public enum Color3
        {
            [AttachData("k", "附加值")]
            Red
        }

        [Fact]
        public void StringNumberValidationHelpers()
        {
            Assert.Equal(12, "12".ToInt());
            Assert.Equal("1.5", "1500".MmToM());
            Assert.Equal(2500.0, 2.5.MToMm());
            Assert.True(DoubleExtend.IsLess(1.0, 1.2, 0.1));
            Assert.False(DoubleExtend.IsLess(1.15, 1.2, 0.1));
            string err = null;
            Assert.False("abc".DoubleValidate(0, 10, ref err));
            Assert.True(RegularExpressions.Check("a@b.com", RegularExpressions.EmailExpress));
            Assert.False(RegularExpressions.Check("a@", RegularExpressions.EmailExpress));
            Assert.Null(ValidateChecker.CheckDouble(5, 1, 10));
            Assert.Equal("输入值0.5小于最小值1", ValidateChecker.CheckDouble(0.5, 1, 10));
            Assert.NotNull(ValidateChecker.CheckInteger(null, 1, 10));
            Assert.Equal(72.0, UnitConverter.InchToPoint(1));
            Assert.Equal(25.4, UnitConverter.InchToMM(1));
            List<ValueTextPair<int, string>> pairs = ValueTextPair<int, string>.CreateList(new[] { 1, 2 }, new[] { "一", "二" });
            Assert.Equal("二", pairs[1].Text);
            Assert.Equal("附加值", Color3.Red.GetAttachedData("k"));
            Assert.Single(ReflectionHelper.GetAttribute<AttachDataAttribute>(typeof(Color3).GetField("Red")));
            Assert.Equal("7", CalculateExpress.Execute2("1+2*3"));
            Assert.Equal("2", CalculateExpress.Execute2("-3+5"));
            Assert.Equal("9", CalculateExpress.Execute2("(1+2)*3"));
        }

        [Fact]
        public void ResultObjects_SetStateAndResult()
        {
            BaseResult<int> ok = new BaseResult<int>(BaseResultState.Success, "好", 5);
            WebResult<int> web = new WebResult<int>(ok);
            Assert.Equal(WebResultState.Success, web.GetWebResultState());
            Assert.Equal("好", web.message);
            Assert.Equal(5, new WebResult<int>(WebResultState.Success, "", 5, 1).data);
            WebResult failed = new WebResult(new BaseResult(new InvalidOperationException("坏")));
            Assert.Equal(WebResultState.Error, failed.GetWebResultState());
            Assert.Equal("坏", failed.message);
            // 错误输入：异常
            Assert.Equal(WebResultState.Exception, new WebResult(new Exception("x")).GetWebResultState());
        }
    }
}
