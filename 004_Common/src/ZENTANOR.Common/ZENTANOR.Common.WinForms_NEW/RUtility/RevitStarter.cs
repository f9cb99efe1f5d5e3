/*
 * Prepares add-in manifest files for an installed Revit product and launches Revit.exe. StartRevit
 * first writes one .addin XML file per AddInData into the product's all-users add-in folder. It
 * then finds the executable under the install location and starts it with the ShellExecute import.
 * ClearAddInFile turns product and version strings into enum values, finds the first matching
 * installed product and deletes one manifest from both its user and all-users folders.
 * GetZENTANORPoductString supplies that manifest's file name, and FormatAddInContent fills the
 * manifest template.
 */
namespace ZENTANOR.Common.WinForms.RUtility
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;
    using ZENTANOR.Common.Shared;


    /// <summary>
    /// Revit启动器
    /// </summary>
    public static class RevitStarter
    {
        /// <summary>
        /// Win32 ShellExecute; a return value above 32 means success, which is what StartRevit
        /// checks.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "ShellExecute")]
        public static extern int ShellExecute(IntPtr hwnd, StringBuilder lpszOp, StringBuilder lpszFile, StringBuilder lpszParams, StringBuilder lpszDir, int fsShowCmd);

        /// <summary>
        /// 产品比较排序方法
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int RevitProductSortHandler(RevitProduct p1, RevitProduct p2)
        {
            // Orders by DataOrder ascending: 3 against 5 gives -2, so the product with 3 sorts
            // first.
            return p1.DataOrder - p2.DataOrder;
        }
        /// <summary>
        /// 生成附加模块配置文本
        /// </summary>
        /// <param name="template"></param>
        /// <param name="addInId"></param>
        /// <param name="assembly"></param>
        /// <param name="fullClassName"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string FormatAddInContent(string template, string addInId, string assembly, string fullClassName, RevitVersion version)
        {
            // Fills the template from five positional values: the app name as {0}, the assembly as
            // {1}, the add-in id as {2}, the class name as {3} and the app version as {4}. The
            // name and version are fixed strings.
            string appName = string.Empty;
            string appVersion = string.Empty;
            appName = "AutoCAD";
            appVersion = "v17.0";
            return string.Format(template, new object[] { appName, assembly, addInId, fullClassName, appVersion });
        }
        /// <summary>
        /// 获取TSZ产品Addin Id字符串
        /// </summary>
        /// <param name="strAddInId"> 如: 7A52A24E-2029-4a1b-8364-0C9558E4AF15 </param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetZENTANORPoductString(string strAddInId)
        {
            string productString = "";
            // Upper-casing makes the comparison case-insensitive, so the lower-case text of
            // Guid.ToString() still matches. Any other id returns an empty string, and a null id
            // throws.
            string upperId = strAddInId.ToUpper();
            if (upperId == "7A52A24E-2029-4A1B-8364-0C9558E4AF15")
            {
                productString = @"ZENTANOR.AddinManager.dll";
            }
            return productString;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool StartRevit(RevitProduct rProduct, System.Collections.Generic.List<AddInData> listAddInDatas)
        {
            bool started;
            try
            {
                string installLocation = rProduct.InstallLocation;
                string userPath = rProduct.CurrentUserAddInFolder;
                string globalPath = rProduct.AllUsersAddInFolder;
                // Only the all-users folder is written, and a null or blank folder is skipped.
                string[] folders = { globalPath };
                foreach (AddInData data in listAddInDatas)
                {
                    string addInId = data.AddInId;
                    // For a ProgName of "Tool" the manifest is Tool.addin, and an existing file
                    // with that name is deleted and written again in UTF-8.
                    string strFileName = data.ProgName + ".addin";
                    foreach (string folder in folders)
                    {
                        if ((folder != null) && (folder.Trim().Length > 0))
                        {
                            string path = PubMethod.Combine(folder, strFileName);
                            if (System.IO.File.Exists(path))
                            {
                                PubMethod.DeleteFile(path);
                            }
                            using (System.IO.StreamWriter writer = new System.IO.StreamWriter(path, false, Encoding.UTF8))
                            {
                                // The template uses only indices 1 to 3, which give the assembly
                                // path, the client id and the full class name of one command
                                // add-in.
                                string content = FormatAddInContent("<RevitAddIns>\r\n    <AddIn Type=\"Command\">\r\n      <Assembly>{1}</Assembly>\r\n      <ClientId>{2}</ClientId>\r\n      <FullClassName>{3}</FullClassName>\r\n    </AddIn>\r\n</RevitAddIns>", addInId, data.Assembly, data.FullClassName, rProduct.Version);
                                if ((content != null) && (content.Length > 0))
                                {
                                    writer.Write(content);
                                }
                                else
                                {
                                    MessageShow.Information("配置启动文件失败,请联系技术支持!");
                                    return false;
                                }
                            }
                        }
                    }
                }
                // Tries the Program subfolder first and searches the whole install tree only when
                // that file is missing.
                string exePath = PubMethod.Combine(installLocation, @"Program\Revit.exe");
                if (!System.IO.File.Exists(exePath))
                {
                    foreach (string file in System.IO.Directory.GetFiles(installLocation, "revit.exe", System.IO.SearchOption.AllDirectories))
                    {
                        // Keeps the first file named exactly revit.exe, in any letter case.
                        if (System.IO.Path.GetFileName(file).Trim().ToUpper() == "REVIT.EXE")
                        {
                            exePath = file;
                            break;
                        }
                    }
                }
                if (!System.IO.File.Exists(exePath))
                {
                    MessageShow.Information("启动Revit失败,请检测Revit有无安装!");
                    return false;
                }
                // Cuts the path at the last backslash, so "D:\R\Program\Revit.exe" gives
                // "D:\R\Program". That folder is passed to ShellExecute as the directory, together
                // with the bare file name.
                int startIndex = exePath.LastIndexOf(@"\", StringComparison.Ordinal);
                string directory = exePath.Substring(0, startIndex);
                // Uses the open verb and show command 1, a normal window. Success is judged only
                // from the launch call's return value.
                int result = ShellExecute(IntPtr.Zero, new StringBuilder("open"), new StringBuilder("Revit.exe"), new StringBuilder(""), new StringBuilder(directory), 1);
                started = result > 0x20;
            }
            catch
            {
                // Any exception, such as a missing install folder during the search, becomes a
                // message and false.
                MessageShow.Information("启动Revit失败,请检测Revit有无安装!");
                started = false;
            }
            return started;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static RevitVersion GetRevitVersion(string strVersion)
        {
            // Exact string match only: "13.0" maps to Revit2014, while "13" or " 13.0" stays
            // Unknown.
            RevitVersion version = RevitVersion.Unknown;
            if (strVersion == "11.0")
            {
                version = RevitVersion.Revit2012;
            }
            else if (strVersion == "12.0")
            {
                version = RevitVersion.Revit2013;
            }
            else if (strVersion == "13.0")
            {
                version = RevitVersion.Revit2014;
            }
            else if (strVersion == "14.0")
            {
                version = RevitVersion.Revit2015;
            }
            else if (strVersion == "15.0")
            {
                version = RevitVersion.Revit2016;
            }
            return version;
        }
        /// <summary>
        /// 清除附加模块配置文件
        /// </summary>
        /// <param name="addInId"></param>
        /// <param name="strProductType"></param>
        /// <param name="strRevitVersion"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ClearAddInFile(Guid addInId, string strProductType, string strRevitVersion)
        {
            try
            {
                ProductType type;
                RevitVersion revitVersion;
                // Product names are matched exactly and are case-sensitive. Other text gives
                // Unknown, and the method then returns false before touching the file system.
                if (strProductType == "Revit")
                {
                    type = ProductType.Revit;
                }
                else if (strProductType == "Architecture")
                {
                    type = ProductType.Architecture;
                }
                else if (strProductType == "Structure")
                {
                    type = ProductType.Structure;
                }
                else if (strProductType == "MEP")
                {
                    type = ProductType.MEP;
                }
                else
                {
                    type = ProductType.Unknown;
                }
                revitVersion = GetRevitVersion(strRevitVersion);
                if ((type == ProductType.Unknown) || (revitVersion == RevitVersion.Unknown))
                {
                    return false;
                }
                // A null product list and an empty one both end in false.
                System.Collections.Generic.List<RevitProduct> revitProducts = RevitProductUtility.GetAllInstalledRevitProducts();
                if (revitProducts == null) return false;
                if (revitProducts.Count <= 0)
                {
                    return false;
                }
                RevitProduct item = null;
                // Takes the first installed product with the same type and version. If none
                // matches, item stays null, the next line throws, and the catch turns that into
                // false.
                foreach (RevitProduct product in revitProducts)
                {
                    if ((product.Product != type) || (product.Version != revitVersion))
                    {
                        continue;
                    }
                    item = product;
                    break;
                }
                string installLocation = item.InstallLocation;
                string userPath = item.CurrentUserAddInFolder;
                string globalPath = item.AllUsersAddInFolder;
                // The file name comes from the id, so only the id known to GetZENTANORPoductString
                // gives a named manifest. Any other id gives just ".addin".
                string fileName = GetZENTANORPoductString(addInId.ToString()) + ".addin";
                // Unlike StartRevit, this cleans both the current-user and the all-users folders.
                string[] folders = { userPath, globalPath };
                foreach (string folder in folders)
                {
                    if ((folder != null) && (folder.Trim().Length > 0))
                    {
                        PubMethod.DeleteFile(PubMethod.Combine(folder, fileName));
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
