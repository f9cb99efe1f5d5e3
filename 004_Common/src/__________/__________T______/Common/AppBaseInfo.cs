/*
 * Resolves and caches the application's icons and folder locations as static properties. Per-user
 * folders join the local application data folder from SystemMyDocument with segment strings from
 * SHUTdOqqR7.Q4cPAlMUHc. The local database folder instead hangs off AppInstallPath, which is
 * derived from the directory of the loaded assembly. Most folder getters create their directory
 * when it is missing, so reading a property can touch the disk and can raise the exceptions
 * Directory.CreateDirectory throws. CreateWorkFilePath and DeleteWorkFilePath build the same
 * per-name path under the prefix AppBasicWorkPath uses: the first creates that folder and the
 * second deletes it recursively.
 */
using System;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using ZENTANOR.Common.Properties;
using ZENTANOR.Common.Shared;
namespace ZENTANOR.Common
{
    public class AppBaseInfo
    {
        /// <summary>
        /// Lazy cache, filled on the first AppIcon read and returned from then on; appIcon2 and
        /// rafIcon follow the same pattern.
        /// </summary>
        private static Icon appIcon = null;
        public static Icon AppIcon
        {
            get
            {
                if (appIcon == null)
                {
                    appIcon = Resources.icon128x128;
                }
                return appIcon;
            }
        }
        private static Icon appIcon2 = null;
        public static Icon AppIcon2
        {
            get
            {
                if (appIcon2 == null)
                {
                    appIcon2 = Resources.IconFavourite;
                }
                return appIcon2;
            }
        }
        private static Icon rafIcon = null;
        public static Icon RafIcon
        {
            get
            {
                if (rafIcon == null)
                {
                    rafIcon = PubMethod.GetFileIcon(SHUTdOqqR7.Q4cPAlMUHc(47772), true);
                }
                return rafIcon;
            }
        }
        //软件目录
        private static string appDllRunPath = null;
        public static string AppDllRunPath
        {
            get
            {
                if (appDllRunPath == null)
                {
                    appDllRunPath = Path.GetDirectoryName(typeof(AppBaseInfo).Assembly.Location);
                }
                return appDllRunPath;
            }
        }

