/*
 * Stores and reads application data in three SQLite files: a configuration database at a fixed
 * path under the application data folder, and annotation and knowledge library databases whose
 * paths are read from the configuration table. Each public method resolves its file through
 * GetDataBaseSavePath, gets a fresh data access object from a factory overload, runs SQL text
 * built with string.Format, and disposes the object before returning. When a path is resolved for
 * a file that does not yet exist, WhetherExists creates the folder, the empty file and that
 * database's tables and seed rows. Creating either of the other databases also writes its path
 * back into T_AppSetting, so the next lookup finds it. Text values are quote-escaped by
 * EscapeSqlText before they are placed between single quotes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using ZENTANOR.Common.DataAccess;
using ZENTANOR.DataAccess;
using System.Runtime.CompilerServices;
using ZENTANOR.Common.Shared;

namespace ZENTANOR.Common.PSee
{
    /// <summary>
    /// Static helper with no instance state. No connection is kept between calls: every method
    /// opens its own data access object, so the configuration database may be opened several times
    /// during one call, for example once to look up a path and again to write to it.
    /// </summary>
    public class SQLiteDataAccess
    {
        /// <summary>
        /// Appended after the Data Source part of every connection string this class builds.
        /// </summary>
        private const string ConnectionOptions = "Version=3;";
        /// <summary>
        /// Resolved once, when the type is first used. It combines the application data folder with
        /// a fixed file name. Configuration lookups never read any stored value to find this path.
        /// </summary>
        private static string appSettingDbSavePath = Path.Combine(PSeeComVariable.ApplicationDataPath, "PSeeSettingData.db");

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. A null input returns null. string.Format then renders that null
        /// as an empty string, so a null argument is stored as ''.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the file path for a database kind. The configuration path comes from the static
        /// field. The annotation and knowledge paths are read from the AnnotationDbSavePath and
        /// KnowledgeLibraryDbSavePath columns of T_AppSetting. When the knowledge path is empty it
        /// falls back to Data\KnowledgeLibrary.db under the application data folder. An empty
        /// annotation path is returned as empty, and the factory then returns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetDataBaseSavePath(PseeDbType pseeDbType)
        {
            string strPath = string.Empty;
            if (pseeDbType == PseeDbType.ConfigurationDatabase)
            {
                strPath = appSettingDbSavePath;
            }
            else
            {
                // Reading the settings opens the configuration database. If that file is missing,
                // this step creates it first through the factory and WhetherExists.
                DataTable appSetData = GetAppSettingData();
                if (appSetData != null)
                {
                    // Every row is visited and each one overwrites strPath, so with several rows
                    // the last row's value is used. An empty table leaves the path empty.
                    foreach (DataRow dr in appSetData.Rows)
                    {
                        if (pseeDbType == PseeDbType.AnnotationDatabase)
                        {
                            strPath = dr["AnnotationDbSavePath"].ToString();
                        }

                        if (pseeDbType == PseeDbType.KnowledgeBase)
                        {
                            strPath = dr["KnowledgeLibraryDbSavePath"].ToString();
                        }
                    }
                }
            }

            // Only the knowledge base has a default location. An empty annotation path is passed
            // back unchanged.
            if (string.IsNullOrEmpty(strPath) && pseeDbType == PseeDbType.KnowledgeBase)
            {
                return Path.Combine(PSeeComVariable.ApplicationDataPath, @"Data\KnowledgeLibrary.db");//知识库
            }
            return strPath;
        }

        /// <summary>
        /// 校验自定义路径下的数据库文件是否存在，若不存在则新建
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool WhetherExists(string filePath, PseeDbType pseeDbType)
        {
            try
            {
                // Creates the folder first, because File.Create fails when the parent directory
                // does not exist. A bare file name has an empty directory part, which is why there
                // is a null check.
                string directoryPath = Path.GetDirectoryName(filePath);
                if (directoryPath != null && !Directory.Exists(directoryPath))
                {
                    Directory.CreateDirectory(directoryPath);
                }

                // Schema creation runs only when the file is new. An existing file, even an empty
                // or foreign one, is assumed to already hold the right tables.
                if (!File.Exists(filePath))
                {
                    // The empty file must exist before the schema step. CreateAppSettingDB reopens
                    // the configuration path through the factory, which calls back into this
                    // method. Because File.Exists is now true, that nested call skips creation
                    // instead of recursing. Close releases the handle so SQLite can open the file.
                    File.Create(filePath).Close();//创建并关闭占用

                    // Exactly one of these branches matches a given kind. The annotation and
                    // knowledge creators receive the path directly and also write that path into
                    // T_AppSetting.
                    if (pseeDbType == PseeDbType.ConfigurationDatabase)
                    {
                        CreateAppSettingDB();
                    }
                    if (pseeDbType == PseeDbType.AnnotationDatabase)
                    {
                        CreateAnnotationsDB(filePath);
                    }
                    if (pseeDbType == PseeDbType.KnowledgeBase)
                    {
                        CareaKnowledgeLibraryDB(filePath);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any I/O or SQL failure is logged and reported as false. The half-created file
                // stays on disk, so a later call will see it as existing and will not build its
                // tables again.
                PSeeComFunction.WriteExceptionOpearte(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Factory keyed by database kind. It resolves the path, creates the file and schema if
        /// needed, and wraps a SQLite connection string. It returns null only when the resolved
        /// path is empty, which is the case callers test with their null checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static ZentanorDataAccess ZentanorDataAccess(PseeDbType pseeDbType)
        {
            string dbPath = GetDataBaseSavePath(pseeDbType);

            if (!string.IsNullOrEmpty(dbPath))
            {
                // This runs on every call, so any read or write through this overload first
                // creates the database if it is missing.
                WhetherExists(dbPath, pseeDbType);
                // For a path C:\x\a.db the result is "Data Source=C:\x\a.db;Version=3;".
                string connectionString = string.Format(@"Data Source={0};{1}", dbPath, ConnectionOptions);
                return new ZentanorDataAccess(ProviderTypes.SQLite, connectionString);
            }
            return null;
        }

        /// <summary>
        /// Factory keyed by an explicit path. It skips path resolution and the existence check,
        /// which is why the creators use it on a file that WhetherExists has only just made.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static ZentanorDataAccess ZentanorDataAccess(string filePath)
        {
            string connectionString = string.Format(@"Data Source={0};{1}", filePath, ConnectionOptions);
            return new ZentanorDataAccess(ProviderTypes.SQLite, connectionString);
        }

        #region SQLiteHelper
        /// <summary>
        /// 创建软件设置数据库
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CreateAppSettingDB()
        {
            // Reached through WhetherExists after the empty configuration file has been created.
            // Because the file now exists, this factory call does not create anything again.
            ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.ConfigurationDatabase);
            if (targetDataAccess != null)
            {
                List<string> listSql = new List<string>();
                // Five tables are created; none has a primary key or unique constraint. GUID is
                // only declared NOT NULL, so uniqueness depends on the values the callers insert.
                listSql.Add(@"CREATE TABLE [T_AppSetting] ([GUID] nvarchar(50) NOT NULL,[DefaultSpec] nvarchar(50), [AnnotationType] nvarchar(200), [proportionsUnit] nvarchar(50), [FixedProportion] DOUBLE,[OpenedDirectory] nvarchar(200),[LastSeleteDirectory] nvarchar(200),[IsOpenLastOpenFile] nvarchar(50),[AnnotationDbSavePath] nvarchar(200),[KnowledgeLibraryDbSavePath] nvarchar(200),[AnnotationSpec] nvarchar(200),[RepositoryStoragePath] nvarchar(200),[FileOpenHistoryStr] nvarchar(500),[LastOpenFile] nvarchar(333),[DrawingLabelFilePath] nvarchar(200),[UpKeys] nvarchar(255),[IsWriteExceptionLog] nvarchar(50),[FormTextAnnotation] nvarchar(200))");
                listSql.Add(@"CREATE TABLE [T_BirdViewSetting] ([GUID] nvarchar(50) NOT NULL,[CellCount] INTEGER,[MainViewCellCount] INTEGER,[IsYtype] INTEGER,[IsMainViewYtype] INTEGER)");
                listSql.Add(@"CREATE TABLE [T_SignSetting] ([GUID] nvarchar(50) NOT NULL,[PageCategory] nvarchar(50),[SignImageName] nvarchar(50),[WinClientWidth] INTEGER,[WinClientHeight] INTEGER,[LocationX] INTEGER,[LocationY] INTEGER,[Rotate] INTEGER,[DataOrder] INTEGER)");
                listSql.Add(@"CREATE TABLE [T_CertManage] ([GUID] nvarchar(50) NOT NULL,[CertFullPath] nvarchar(1000),[CertPassword] nvarchar(255))");
                listSql.Add(@"CREATE TABLE [T_ResourceAccess] ([GUID] nvarchar(50) NOT NULL,[RAServerAddress] nvarchar(1000),[RAUploadFolder] nvarchar(255),[RAHttpPath] nvarchar(500),[RAImgScale] DOUBLE)");
                // The list overload of ExecuteSql takes all the CREATE statements in one call, and
                // they are sent before any INSERT.
                targetDataAccess.ExecuteSql(listSql);

                // Seeds the single settings row. Placeholder {0} is not quoted in the template, so
                // the quotes are added around the generated GUID in the argument instead. The
                // seeded FixedProportion is -1, IsOpenLastOpenFile is TRUE, and the path columns
                // are empty strings. FormTextAnnotation is not listed, so it stays NULL.
                targetDataAccess.ExecuteSql(string.Format(@"INSERT INTO T_AppSetting (GUID,DefaultSpec,AnnotationType,FixedProportion,OpenedDirectory,LastSeleteDirectory,IsOpenLastOpenFile,proportionsUnit,KnowledgeLibraryDbSavePath,AnnotationDbSavePath,AnnotationSpec,RepositoryStoragePath,FileOpenHistoryStr,LastOpenFile,DrawingLabelFilePath,UpKeys,IsWriteExceptionLog) VALUES ({0},'{1}','{2}',{3},'{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}','{13}','{14}','{15}','{16}')"
                    , "'" + PubMethod.GuidTo16String() + "'", "DefaultSpec", "", -1, "", "", "TRUE", "毫米", "", "", "1:4", "", "", "", "", "", ""));
                // Seeds the single bird view row with a fixed GUID literal, CellCount 5,
                // MainViewCellCount 50 and both flags set to 1. UpdateBirdViewSettingData later
                // rewrites this row.
                targetDataAccess.ExecuteSql(@"INSERT INTO T_BirdViewSetting (GUID,CellCount,MainViewCellCount,IsYtype,IsMainViewYtype) VALUES ('1bcc8407e7a34c36a59f1531f4e8a1de',5,50,1,1)");
                targetDataAccess.Dispose();
                return true;
            }
            return false;
        }

        /// <summary>
        /// 创建知识库数据库
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CareaKnowledgeLibraryDB(string strPath)
        {
            // The knowledge database is opened by path, with no existence check. The configuration
            // database is opened by kind and is created too if missing.
            ZentanorDataAccess targetDataAccess = ZentanorDataAccess(strPath);
            ZentanorDataAccess appSettingSqlDataAccess = ZentanorDataAccess(PseeDbType.ConfigurationDatabase);
            if (targetDataAccess != null && appSettingSqlDataAccess != null)
            {
                // Standard uses COLLATE NOCASE, so equality tests on it, such as the duplicate
                // checks in AddStandardData and UpdateStandardData, ignore ASCII letter case.
                targetDataAccess.ExecuteSql(@"CREATE TABLE [T_BuiltInStandard] ([GUID] nvarchar(50) NOT NULL,[Standard] nvarchar(33)COLLATE NOCASE,[Specialties] nvarchar(50))");
                targetDataAccess.ExecuteSql(@"CREATE TABLE [T_KnowledgeLibrary] ([GUID] nvarchar(50) NOT NULL,[TitleName] nvarchar(50),[GuiFan] nvarchar(500),[TiaoCi] nvarchar(33),[Content] nvarchar(500),[Rtf] text,[DarwingNmae] nvarchar(50),[DataType] nvarchar(200),[TitleGuId] nvarchar(50),[IsLocking] INTEGER)");

                targetDataAccess.Dispose();

                // Recording the path makes later GetDataBaseSavePath(KnowledgeBase) calls return
                // this file. Without it they would keep returning the fallback path.
                string sql = string.Format(@"UPDATE T_AppSetting set KnowledgeLibraryDbSavePath='{0}'", EscapeSqlText(strPath));
                appSettingSqlDataAccess.ExecuteSql(sql);
                appSettingSqlDataAccess.Dispose();
                return true;
            }
            return false;
        }

        /// <summary>
        /// 创建批注库数据库
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CreateAnnotationsDB(string strPath)
        {
            // Same two-connection pattern as the knowledge creator: the new file is opened by path
            // and the settings database by kind.
            ZentanorDataAccess targetDataAccess = ZentanorDataAccess(strPath);
            ZentanorDataAccess appSettingSqlDataAccess = ZentanorDataAccess(PseeDbType.ConfigurationDatabase);
            if (targetDataAccess != null && appSettingSqlDataAccess != null)
            {
                targetDataAccess.ExecuteSql(@"CREATE TABLE [T_Annotation] ([GUID] nvarchar(50) NOT NULL,[TitelName] nvarchar(200),[InsertMethod] INTEGER,[TitleNumber] nvarchar(200),[Note] nvarchar(500),[DataOrder] INTEGER,[AnnotationType] nvarchar(50),[TimeTitle] nvarchar(50))");
                targetDataAccess.ExecuteSql(@"CREATE TABLE [T_AnnotationTitle] ([GUID] nvarchar(50) NOT NULL,[TitelName] nvarchar(200),[TitleNumber] nvarchar(266),[DataOrder] INTEGER,[CommentTitleType] INTEGER)");
                // Seeds the single start/stop marker row, which UpdateAnnotStartAndStopData later
                // rewrites in place.
                targetDataAccess.ExecuteSql(@"CREATE TABLE [T_AnnotationStartAndStop] ([GUID] nvarchar(50) NOT NULL,[AnnotStartNumber] nvarchar(200), [AnnotStart] nvarchar(200), [AnnotStopNumber] nvarchar(200), [AnnotStop] nvarchar(200))");
                targetDataAccess.ExecuteSql(@"INSERT INTO T_AnnotationStartAndStop (GUID,AnnotStartNumber,AnnotStart,AnnotStopNumber,AnnotStop) VALUES ('daa315dbcb834a6e9c24af982f7275c3','(一)','批注开始标志:','(二)','批注结束标志')");

                //查询原有的设置，导入相关合理设置
                DataTable dt = GetAppSettingData();

                // Copies the titles stored in the semicolon-separated AnnotationType setting into
                // T_AnnotationTitle. With the seeded settings row this text is empty, so no titles
                // are copied.
                if (dt != null)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        string strTitle = dr["AnnotationType"].ToString();
                        if (!string.IsNullOrEmpty(strTitle))
                        {
                            int i = 0;
                            // The counter restarts for each settings row. For "A;B" it inserts A
                            // with DataOrder 0 and TitleNumber IntToChinese(1), then B with
                            // DataOrder 1 and IntToChinese(2).
                            foreach (string str in strTitle.Split(';'))
                            {
                                CommentTitleType commentTitleType = CommentTitleType.CustomTitle;
                                // Only a title exactly equal to this literal is marked as built
                                // in. Every other title is stored as custom.
                                if (str == "预审意见")
                                {
                                    commentTitleType = CommentTitleType.BuiltInTitle;
                                }
                                // The type enum is written as its integer value, and DataOrder is
                                // written unquoted as a number.
                                string strSql = string.Format(@"INSERT INTO T_AnnotationTitle (GUID,TitelName,TitleNumber,CommentTitleType,DataOrder) VALUES ('{0}','{1}','{2}',{3},{4})", new object[] { PubMethod.GuidTo16String(), EscapeSqlText(str), StringOperate.IntToChinese(i + 1), (int)commentTitleType, i });
                                targetDataAccess.ExecuteSql(strSql);
                                i++;
                            }
                        }
                    }
                }

                targetDataAccess.Dispose();

                // Stores the new file's path, so later GetDataBaseSavePath(AnnotationDatabase)
                // calls resolve to it.
                string sql = string.Format(@"UPDATE T_AppSetting set AnnotationDbSavePath='{0}'", EscapeSqlText(strPath));
                appSettingSqlDataAccess.ExecuteSql(sql);
                appSettingSqlDataAccess.Dispose();
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取软件中的配置数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetAppSettingData()
        {
            // Also the entry point that GetDataBaseSavePath and CreateAnnotationsDB use to read
            // paths and titles, so calling it can create the configuration database.
            ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.ConfigurationDatabase);
            if (targetDataAccess != null)
            {
                string strSql = @"SELECT * from T_AppSetting";
                DataTable dt = targetDataAccess.GetDataTable(strSql);
                targetDataAccess.Dispose();

                return dt;
            }
            // An empty table with no columns. Code that indexes columns by name on it will fail,
            // so callers should check the row count first.
            return new DataTable();
        }

        /// <summary>
        /// Returns all bird view rows. The table is seeded with one row, which
        /// UpdateBirdViewSettingData keeps updated.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetBirdViewSettingData()
        {
            ZentanorDataAccess dataAccess = ZentanorDataAccess(PseeDbType.ConfigurationDatabase);
            if (dataAccess != null)
            {
                string strSql = @"SELECT * from T_BirdViewSetting";
                DataTable dt = dataAccess.GetDataTable(strSql);
                dataAccess.Dispose();
                return dt;
            }
            return new DataTable();
        }

        /// <summary>
        /// 更新批注数据库保存地址
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateAnnotationSavePath(string strPath)
        {
            try
            {
                // Creates the target file and its tables before the path is saved.
                // CreateAnnotationsDB also saves the path, so for a new file the column is written
                // twice with the same value.
                WhetherExists(strPath, PseeDbType.AnnotationDatabase);
                ZentanorDataAccess sqlDataAccess = ZentanorDataAccess(PseeDbType.ConfigurationDatabase);
                // This has no WHERE clause and so applies to every T_AppSetting row; the table is
                // seeded with exactly one.
                string sql = string.Format(@"UPDATE T_AppSetting set AnnotationDbSavePath='{0}'", EscapeSqlText(strPath));
                sqlDataAccess.ExecuteSql(sql);
                sqlDataAccess.Dispose();
                return true;
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 更新应用文件夹地址
        /// </summary>  

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateDrawingLabel(string drawingLabelFilePath)
        {
            try
            {
                ZentanorDataAccess sqlDataAccess = ZentanorDataAccess(PseeDbType.ConfigurationDatabase);
                // Like the other setting writers, this overwrites one column on every settings
                // row.
                string sql = string.Format(@"UPDATE T_AppSetting set DrawingLabelFilePath='{0}'", EscapeSqlText(drawingLabelFilePath));
                sqlDataAccess.ExecuteSql(sql);
                sqlDataAccess.Dispose();
                return true;
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 修改资料库地址
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateRepositoryStoragePath(string strPath)
        {
            try
            {
                ZentanorDataAccess sqlDataAccess = ZentanorDataAccess(PseeDbType.ConfigurationDatabase);
                if (sqlDataAccess != null)
                {
                    // Stores the value as text. Nothing here checks that the path exists.
                    string sql = string.Format(@"UPDATE T_AppSetting set RepositoryStoragePath='{0}'", EscapeSqlText(strPath));
                    sqlDataAccess.ExecuteSql(sql);
                    sqlDataAccess.Dispose();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 上一次打开图纸文件夹路径
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateOpenedDirectory(string opendDirs)
        {
            try
            {
                ZentanorDataAccess sqlDataAccess = ZentanorDataAccess(PseeDbType.ConfigurationDatabase);
                if (sqlDataAccess != null)
                {
                    // OpenedDirectory is written verbatim apart from quote escaping. Any list
                    // format inside the string is the caller's concern.
                    string sql = string.Format(@"UPDATE T_AppSetting set OpenedDirectory='{0}'", EscapeSqlText(opendDirs));
                    sqlDataAccess.ExecuteSql(sql);
                    sqlDataAccess.Dispose();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 首次打开软件是否自动打开上一次打开的图纸
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateIsOpenLastOpenFile(string isOpen)
        {
            try
            {
                ZentanorDataAccess sqlDataAccess = ZentanorDataAccess(PseeDbType.ConfigurationDatabase);
                if (sqlDataAccess != null)
                {
                    // The seed value is the text TRUE, so readers compare the stored text rather
                    // than a boolean.
                    string sql = string.Format(@"UPDATE T_AppSetting set IsOpenLastOpenFile='{0}'", EscapeSqlText(isOpen));
                    sqlDataAccess.ExecuteSql(sql);
                    sqlDataAccess.Dispose();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 更新上次查询的upKey值
        /// </summary>
        /// <param name="keys"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpDateQueryHistoryKey(string keys)
        {
            try
            {
                ZentanorDataAccess sqlDataAccess = ZentanorDataAccess(PseeDbType.ConfigurationDatabase);
                if (sqlDataAccess != null)
                {
                    // Keeps only the latest value; each call replaces the previous keys.
                    string sql = string.Format(@"UPDATE T_AppSetting set UpKeys='{0}'", EscapeSqlText(keys));
                    sqlDataAccess.ExecuteSql(sql);
                    sqlDataAccess.Dispose();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 上一次打开图纸文件夹路径
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateLastSeleteDirectory(string selDir)
        {
            try
            {
                ZentanorDataAccess sqlDataAccess = ZentanorDataAccess(PseeDbType.ConfigurationDatabase);
                if (sqlDataAccess != null)
                {
                    // Same column-overwrite pattern for LastSeleteDirectory.
                    string sql = string.Format(@"UPDATE T_AppSetting set LastSeleteDirectory='{0}'", EscapeSqlText(selDir));
                    sqlDataAccess.ExecuteSql(sql);
                    sqlDataAccess.Dispose();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 切换锁定，固定比例
        /// </summary>
        /// <param name="fixedProportion"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool FixedProportion(double fixedProportion, string proportionsUnit)
        {
            try
            {
                ZentanorDataAccess sqlDataAccess = ZentanorDataAccess(PseeDbType.ConfigurationDatabase);
                if (sqlDataAccess != null)
                {
                    // The number is formatted unquoted into the SQL, and the unit is stored as
                    // quoted text, both in one statement.
                    string sql = string.Format(@"UPDATE T_AppSetting set FixedProportion={0},proportionsUnit='{1}'", fixedProportion, EscapeSqlText(proportionsUnit));
                    sqlDataAccess.ExecuteSql(sql);
                    sqlDataAccess.Dispose();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 更新软件中的配置数据
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateAppSettingData(string defaultSpec, string annotType, string saveAnnotPath, string annotSpec)
        {
            try
            {
                ZentanorDataAccess sqlDataAccess = ZentanorDataAccess(PseeDbType.ConfigurationDatabase);
                if (sqlDataAccess != null)
                {
                    // Writes AnnotationDbSavePath directly, without WhetherExists. If that file is
                    // missing, the next annotation lookup through the factory creates it and its
                    // tables, and imports titles from the AnnotationType value saved here.
                    string sql = string.Format(@"UPDATE T_AppSetting set DefaultSpec='{0}',AnnotationType='{1}',AnnotationDbSavePath='{2}',AnnotationSpec='{3}'", new object[] { EscapeSqlText(defaultSpec), EscapeSqlText(annotType), EscapeSqlText(saveAnnotPath), EscapeSqlText(annotSpec) });
                    sqlDataAccess.ExecuteSql(sql);
                    sqlDataAccess.Dispose();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }

        }

        /// <summary>
        /// 更新软件中的配置数据中的fileOpenHistory
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateFileOpenHistory(string fileOpenHistoryStr)
        {
            try
            {
                ZentanorDataAccess sqlDataAccess = ZentanorDataAccess(PseeDbType.ConfigurationDatabase);
                if (sqlDataAccess != null)
                {
                    // Replaces the whole history string. Merging it with older entries happens
                    // before this call.
                    string sql = string.Format(@"UPDATE T_AppSetting set FileOpenHistoryStr='{0}'", EscapeSqlText(fileOpenHistoryStr));
                    sqlDataAccess.ExecuteSql(sql);
                    sqlDataAccess.Dispose();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }

        }

        /// <summary>
        /// 更新软件中的配置数据中的LastOpenFile
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateLastOpenFile(string lastOpenFile)
        {
            try
            {
                ZentanorDataAccess sqlDataAccess = ZentanorDataAccess(PseeDbType.ConfigurationDatabase);
                if (sqlDataAccess != null)
                {
                    // Overwrites LastOpenFile in the single settings row.
                    string sql = string.Format(@"UPDATE T_AppSetting set LastOpenFile='{0}'", EscapeSqlText(lastOpenFile));
                    sqlDataAccess.ExecuteSql(sql);
                    sqlDataAccess.Dispose();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 更新鸟瞰图设置
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateBirdViewSettingData(string strCellCount, string strMainViewCellCount, string strIsYtype, string strIsMainViewYtype)
        {
            try
            {
                ZentanorDataAccess sqlDataAccess = ZentanorDataAccess(PseeDbType.ConfigurationDatabase);
                if (sqlDataAccess != null)
                {
                    // The four arguments are placed unquoted and unescaped, so each must be
                    // numeric literal text such as "5". With no WHERE clause the seeded row is
                    // updated.
                    string sql = string.Format(@"UPDATE T_BirdViewSetting set CellCount={0},MainViewCellCount={1},IsYtype={2},IsMainViewYtype={3}", new object[] { strCellCount, strMainViewCellCount, strIsYtype, strIsMainViewYtype });
                    sqlDataAccess.ExecuteSql(sql);
                    sqlDataAccess.Dispose();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 获取知识库
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetKnowledgeLibraryDatas()
        {
            ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.KnowledgeBase);
            if (targetDataAccess != null)
            {
                // Reads from the file that GetDataBaseSavePath(KnowledgeBase) resolves, which
                // falls back to the default path when no path is stored.
                string strSql = @"SELECT * from T_KnowledgeLibrary";
                DataTable dt = targetDataAccess.GetDataTable(strSql);
                targetDataAccess.Dispose();
                return dt;
            }
            return new DataTable();
        }

        /// <summary>
        /// 知识库查询
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetKnowledgeLibrary(string strTitleName, string strGuiFan, string strTiaoCi)
        {
            try
            {
                ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.KnowledgeBase);
                if (targetDataAccess != null)
                {
                    // Substring match on all three fields at once. An empty argument becomes LIKE
                    // '%%', which matches any non-null value. A NULL column never satisfies LIKE
                    // in SQLite, so rows with a NULL in any of the three fields are left out. LIKE
                    // is case-insensitive for ASCII letters.
                    string strSql = string.Format(@"SELECT * from T_KnowledgeLibrary where TitleName like'%{0}%' and GuiFan like'%{1}%' and TiaoCi like'%{2}%'", EscapeSqlText(strTitleName), EscapeSqlText(strGuiFan), EscapeSqlText(strTiaoCi));
                    DataTable dt = targetDataAccess.GetDataTable(strSql);
                    targetDataAccess.Dispose();
                    if (dt != null)
                    {
                        return dt;
                    }
                }
                return new DataTable();
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return new DataTable();
            }
        }

        /// <summary>
        /// 知识库查询
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetKnowledgeLibrary(string strGuId, string strTitleName, string strGuiFan, string strTiaoCi)
        {
            try
            {
                ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.KnowledgeBase);
                if (targetDataAccess != null)
                {
                    // Exact match on title, standard and clause, leaving out the row whose GUID is
                    // given. A non-empty result means another entry already has the same three
                    // values, which is useful before saving an edit.
                    string strSql = string.Format(@"SELECT * from T_KnowledgeLibrary where TitleName='{0}' and GuiFan='{1}' and TiaoCi='{2}' and GUID!='{3}'", new object[] { EscapeSqlText(strTitleName), EscapeSqlText(strGuiFan), EscapeSqlText(strTiaoCi), EscapeSqlText(strGuId) });
                    DataTable dt = targetDataAccess.GetDataTable(strSql);
                    targetDataAccess.Dispose();

                    if (dt != null)
                    {
                        return dt;
                    }
                }
                return new DataTable();
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return new DataTable();
            }
        }

        /// <summary>
        /// 内置知识库内置规范查询
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetStandardAll()
        {
            ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.KnowledgeBase);
            if (targetDataAccess != null)
            {
                // Returns every standard row. Specialties is never written by this class, so it is
                // NULL for rows added here.
                string strSql = @"SELECT * from T_BuiltInStandard";
                DataTable dt = targetDataAccess.GetDataTable(strSql);
                targetDataAccess.Dispose();
                if (dt != null)
                {
                    return dt;
                }
            }
            return new DataTable();
        }

        /// <summary>
        /// 知识库内置规范详细查询
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetStandardData(string strStandard)
        {
            ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.KnowledgeBase);
            if (targetDataAccess != null)
            {
                // The comparison uses the column's NOCASE collation, so it also returns rows that
                // differ only in ASCII letter case.
                string strSql = string.Format(@"SELECT * from T_BuiltInStandard where Standard='{0}'", EscapeSqlText(strStandard));
                DataTable dt = targetDataAccess.GetDataTable(strSql);
                targetDataAccess.Dispose();
                if (dt != null)
                {
                    return dt;
                }
            }
            return new DataTable();
        }

        /// <summary>
        /// 添加知识库数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddKnowledgeLibraryDataRow(string strGuId, string strTitleName, string strGuiFan, string strTiaoCi, string strContent, string strRtf, string strDarwingNmae, string strDataType, string strTitleGuId)
        {
            try
            {
                ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.KnowledgeBase);
                if (targetDataAccess != null)
                {
                    // A null or empty Rtf skips both replacements and is stored as an empty
                    // string.
                    if (!string.IsNullOrEmpty(strRtf))
                    {
                        // Apostrophes become the HTML entity &#39;, so the stored Rtf text holds
                        // no raw single quotes. For example, it's becomes it&#39;s. The tag
                        // replacement then rewrites one fixed element name.
                        strRtf = strRtf.Replace("'", "&#39;");
                        strRtf = strRtf.Replace("<v:density/>", "<v:imagedata/>");
                    }

                    // IsLocking is not listed in the insert and stays NULL until
                    // UpdateKnowledgeIsLocking sets it. The caller supplies the GUID.
                    string strSql = string.Format(@"INSERT INTO T_KnowledgeLibrary (GUID,TitleName,GuiFan,TiaoCi,Content,Rtf,TitleGuId,DarwingNmae,DataType) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}')", new object[] { EscapeSqlText(strGuId), EscapeSqlText(strTitleName), EscapeSqlText(strGuiFan), EscapeSqlText(strTiaoCi), EscapeSqlText(strContent), EscapeSqlText(strRtf), EscapeSqlText(strTitleGuId), EscapeSqlText(strDarwingNmae), EscapeSqlText(strDataType) });

                    targetDataAccess.ExecuteSql(strSql);
                    targetDataAccess.Dispose();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 添加内置规范
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddStandardData(string strGuId, string strStandard, out string errMessage)
        {
            try
            {
                errMessage = string.Empty;
                ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.KnowledgeBase);
                if (targetDataAccess != null)
                {
                    // Duplicate check and insert run on one connection but as two separate
                    // statements. The check uses Standard's NOCASE collation, so Abc and ABC count
                    // as the same standard.
                    bool bRequal = false;
                    string strSelSql = string.Format(@"SELECT * from T_BuiltInStandard where Standard='{0}'", EscapeSqlText(strStandard));
                    DataTable dtResult = targetDataAccess.GetDataTable(strSelSql);
                    if (dtResult != null && dtResult.Rows.Count > 0)
                    {
                        bRequal = true;
                    }

                    if (!bRequal)
                    {
                        // Only GUID and Standard are written, so Specialties stays NULL.
                        string strSql = string.Format(@"INSERT INTO T_BuiltInStandard (GUID,Standard) VALUES ('{0}','{1}')", EscapeSqlText(strGuId), EscapeSqlText(strStandard));
                        targetDataAccess.ExecuteSql(strSql);
                        targetDataAccess.Dispose();
                        return true;
                    }
                    // Returns false with this fixed message when the standard exists. On an
                    // exception, the exception message is returned instead.
                    errMessage = "添加重复.";
                    targetDataAccess.Dispose();
                }
                return false;
            }
            catch (Exception e)
            {
                errMessage = e.Message;
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 更新知识库数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateKnowledgeLibraryDataRow(string strGuId, string strTitleName, string strGuiFan, string strTiaoCi, string strContent, string strRtf, string strDarwingNmae, string strDataType, string strTitleGuId)
        {
            try
            {
                ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.KnowledgeBase);
                if (targetDataAccess != null)
                {
                    // Unlike the add method, there is no null check here. A null Rtf throws, the
                    // exception is logged, and the method returns false without writing anything.
                    strRtf = strRtf.Replace("'", "&#39;");
                    strRtf = strRtf.Replace("<v:density/>", "<v:imagedata/>");

                    // Rewrites every editable column of the row matched by GUID. IsLocking is left
                    // unchanged. A GUID with no match updates nothing and still returns true.
                    string strSql = string.Format(@"UPDATE T_KnowledgeLibrary set Content='{0}',Rtf='{1}',TitleName='{2}',GuiFan='{3}',TiaoCi='{4}',TitleGuId='{5}',DarwingNmae='{6}',DataType='{7}' WHERE GUID='{8}'", new object[] { EscapeSqlText(strContent), EscapeSqlText(strRtf), EscapeSqlText(strTitleName), EscapeSqlText(strGuiFan), EscapeSqlText(strTiaoCi), EscapeSqlText(strTitleGuId), EscapeSqlText(strDarwingNmae), EscapeSqlText(strDataType), EscapeSqlText(strGuId) });

                    targetDataAccess.ExecuteSql(strSql);
                    targetDataAccess.Dispose();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 更新知识库状态数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateKnowledgeIsLocking(string strGuId, int isLocking)
        {
            try
            {
                ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.KnowledgeBase);
                if (targetDataAccess != null)
                {
                    // Accepts a comma-separated GUID list. Escaping runs first and the comma
                    // replacement then adds the quotes, so "a,b" becomes IN ('a','b'). A null list
                    // throws; the exception is logged and the method returns false.
                    string strSql = string.Format(@"UPDATE T_KnowledgeLibrary set IsLocking={0} WHERE GUID IN ('{1}')", isLocking, EscapeSqlText(strGuId).Replace(",", "','"));
                    targetDataAccess.ExecuteSql(strSql);
                    targetDataAccess.Dispose();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 更新内置规范
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateStandardData(string strGuId, string strStandard, out string errMessage)
        {
            try
            {
                errMessage = string.Empty;
                ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.KnowledgeBase);
                if (targetDataAccess != null)
                {
                    bool bRequal = false;
                    // Same duplicate test as AddStandardData, but it ignores the row being edited
                    // so that saving an unchanged name is allowed.
                    string strSelSql = string.Format(@"SELECT * from T_BuiltInStandard where Standard='{0}' and GUID!='{1}'", EscapeSqlText(strStandard), EscapeSqlText(strGuId));
                    DataTable dtResult = targetDataAccess.GetDataTable(strSelSql);
                    if (dtResult != null && dtResult.Rows.Count > 0)
                    {
                        bRequal = true;
                    }

                    if (!bRequal)
                    {
                        // The format arguments are given as GUID then standard, and the template
                        // puts {1} in SET and {0} in WHERE.
                        string strSql = string.Format(@"UPDATE T_BuiltInStandard set Standard='{1}' WHERE GUID='{0}'", EscapeSqlText(strGuId), EscapeSqlText(strStandard));
                        targetDataAccess.ExecuteSql(strSql);
                        targetDataAccess.Dispose();
                        return true;
                    }
                    errMessage = "添加重复.";
                    targetDataAccess.Dispose();
                }
                return false;
            }
            catch (Exception e)
            {
                errMessage = e.Message;
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 删除知识库数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeleteKnowledgeLibraryDataRow(string strGuId)
        {
            try
            {
                ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.KnowledgeBase);
                if (targetDataAccess != null)
                {
                    // Comma-separated GUIDs are turned into a quoted IN list the same way as in
                    // UpdateKnowledgeIsLocking. An empty string deletes only rows whose GUID is
                    // empty.
                    string strSql = string.Format(@"DELETE FROM T_KnowledgeLibrary WHERE GUID IN ('{0}')", EscapeSqlText(strGuId).Replace(",", "','"));
                    targetDataAccess.ExecuteSql(strSql);
                    targetDataAccess.Dispose();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 删除知识库数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeleteKnowledgeLibraryDataAll()
        {
            try
            {
                ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.KnowledgeBase);
                if (targetDataAccess != null)
                {
                    // Removes every knowledge entry but leaves T_BuiltInStandard unchanged.
                    string strSql = "DELETE FROM T_KnowledgeLibrary";
                    targetDataAccess.ExecuteSql(strSql);
                    targetDataAccess.Dispose();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 删除知识库数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeleteStandardData(string strGuId)
        {
            try
            {
                ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.KnowledgeBase);
                if (targetDataAccess != null)
                {
                    // Despite its summary, this deletes from T_BuiltInStandard, using the same
                    // comma-to-IN-list expansion.
                    string strSql = string.Format(@"DELETE FROM T_BuiltInStandard WHERE GUID IN ('{0}')", EscapeSqlText(strGuId).Replace(",", "','"));
                    targetDataAccess.ExecuteSql(strSql);
                    targetDataAccess.Dispose();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 获取评论标题表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetCommentTitleData()
        {
            ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.AnnotationDatabase);
            if (targetDataAccess != null)
            {
                // Ordered by DataOrder, so the order set by AddCommentTitleData and
                // UpdateCommentTitleData is the display order.
                string strSql = @"SELECT * FROM T_AnnotationTitle ORDER BY DataOrder ASC";
                DataTable dt = targetDataAccess.GetDataTable(strSql);
                targetDataAccess.Dispose();
                return dt;
            }
            return new DataTable();
        }

        /// <summary>
        /// 获取批注库中的所有数据，按DataOrder升序
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetAnnotationDatas()
        {
            ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.AnnotationDatabase);
            if (targetDataAccess != null)
            {
                // Returns all annotations in DataOrder order, across all titles.
                string strSql = @"SELECT * FROM T_Annotation ORDER BY DataOrder ASC";
                DataTable dt = targetDataAccess.GetDataTable(strSql);
                targetDataAccess.Dispose();
                return dt;
            }
            return new DataTable();
        }

        /// <summary>
        /// 获取批注库中按标题名字查询的所有数据，按DataOrder升序
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetAnnotationDatas(string strTitelName)
        {
            ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.AnnotationDatabase);
            if (targetDataAccess != null)
            {
                // Annotations are linked to titles by the TitelName text, not by GUID, so this
                // filters on the name.
                string strSql = string.Format(@"SELECT * FROM T_Annotation WHERE TitelName='{0}' ORDER BY DataOrder ASC", EscapeSqlText(strTitelName));
                DataTable dt = targetDataAccess.GetDataTable(strSql);
                targetDataAccess.Dispose();
                return dt;
            }
            return new DataTable();
        }

        /// <summary>
        /// Returns title rows with exactly this name, in DataOrder order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetCommentTitleData(string strTitelName)
        {
            ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.AnnotationDatabase);
            if (targetDataAccess != null)
            {
                string strSql = string.Format(@"SELECT * FROM T_AnnotationTitle WHERE TitelName='{0}' ORDER BY DataOrder ASC", EscapeSqlText(strTitelName));
                DataTable dt = targetDataAccess.GetDataTable(strSql);
                targetDataAccess.Dispose();
                return dt;
            }
            return new DataTable();
        }

        /// <summary>
        /// Returns true when a title row other than the one with strGuId already has this name. It
        /// returns false when no such row exists and also when the database path cannot be
        /// resolved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool WhetherTheQueryTitleexists(string strGuId, string strTitelName)
        {
            ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.AnnotationDatabase);

            if (targetDataAccess != null)
            {
                string strSql = string.Format(@"SELECT * FROM T_AnnotationTitle WHERE TitelName='{0}' and GUID!='{1}'", EscapeSqlText(strTitelName), EscapeSqlText(strGuId));
                DataTable dt = targetDataAccess.GetDataTable(strSql);
                targetDataAccess.Dispose();
                if (dt != null && dt.Rows.Count > 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 获取批注库中固定表中存储的起始批注，结束批注内容
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetAnnotStartAndStopData()
        {
            ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.AnnotationDatabase);
            if (targetDataAccess != null)
            {
                // The table is seeded with a single row, so callers normally read row 0.
                string strSql = @"SELECT * FROM T_AnnotationStartAndStop";
                DataTable dt = targetDataAccess.GetDataTable(strSql);
                targetDataAccess.Dispose();
                return dt;
            }
            return new DataTable();
        }

        /// <summary>
        /// 添加新的类型类型
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddCommentTitleData(string titelName, string strTitleNumber, string strDataOrder)
        {
            try
            {
                ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.AnnotationDatabase);

                if (targetDataAccess != null)
                {
                    string strSql = string.Empty;
                    // A given order is placed unquoted, so it must be numeric text. The type
                    // column is always written as 1.
                    if (!string.IsNullOrEmpty(strDataOrder))
                    {
                        strSql = string.Format(@"INSERT INTO T_AnnotationTitle (GUID,TitelName,TitleNumber,CommentTitleType,DataOrder) VALUES ('{0}','{1}','{2}',{3}, {4})", new object[] { PubMethod.GuidTo16String(), EscapeSqlText(titelName), EscapeSqlText(strTitleNumber), 1, strDataOrder });
                    }
                    else
                    {
                        // Without an order, the new title goes after the current maximum. In an
                        // empty table MAX is NULL, and NULL+1 is NULL, so the first title gets a
                        // NULL DataOrder.
                        strSql = string.Format(@"INSERT INTO T_AnnotationTitle (GUID,TitelName,TitleNumber,CommentTitleType,DataOrder) VALUES ('{0}','{1}','{2}',{3}, ((SELECT MAX(DataOrder) FROM T_AnnotationTitle)+1))", new object[] { PubMethod.GuidTo16String(), EscapeSqlText(titelName), EscapeSqlText(strTitleNumber), 1 });
                    }

                    // Moves the title with this literal name to the end, past the maximum that now
                    // includes the new row. For example, with orders 0, 1, 2 and a new row at 3,
                    // that title becomes 4.
                    strSql += "; UPDATE T_AnnotationTitle SET DataOrder=((SELECT MAX(DataOrder) FROM T_AnnotationTitle)+1) WHERE TitelName='未知'";

                    targetDataAccess.ExecuteSql(strSql);
                    targetDataAccess.Dispose();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 批注添加数据
        /// </summary>
        /// <param name="strValues"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddSerializeAnnotationData(string strValues)
        {
            try
            {
                ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.AnnotationDatabase);
                if (targetDataAccess != null)
                {
                    // strValues is inserted verbatim, unescaped. It must already be one or more
                    // parenthesised tuples, such as (..),(..), giving all eight listed columns in
                    // order.
                    string strSql = string.Format(@"INSERT INTO T_Annotation (GUID,TitelName,InsertMethod,TitleNumber,Note,DataOrder,AnnotationType,TimeTitle) VALUES {0}", strValues);
                    targetDataAccess.ExecuteSql(strSql);
                    targetDataAccess.Dispose();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateAnnotStartAndStopData(string annotStartNum, string annotStart, string annotStopNum, string annotStop)
        {
            try
            {
                ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.AnnotationDatabase);
                if (targetDataAccess != null)
                {
                    // There is no WHERE clause, so all four marker fields of every row, normally
                    // the one seeded row, are replaced together.
                    targetDataAccess.ExecuteSql(string.Format(@"UPDATE T_AnnotationStartAndStop set AnnotStartNumber='{0}',AnnotStart='{1}',AnnotStopNumber='{2}',AnnotStop='{3}'", new object[] { EscapeSqlText(annotStartNum), EscapeSqlText(annotStart), EscapeSqlText(annotStopNum), EscapeSqlText(annotStop) }));
                    targetDataAccess.Dispose();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 修改批注标题名称
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateCommentTitleData(string strGuId, string strPresentTitelName, string strTitleNumber, int strDataOrder, string titelNameUsedBefore)
        {
            try
            {
                ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.AnnotationDatabase);
                if (targetDataAccess != null)
                {
                    // Updates the title by GUID and, in the same call, moves the title with the
                    // fixed literal name back to the end of DataOrder, as AddCommentTitleData
                    // does.
                    targetDataAccess.ExecuteSql(string.Format(@"UPDATE T_AnnotationTitle set TitelName='{0}',TitleNumber='{1}',DataOrder={2} WHERE GUID='{3}'", new object[] { EscapeSqlText(strPresentTitelName), EscapeSqlText(strTitleNumber), strDataOrder, EscapeSqlText(strGuId) }) + "; UPDATE T_AnnotationTitle SET DataOrder=((SELECT MAX(DataOrder) FROM T_AnnotationTitle)+1) WHERE TitelName='未知'");

                    // Because annotations refer to their title by name, a rename must also update
                    // those rows, or the annotations would no longer appear under the renamed
                    // title.
                    if (strPresentTitelName != titelNameUsedBefore)
                    {
                        string strSql = String.Format(@"UPDATE T_Annotation set TitelName='{0}' WHERE TitelName='{1}'", EscapeSqlText(strPresentTitelName), EscapeSqlText(titelNameUsedBefore));
                        targetDataAccess.ExecuteSql(strSql);
                    }
                    targetDataAccess.Dispose();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 批注替换时：删除所有的批注数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeleteAllSerializeAnnotationData()
        {
            try
            {
                ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.AnnotationDatabase);
                if (targetDataAccess != null)
                {
                    // Clears every annotation but keeps the titles and the start/stop row, so
                    // replacement data can then be inserted with AddSerializeAnnotationData.
                    targetDataAccess.ExecuteSql("DELETE FROM T_Annotation");
                    targetDataAccess.Dispose();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }
        }


        /// <summary>
        /// 删除批注项
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeleteCommentTitleData(string strGuId)
        {
            try
            {
                ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.AnnotationDatabase);
                if (targetDataAccess != null)
                {
                    // Deletes only the title row. Annotations whose TitelName still holds that
                    // title's name are kept.
                    targetDataAccess.ExecuteSql(string.Format(@"DELETE FROM T_AnnotationTitle WHERE GUID='{0}'", EscapeSqlText(strGuId)));
                    targetDataAccess.Dispose();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 获取图章设置
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<SignSettingData> GetSignSettingData()
        {
            List<SignSettingData> list = new List<SignSettingData>();
            ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.ConfigurationDatabase);
            if (targetDataAccess != null)
            {
                string strSql = @"SELECT * from T_SignSetting";
                DataTable dt = targetDataAccess.GetDataTable(strSql);
                targetDataAccess.Dispose();
                if (dt != null)
                {
                    // Each row is turned into an object by SignSettingData.CreateData, in the
                    // order SQLite returns them. When the database cannot be opened, the list is
                    // empty.
                    list.AddRange(from DataRow dr in dt.Rows select SignSettingData.CreateData(dr));
                }
            }
            return list;
        }

        /// <summary>
        /// 添加图章设置
        /// </summary>
        /// <param name="data">图章设置</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddSignSettingData(SignSettingData data)
        {
            try
            {
                ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.ConfigurationDatabase);
                if (targetDataAccess != null)
                {
                    // PageCategory together with SignImageName identifies a stamp setting. This
                    // lookup decides between updating and inserting.
                    DataTable dt = targetDataAccess.GetDataTable(string.Format(@"SELECT * from T_SignSetting where PageCategory='{0}' and SignImageName='{1}'", EscapeSqlText(data.PageCategory), EscapeSqlText(data.SignImageName)));
                    if (dt != null)
                    {
                        // An existing entry has its size, location and rotation rewritten, but its
                        // DataOrder is kept. A new entry gets a GUID made by SQLite as 32
                        // lowercase hex characters from 16 random bytes. If the lookup returns
                        // null, nothing is written.
                        if (dt.Rows.Count > 0)
                        {
                            string strSql = string.Format(@"UPDATE T_SignSetting set WinClientWidth={0},WinClientHeight={1},LocationX={2},LocationY={3},Rotate={4} where PageCategory='{5}' and SignImageName='{6}'", data.WinClientWidth, data.WinClientHeight, data.LocationX, data.LocationY, data.Rotate, EscapeSqlText(data.PageCategory), EscapeSqlText(data.SignImageName));
                            targetDataAccess.ExecuteSql(strSql);
                        }
                        else
                        {
                            // GUID,PageCategory,SignImageName,WinClientWidth,WinClientHeight,LocationX,LocationY,Rotate,DataOrder
                            string strSql = string.Format(@"INSERT INTO T_SignSetting (GUID,PageCategory,SignImageName,WinClientWidth,WinClientHeight,LocationX,LocationY,Rotate,DataOrder) VALUES (lower(hex(randomblob(16))),'{0}','{1}',{2}, {3}, {4}, {5}, {6}, {7})", EscapeSqlText(data.PageCategory), EscapeSqlText(data.SignImageName), data.WinClientWidth, data.WinClientHeight, data.LocationX, data.LocationY, data.Rotate, data.DataOrder);
                            targetDataAccess.ExecuteSql(strSql);
                        }
                    }
                    targetDataAccess.Dispose();
                }
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
            }
        }

        /// <summary>
        /// Deletes every stamp row that has the same page category and image name as the given
        /// data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteSignSettingData(SignSettingData data)
        {
            try
            {
                ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.ConfigurationDatabase);
                if (targetDataAccess != null)
                {
                    string strSql = string.Format(@"DELETE from T_SignSetting where PageCategory='{0}' and SignImageName='{1}'", EscapeSqlText(data.PageCategory), EscapeSqlText(data.SignImageName));
                    targetDataAccess.ExecuteSql(strSql);
                    targetDataAccess.Dispose();
                }
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
            }
        }

        /// <summary>
        /// Removes all stamp settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteSignSettingData()
        {
            try
            {
                ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.ConfigurationDatabase);
                if (targetDataAccess != null)
                {
                    string strSql = string.Format(@"DELETE from T_SignSetting");
                    targetDataAccess.ExecuteSql(strSql);
                    targetDataAccess.Dispose();
                }
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
            }
        }

        /// <summary>
        /// Reading has a side effect. Rows whose GUID differs from the fixed literal are deleted
        /// first, so only the record written by SaveCertManageData can be returned. It returns null
        /// when none remains.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CertManageData GetCertManageData()
        {
            ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.ConfigurationDatabase);
            if (targetDataAccess != null)
            {
                targetDataAccess.ExecuteSql(@"DELETE FROM T_CertManage WHERE GUID!='b00784e6716140bcb36eb8f7e96f3b4d'");

                string strSql = @"SELECT * from T_CertManage";
                DataTable dt = targetDataAccess.GetDataTable(strSql);
                targetDataAccess.Dispose();
                // The table is read after disposal, which works because the DataTable holds its
                // rows in memory rather than on the connection.
                if (dt.Rows.Count > 0)
                {
                    return CertManageData.CreateData(dt.Rows[0]);
                }
            }
            return null;
        }

        /// <summary>
        /// Keeps at most one certificate record, under the fixed GUID. Stray rows are purged, any
        /// existing record is deleted, and the new one is inserted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveCertManageData(CertManageData data)
        {
            try
            {
                ZentanorDataAccess targetDataAccess = ZentanorDataAccess(PseeDbType.ConfigurationDatabase);
                if (targetDataAccess != null)
                {
                    targetDataAccess.ExecuteSql(@"DELETE FROM T_CertManage WHERE GUID!='b00784e6716140bcb36eb8f7e96f3b4d'");

                    string strSql = @"SELECT * from T_CertManage";
                    DataTable dt = targetDataAccess.GetDataTable(strSql);

                    if (dt != null)
                    {
                        // This clears the fixed-GUID record as well, so the following insert
                        // always creates the table's only row.
                        if (dt.Rows.Count > 0)
                        {
                            targetDataAccess.ExecuteSql(@"DELETE FROM T_CertManage");
                        }

                        // The path and the password are stored as escaped text in the
                        // configuration database.
                        string sql = string.Format(@"INSERT INTO T_CertManage (GUID,CertFullPath,CertPassword) VALUES ('b00784e6716140bcb36eb8f7e96f3b4d','{0}','{1}')", EscapeSqlText(data.CertFullPath), EscapeSqlText(data.CertPassword));
                        targetDataAccess.ExecuteSql(sql);
                    }
                    targetDataAccess.Dispose();
                }
            }
            catch (Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
            }
        }

        /// <summary>
        /// 获取批注库数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable[] GetAnnotationDataList(string strFilePath)
        {
            // The three slots always exist. Each slot is null until its query succeeds, so a
            // missing file, or an exception part way through, leaves some or all entries null.
            DataTable[] targetDataTabless = new DataTable[3];
            // Opens an arbitrary annotation file directly, bypassing the factory. Unlike the other
            // readers, it never creates the file or its tables.
            if (!string.IsNullOrEmpty(strFilePath) && File.Exists(strFilePath))
            {
                try
                {
                    string connectionString = string.Format(@"Data Source={0};{1}", strFilePath, ConnectionOptions);
                    ZentanorDataAccess targetDataAccess = new ZentanorDataAccess(ProviderTypes.SQLite, connectionString);

                    if (targetDataAccess != null)
                    {
                        // Slot 0 holds annotations, slot 1 titles and slot 2 the start/stop
                        // markers. Rows are returned unordered, unlike GetAnnotationDatas and
                        // GetCommentTitleData.
                        targetDataTabless[0] = targetDataAccess.GetDataTable(@"SELECT * from T_Annotation");
                        targetDataTabless[1] = targetDataAccess.GetDataTable(@"SELECT * from T_AnnotationTitle");
                        targetDataTabless[2] = targetDataAccess.GetDataTable(@"SELECT * from T_AnnotationStartAndStop");
                        targetDataAccess.Dispose();
                        return targetDataTabless;
                    }
                }
                catch (Exception)
                {
                    return targetDataTabless;
                }
            }
            return targetDataTabless;
        }

        #endregion
    }
}
