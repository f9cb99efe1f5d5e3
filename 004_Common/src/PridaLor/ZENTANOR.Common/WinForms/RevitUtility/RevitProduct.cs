/*
 * Discovers installed Revit products on Windows and describes each one as a RevitProduct.
 * GetAllInstalledRevitProducts rebuilds a static table of known product codes, enumerates the MSI
 * client product codes of one component, and passes each code to CreateProduct. Codes that match a
 * fixed product-code pattern are decoded field by field and completed from MSI product info. Other
 * codes are looked up in the table and completed from the Revit registry key. Each result also
 * gets per-machine and per-user add-in folder paths built from its version, and the shared table
 * must be filled by UpdateKnownProducts before CreateProductCode reads it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Globalization;
using System.Management;
using Microsoft.Win32;
using System.Text;
using System.Text.RegularExpressions;
using ZENTANOR.Common;
namespace ZENTANOR.Common.WinForms.RUtility
{
    /// <summary>
    /// Holds one installed product's identity, install data and add-in folders. Its properties can
    /// only be set inside the assembly, except Tag, and RevitProductUtility fills them through the
    /// internal Set methods.
    /// </summary>
    public class RevitProduct
    {
        private ProductType m_product;
        private LanguageType m_language;
        private uint m_subversion;
        private RevitVersion m_version;
        private Guid m_guid;
        private AddInArchitecture m_architecture;
        private string m_productName;
        private string m_install;
        private string m_allUsersAddInFolder;
        private string m_currentUserAddInFolder;
        private object m_tag;

        /// <summary>
        /// Leaves every field at its default: an empty Guid, null strings, a zero subversion and
        /// zero enum values.
        /// </summary>
        public RevitProduct()
        {
        }

        /// <summary>
        /// Language starts as Unknown, while name, install location, subversion and both add-in
        /// folders stay unset until the Set methods run.
        /// </summary>
        public RevitProduct(Guid productCode, ProductType product, AddInArchitecture architecture, RevitVersion version)
        {
            Architecture = architecture;
            ProductCode = productCode;
            Version = version;
            Language = LanguageType.Unknown;
            Product = product;
        }

        internal void SetProductCode(string v)
        {
            // new Guid throws FormatException for text that is not a GUID, and ProductCode is then
            // left unchanged.
            ProductCode = new Guid(v);
        }

        internal void SetInstallLocation(string v)
        {
            InstallLocation = v;
        }

        internal void SetProductName(string v)
        {
            Name = v;
        }

        internal void SetAllUsersAddInFolder(string v)
        {
            AllUsersAddInFolder = v;
        }

        internal void SetCurrentUserAddInFolder(string v)
        {
            CurrentUserAddInFolder = v;
        }

        internal void SetSubversion(uint v)
        {
            Subversion = v;
        }

        internal void SetLanguage(LanguageType v)
        {
            Language = v;
        }

        internal void SetProduct(ProductType v)
        {
            Product = v;
        }

        #region Public properties
        /// <summary>
        /// Product type
        /// </summary>
        public ProductType Product
        {
            get
            {
                return m_product;
            }
            internal set
            {
                m_product = value;
            }
        }

        /// <summary>
        /// language type of Revit
        /// </summary>
        public LanguageType Language
        {
            get
            {
                return m_language;
            }
            internal set
            {
                m_language = value;
            }
        }

        /// <summary>
        /// subversion of the product
        /// </summary>
        public uint Subversion
        {
            get
            {
                return m_subversion;
            }
            internal set
            {
                m_subversion = value;
            }
        }

        /// <summary>
        /// version of the product
        /// </summary>
        public RevitVersion Version
        {
            get
            {
                return m_version;
            }
            internal set
            {
                m_version = value;
            }
        }

        /// <summary>
        /// product code of the Revit product
        /// </summary>
        public Guid ProductCode
        {
            get
            {
                return m_guid;
            }
            internal set
            {
                m_guid = value;
            }
        }

        /// <summary>
        /// architecture of the Revit product
        /// AddInArchitecture.OS32bit
        /// AddInArchitecture.OS64bit
        /// </summary>
        public AddInArchitecture Architecture
        {
            get
            {
                return m_architecture;
            }
            internal set
            {
                m_architecture = value;
            }
        }

        /// <summary>
        /// Product Display Name
        /// </summary>
        public string Name
        {
            get
            {
                return m_productName;
            }
            internal set
            {
                m_productName = value;
            }
        }

        /// <summary>
        /// install path of Revit
        /// </summary>
        public string InstallLocation
        {
            get
            {
                return m_install;
            }
            internal set
            {
                m_install = value;
            }
        }

        public string CurrentUserAddInFolder
        {
            get
            {
                return m_currentUserAddInFolder;
            }
            internal set
            {
                m_currentUserAddInFolder = value;
            }
        }

        public string AllUsersAddInFolder
        {
            get
            {
                return m_allUsersAddInFolder;
            }
            internal set
            {
                m_allUsersAddInFolder = value;
            }
        }

        /// <summary>
        /// Tag for arbitrary use
        /// </summary>
        public object Tag
        {
            get
            {
                return m_tag;
            }
            // This is the only public setter, and nothing in RevitProductUtility reads or writes
            // Tag.
            set
            {
                m_tag = value;
            }
        }

        /// <summary>
        /// order of data when the data is in list sorted by order
        /// </summary>
        public int DataOrder
        {
            get
            {
                // The sort key is a version rank from 0 to 3, with newer versions lower, plus a
                // product value of 10 to 40. For example, Revit2013 Structure gives 2 + 30 = 32.
                // Versions not listed rank 0, like Revit2015, and products not listed add 0.
                int ver = 0;
                int product = 0;
                switch (this.Version)
                {
                    case RevitVersion.Revit2015:
                        ver = 0;
                        break;
                    case RevitVersion.Revit2014:
                        ver = 1;
                        break;
                    case RevitVersion.Revit2013:
                        ver = 2;
                        break;
                    case RevitVersion.Revit2012:
                        ver = 3;
                        break;
                }

                switch (this.Product)
                {
                    case ProductType.Revit:
                        product = 10;
                        break;
                    case ProductType.Architecture:
                        product = 20;
                        break;
                    case ProductType.Structure:
                        product = 30;
                        break;
                    case ProductType.MEP:
                        product = 40;
                        break;
                }

                // When both parts are 0, as for Revit2015 or an unlisted version with an Unknown
                // product, the key is 99 so the entry sorts last. Revit2016 Architecture still
                // yields 0 + 20 = 20.
                if (ver == 0 && product == 0)
                {
                    return 99;
                }

                return ver + product;
            }
        }
        #endregion
    }

    public sealed class RevitProductUtility
    {
        /// <summary>
        ///	Holds list of known Revit products.
        /// </summary>
        private static Hashtable m_automationProducts = null;

        /// <summary>
        /// The table is left null here. UpdateKnownProducts creates it on first use and clears it
        /// on later calls.
        /// </summary>
        static RevitProductUtility()
        {
            m_automationProducts = null;
        }

        /// <summary>
        /// Returns all installed Revit products as a list
        /// </summary>
        /// <returns>Return Revit Products</returns>
        public static List<RevitProduct> GetAllInstalledRevitProducts()
        {
            List<RevitProduct> installedProducts = new List<RevitProduct>();
            // The table is rebuilt on every call, so the cached RevitProduct entries that
            // CreateProductCode fills in are fresh instances each time.
            UpdateKnownProducts();
            try
            {
                foreach (string p in EnumMSIClients())
                {
                    // CreateProduct returns null for a code that neither matches the pattern nor
                    // appears in the known table, or whose registry key cannot be opened.
                    RevitProduct product = CreateProduct(p);
                    if (product != null)
                    {
                        installedProducts.Add(product);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from enumeration or product creation ends the loop, and products
                // already added are still returned, so the list may be partial.
                ZENTANOR.Common.Logger.SystemLogger.Default.Write(ex);
                return installedProducts;
            }
            return installedProducts;
        }

        /// <summary>
        /// Creates RevitProduct object for specific key.
        /// Throws exception if some complications.
        /// Returns null if key doesn't exist.
        /// </summary>
        /// <param name="GUID"></param>
        /// <returns></returns>
        private static RevitProduct CreateProductCode(string GUID)
        {
            // The key is the exact string from MSI enumeration, and Hashtable string keys compare
            // case-sensitively, so a code in different letter case is not found.
            if (m_automationProducts.ContainsKey(GUID) == false)
            {
                return null;
            }
            // This returns the cached instance itself, so the values set below stay in the table
            // until the next UpdateKnownProducts call.
            RevitProduct product = (RevitProduct)m_automationProducts[GUID];
           
            string revitKeyPath = @"SOFTWARE\Autodesk\Revit";
            RegistryKey revitKeys = Registry.LocalMachine.OpenSubKey(revitKeyPath);
            RegistryKey key = revitKeys == null ? null : revitKeys.OpenSubKey(GUID);

            // When the managed lookup under HKLM finds no key, this path opens the same path
            // natively with explicit 32-bit and 64-bit views.
            if (key == null)
            {
                uint type = 0;
                uint size = 1024;
                UIntPtr resultKey = UIntPtr.Zero;
                StringBuilder builder = new StringBuilder(1024);

                string path = @"Software\Autodesk\Revit\" + GUID;
                // HKEY_LOCAL_MACHINE; KEY_READ with the 32-bit view, then with the 64-bit view
                if ( UnSafeMethod.RegOpenKeyEx(new UIntPtr(0x80000002u), path, 0, 0x20219, ref resultKey) != 0 )
                {
                    if ( UnSafeMethod.RegOpenKeyEx(new UIntPtr(0x80000002u), path, 0, 0x20119, ref resultKey) != 0 )
                    {
                        return null;
                    }
                }

                // This receives the Language DWORD, while the same 1024-character builder is
                // reused for both string values.
                uint size_dword = 0;
                UnSafeMethod.RegQueryValueEx(resultKey, "InstallationLocation", 0, ref type, builder, ref size);
                product.SetInstallLocation(builder.ToString());

                // size is passed in and out, so it is reset to the buffer capacity before the
                // second string query.
                size = 1024u;
                UnSafeMethod.RegQueryValueEx(resultKey, "ProductName", 0, ref type, builder, ref size);
                product.SetProductName(builder.ToString());

                UnSafeMethod.RegQueryValueEx(resultKey, "Language", 0, ref type, ref size_dword, ref size);
                product.SetLanguage(UnSafeMethod.LCIDToLanguageType((int)size_dword));

                // The folder name is the version's ToString text with any "Autodesk " removed. The
                // same pattern is used in both branches and in CreateProduct.
                string productFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Autodesk\Revit\Addins\" +  product.Version.ToString().Replace("Autodesk ","");
                product.SetAllUsersAddInFolder(productFolder);
                productFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Autodesk\Revit\Addins\" + product.Version.ToString().Replace("Autodesk ", "");
                product.SetCurrentUserAddInFolder(productFolder);

                // The native handle is closed only here, after all three values have been read.
                UnSafeMethod.RegCloseKey(resultKey);
                return product;
            }
            else
            {
                product.SetInstallLocation((string)key.GetValue("InstallationLocation"));
                product.SetProductName((string)key.GetValue("ProductName"));
                // Language is unboxed straight to int, so a missing or non-integer value throws,
                // and the exception reaches the catch in GetAllInstalledRevitProducts.
                product.SetLanguage( UnSafeMethod.LCIDToLanguageType((int)key.GetValue("Language")));
                string productFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Autodesk\Revit\Addins\" + product.Version.ToString().Replace("Autodesk ", "");
                product.SetAllUsersAddInFolder(productFolder);
                productFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Autodesk\Revit\Addins\" + product.Version.ToString().Replace("Autodesk ", "");
                product.SetCurrentUserAddInFolder(productFolder);

                key.Close();
                return product;
            }
        }

        /// <summary>
        /// Returns list of installed products  as string from registry
        /// </summary>
        /// <returns></returns>
        private static List<string> EnumMSIClients()
        {
            List<string> list = new List<string>();
            // 38 characters fit a GUID in braces, and the same string is passed as the output
            // buffer on every call.
            string str = new string('0', 38);
            string componentCode = "<RevitComponentCode>";

            // i is the enumeration index. Index 0 is tried first, then 1, 2 and so on until the
            // API returns nonzero, which also ends at once when there are no clients.
            uint i = 0;
            if (UnSafeMethod.MsiEnumClients(componentCode, 0, str) == 0)
            {
                do
                {
                    i++;
                    // The copy takes a snapshot, because the next call writes into str again;
                    // without it every list entry could be the same object.
                    string item = string.Copy(str);
                    list.Add(item);
                }
                while (UnSafeMethod.MsiEnumClients(componentCode, i, str) == 0);
            }
            return list;
        }

        /// <summary>
        /// Creates product informations from registry manually, eventually using extra MSI information.
        /// </summary>
        /// <param name="p">Product Code</param>
        /// <returns>Return Revit Product</returns>
        private static RevitProduct CreateProduct(string p)
        {
            // The groups are: $1 one digit 0–3, $2 "01"–"04" or "10", $3 a two-digit version, $4
            // "1" or "2" for the architecture, $5 three digits used as a language id, and $6 the
            // fixed "10". A code whose groups are 0, 01, 15, 1, 409, 10 gives version 15, 32-bit,
            // product 1, language 1033 and subversion 16.
            Regex regex = new Regex(@"^{([0-3])(0[1-4]|10)([0-9]{2})-([12])([0-9]{3})-0(10)1-1000-0[0-1]{2}ff1ce}$", RegexOptions.IgnoreCase);
            Match m = regex.Match(p);

            if (!m.Success)
            {
                // Codes that do not match the pattern are resolved only through the known-products
                // table and the registry.
                return CreateProductCode(p);
            }

            // $3 is read as decimal, so "15" gives 15 and maps to Revit2015. Values outside 11–17
            // become Unknown.
            int v = int.Parse(m.Result("$3"));
            // "1" means 32-bit, and the only other value the pattern allows, "2", means 64-bit.
            AddInArchitecture architecture = (m.Result("$4").CompareTo("1") == 0) ? AddInArchitecture.OS32bit : AddInArchitecture.OS64bit;
            RevitVersion version;

            switch (v)
            {
                case 11:
                    version = RevitVersion.Revit2011;
                    break;
                case 12:
                    version = RevitVersion.Revit2012;
                    break;
                case 13:
                    version = RevitVersion.Revit2013;
                    break;
                case 14:
                    version = RevitVersion.Revit2014;
                    break;
                case 15:
                    version = RevitVersion.Revit2015;
                    break;
                case 16:
                    version = RevitVersion.Revit2016;
                    break;
                case 17:
                    version = RevitVersion.Revit2017;
                    break;
                default:
                    version = RevitVersion.Unknown;
                    break;
            }

            // $2 is read as hex, so "01"–"03" give 1–3 and choose a product. "04" gives 4 and "10"
            // gives 16, and both become Unknown.
            int number = int.Parse(m.Result("$2"), NumberStyles.AllowHexSpecifier);
            ProductType product;

            switch (number)
            {
                case 1:
                    product = ProductType.Architecture;
                    break;
                case 2:
                    product = ProductType.Structure;
                    break;
                case 3:
                    product = ProductType.MEP;
                    break;

                case 5:
                    product = ProductType.Revit;
                    break;
                default:
                    product = ProductType.Unknown;
                    break;
            }

            RevitProduct productInformation = new RevitProduct(new Guid(p), product, architecture, version);
            // $5 is read as hex and passed as an LCID, for example "409" gives 1033.
            productInformation.SetLanguage(UnSafeMethod.LCIDToLanguageType(int.Parse(m.Result("$5"), NumberStyles.AllowHexSpecifier)));

            // These are fixed 260-character buffers. Each size argument goes in as the capacity
            // and comes back as the length written, which the Substring calls below trim to.
            string name = new string(' ', 260);
            string install = new string(' ', 260);

            int nameSize = 260;
            int installSize = 260;
            UnSafeMethod.MsiGetProductInfo(p, ProductPropertiesNames.INSTALLPROPERTY_PRODUCTNAME, name, ref nameSize);
            UnSafeMethod.MsiGetProductInfo(p, "InstallLocation", install, ref installSize);

            name = name.Substring(0, nameSize);
            install = install.Substring(0, installSize);

            productInformation.SetProductName(name);
            productInformation.SetInstallLocation(install);
            // $6 can only be "10", so on this path the hex parse always gives a subversion of 16.
            productInformation.SetSubversion(uint.Parse(m.Result("$6"), NumberStyles.AllowHexSpecifier));

            string productFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Autodesk\Revit\Addins\" + productInformation.Version.ToString().Replace("Autodesk ", "");
            productInformation.SetAllUsersAddInFolder(productFolder);
            productFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Autodesk\Revit\Addins\" + productInformation.Version.ToString().Replace("Autodesk ", "");
            productInformation.SetCurrentUserAddInFolder(productFolder);

            return productInformation;
        }

        /// <summary>
        /// Update Product Information of the known Revit 2011 products
        /// </summary>
        private static void UpdateKnownProducts()
        {
            // Clearing keeps the same Hashtable object. Hashtable.Add throws on a duplicate key,
            // so the table must be emptied before the same codes are added again.
            if (m_automationProducts == null)
            {
                m_automationProducts = new Hashtable();
            }
            else
            {
                m_automationProducts.Clear();
            }

            // The table gets six entries: three product types, each in a 32-bit and a 64-bit form,
            // all Revit2011. Each string key must match MSI's text form exactly for the lookup in
            // CreateProductCode.
            Guid guid = new Guid("{3D0F1CF7-0002-1033-0000-0000000FF1CE}");
            m_automationProducts.Add("{3D0F1CF7-0002-1033-0000-0000000FF1CE}", 
                                     new RevitProduct(guid, 
                                                      ProductType.Architecture, 
                                                      AddInArchitecture.OS32bit, 
                                                      RevitVersion.Revit2011));
            
            guid = new Guid("{3D0F1CF7-0004-1033-0000-0000000FF1CE}");
            m_automationProducts.Add("{3D0F1CF7-0004-1033-0000-0000000FF1CE}", 
                                     new RevitProduct(guid,
                                                      ProductType.Structure,
                                                      AddInArchitecture.OS32bit,
                                                      RevitVersion.Revit2011));

            guid = new Guid("{3D0F1CF7-0003-1033-0000-0000000FF1CE}");
            m_automationProducts.Add("{3D0F1CF7-0003-1033-0000-0000000FF1CE}",
                                     new RevitProduct(guid,
                                                      ProductType.MEP,
                                                      AddInArchitecture.OS32bit,
                                                      RevitVersion.Revit2011));
            
            guid = new Guid("{3D0F1CF8-0002-1033-0000-0000000FF1CE}");
            m_automationProducts.Add("{3D0F1CF8-0002-1033-0000-0000000FF1CE}",
                                     new RevitProduct(guid,
                                                      ProductType.Architecture,
                                                      AddInArchitecture.OS64bit,
                                                      RevitVersion.Revit2011));

            guid = new Guid("{3D0F1CF8-0004-1033-0000-0000000FF1CE}");
            m_automationProducts.Add("{3D0F1CF8-0004-1033-0000-0000000FF1CE}",
                                     new RevitProduct(guid,
                                                      ProductType.Structure,
                                                      AddInArchitecture.OS64bit,
                                                      RevitVersion.Revit2011));

            guid = new Guid("{3D0F1CF8-0003-1033-0000-0000000FF1CE}");
            m_automationProducts.Add("{3D0F1CF8-0003-1033-0000-0000000FF1CE}",
                                     new RevitProduct(guid,
                                                      ProductType.MEP,
                                                      AddInArchitecture.OS64bit,
                                                      RevitVersion.Revit2011));
        }
    }

    /// <summary>
    /// Holds a fixed add-in identifier string without braces, and nothing in this file reads it.
    /// </summary>
    public class TProductAddInIds
	{  
		public const string TSZXTREVITCLIENT = "E253A645-DE69-45BF-9D41-270FEAC5589D";
	}
    /// <summary>
    /// A plain data holder for one add-in's program name, id, assembly and full class name, with no
    /// logic of its own.
    /// </summary>
    public class AddInData
    {
        public string ProgName { get; set; }
        public string AddInId { get; set; }
        public string Assembly { get; set; }
        public string FullClassName { get; set; }
    }
}