        public static string AppInstallPath
        {
            get
            {
                string s = AppDllRunPath;
                // The trailing backslash is trimmed first so the suffix test below compares
                // against the last folder name.
                if (s.EndsWith(@"\"))
                {
                    s = s.TrimEnd('\\');
                }
                // This test is case-insensitive. When the assembly folder ends with the string
                // from Q4cPAlMUHc(47786), the install path is its parent; otherwise it is the
                // assembly folder itself.
                if (s.ToLower().EndsWith(SHUTdOqqR7.Q4cPAlMUHc(47786).ToLower()))
                {
                    return PubMethod.GetParent(s);
                }
                else
                {
                    return s;
                }
            }
        }
        /// <summary>
        /// Returns the current user's local application data folder; every per-user path below is
        /// rooted here.
        /// </summary>
        public static string SystemMyDocument
        {
            get
            {
                string s2 = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                return s2;
            }
        }
        private static string operateLogsPath = null;
        public static string AppBasicOperateLogsPath
        {
            get
            {
                // Computed once. Later reads return the cached path without checking that the
                // directory still exists, unlike AppBasicWorkPath.
                if (operateLogsPath == null)
                {
                    string exeName = "";
                    Process curProcess = Process.GetCurrentProcess();
                    // When MainModule is null or its file name is blank, a fixed name from
                    // Q4cPAlMUHc(47798) replaces the executable name.
                    if (curProcess.MainModule != null)
                    {
                        exeName = curProcess.MainModule.FileName;
                    }
                    if (exeName == null || exeName.Trim().Length <= 0)
                    {
                        exeName = SHUTdOqqR7.Q4cPAlMUHc(47798);
                    }
                    else
                    {
                        exeName = Path.GetFileName(exeName);
                    }
                    // The segment is the string for 47836, then the executable file name with its
                    // extension, then the string for 47868, so each executable gets its own log
                    // folder.
                    string s2 = PubMethod.Combine(SystemMyDocument, SHUTdOqqR7.Q4cPAlMUHc(47836) + exeName + SHUTdOqqR7.Q4cPAlMUHc(47868));
                    if (!Directory.Exists(s2))
                    {
                        Directory.CreateDirectory(s2);
                    }
                    operateLogsPath = s2;

                }
                return operateLogsPath;
            }
        }


        /// <summary>
        /// Not cached: the path is rebuilt, and the directory created if missing, on every read, as
        /// with AppBasicConfigFilePath.
        /// </summary>
        public static string AppBasicTempPath
        {
            get
            {
                string s2 = PubMethod.Combine(SystemMyDocument, SHUTdOqqR7.Q4cPAlMUHc(47896));
                if (!Directory.Exists(s2))
                {
                    Directory.CreateDirectory(s2);
                }
                return s2;
            }
        }
        public static string AppBasicConfigFilePath
        {
            get
            {
                string s2 = PubMethod.Combine(SystemMyDocument, SHUTdOqqR7.Q4cPAlMUHc(47952));
                if (!Directory.Exists(s2))
                {
                    Directory.CreateDirectory(s2);
                }
                return s2;
            }
        }

        public static string AppLocalDbFamilyFilePath
        {
            get
            {
                // Rooted at the install path rather than the per-user folder.
                string s2 = PubMethod.Combine(AppInstallPath, SHUTdOqqR7.Q4cPAlMUHc(48012));
                if (!Directory.Exists(s2))
                {
                    Directory.CreateDirectory(s2);
                }
                return s2;
            }
        }
        private static string workPath = null;
        public static string AppBasicWorkPath
        {
            get
            {
                // The path is cached after the first build, but the existence check runs on every
                // read, so a folder deleted meanwhile is recreated.
                if (workPath == null || workPath.Trim().Length <= 0)
                {
                    workPath = PubMethod.Combine(SystemMyDocument, SHUTdOqqR7.Q4cPAlMUHc(48034));
                }
                if (!Directory.Exists(workPath))
                {
                    Directory.CreateDirectory(workPath);
                }
                return workPath;
            }
        }

        private static string softwaresPath = null;
        /// <summary>
        /// 测试软件文件夹
        /// </summary>
        public static string AppZentanorSoftwaresPath
        {
            get
            {
                if (softwaresPath == null || softwaresPath.Trim().Length <= 0)
                {
                    softwaresPath = PubMethod.Combine(SystemMyDocument,SHUTdOqqR7.Q4cPAlMUHc(47836));
                }
                if (!Directory.Exists(softwaresPath))
                {
                    Directory.CreateDirectory(softwaresPath);
                }
                return softwaresPath;
            }
        }
       

        private static string checkOutFilesPath = null;
        public static string AppBasicWorkPathCheckOutFiles
        {
            get
            {
                if (checkOutFilesPath == null || checkOutFilesPath.Trim().Length <= 0)
                {
                    checkOutFilesPath = PubMethod.Combine(SystemMyDocument, SHUTdOqqR7.Q4cPAlMUHc(48086));
                }
                if (!Directory.Exists(checkOutFilesPath))
                {
                    Directory.CreateDirectory(checkOutFilesPath);
                }
                return checkOutFilesPath;
            }
        }

        /// <summary>
        /// The name is appended directly to the prefix AppBasicWorkPath uses (48034), with no
        /// separator, then joined to SystemMyDocument and created if missing. A null name is
        /// returned as null.
        /// </summary>
        public static string CreateWorkFilePath(string m_WorkfilePath)
        {
            if (m_WorkfilePath != null)
            {
                m_WorkfilePath = SHUTdOqqR7.Q4cPAlMUHc(48034) + m_WorkfilePath;
                m_WorkfilePath = PubMethod.Combine(SystemMyDocument, m_WorkfilePath);
                if (!Directory.Exists(m_WorkfilePath))
                {
                    Directory.CreateDirectory(m_WorkfilePath);
                }
            }
            return m_WorkfilePath;
        }

        /// <summary>
        /// Builds the same path as CreateWorkFilePath. The path is returned whether or not the
        /// folder existed, and null stays null.
        /// </summary>
        public static string DeleteWorkFilePath(string m_WorkfilePath)
        {
            if (m_WorkfilePath != null)
            {
                m_WorkfilePath = SHUTdOqqR7.Q4cPAlMUHc(48034) + m_WorkfilePath;
                m_WorkfilePath = PubMethod.Combine(SystemMyDocument, m_WorkfilePath);

                if (Directory.Exists(m_WorkfilePath))
                {
                    // Recursive delete removes all files and subfolders; exceptions from
                    // Directory.Delete reach the caller.
                    Directory.Delete(m_WorkfilePath, true);
                }
            }
            return m_WorkfilePath;
        }
    }

}
