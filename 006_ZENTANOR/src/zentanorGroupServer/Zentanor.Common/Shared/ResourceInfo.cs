/*
 * Loads strings, icons and bitmaps by name from file-based .resources files, and keeps a static,
 * path-keyed cache of images read straight from disk. Each instance holds a base name and a
 * directory, and builds its ResourceManager lazily through the Resource property; every instance
 * Load method goes through it. Failures in the instance methods are written to the system logger
 * and become an empty string or null instead of propagating, while LoadImage lets file errors
 * escape. The sized loaders and LoadBitmap's icon fallback build on LoadIcon and LoadBitmap.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using ZENTANOR.Common.Logger;
namespace ZENTANOR.Common.Shared
{
    public class ResourceInfo
    {
        /// <summary>
        /// Shared by all instances and never pruned. Keys are compared exactly, so two spellings of
        /// one path load and store the image twice.
        /// </summary>
        private static Dictionary<string, Image> m_DicImages = new Dictionary<string, Image>();

        public static Image LoadImage(string strFileName)
        {
            if (m_DicImages.ContainsKey(strFileName))
                return m_DicImages[strFileName];
            else
            {
                // Exceptions from Image.FromFile are not caught here, so a missing or unreadable
                // file leaves the cache unchanged and reaches the caller.
                Image img = Image.FromFile(strFileName);
                m_DicImages.Add(strFileName, img);
                return img;
            }
        }
        string baseName;
        string resourceDir;

        public ResourceInfo(string baseName, string resourceDir)
        {
            this.baseName = baseName;
            this.resourceDir = resourceDir;
        }

        ResourceManager m_Resource;

        private ResourceManager Resource
        {
            get
            {
                if (m_Resource == null)
                {
                    try
                    {
                        // Looks for baseName.resources and its culture variants in resourceDir,
                        // using the default ResourceSet type. If this throws, m_Resource stays
                        // null and creation is retried on the next access. Meanwhile callers hit a
                        // NullReferenceException, which their own catch turns into an empty or
                        // null result.
                        m_Resource = ResourceManager.CreateFileBasedResourceManager(baseName, resourceDir, null);
                    }
                    catch (System.Exception ex)
                    {
                        SystemLogger.Default.Write(ex);
                    }
                }
                return m_Resource;
            }
        }
        
        #region load string

        public string LoadString(string Name)
        {
            string str = string.Empty;
            try
            {
                str = Resource.GetString(Name);
                // GetString returns null for an unknown name, and mapping that to empty keeps the
                // result non-null on every path.
                if (str == null)
                {
                    str = string.Empty;
                }
            }
            catch (System.Exception ex)
            {
                SystemLogger.Default.Write(ex);
            }
            return str;
        }
        #endregion
        #region load icon
        /// <summary>
        /// 从资源文件加载图标
        /// </summary>
        public Icon LoadIcon(string IconName)
        {
            Icon ic = null;
            try
            {
                // The as cast yields null both for a missing entry and for an entry that is not an
                // Icon.
                ic = Resource.GetObject(IconName) as Icon;
            }
            catch (System.Exception ex)
            {
                SystemLogger.Default.Write(ex);
            }
            return ic;
        }
        /// <summary>
        /// 从资源文件加载图标
        /// </summary>
        public Icon LoadIcon(string IconName, int Height, int Width)
        {
            Icon ic = null;
            try
            {
                ic = Resource.GetObject(IconName) as Icon;
                // When the lookup gave null, this constructor throws, ic keeps its null value, and
                // the method logs and returns null.
                ic = new Icon(ic, Height, Width);
            }
            catch (System.Exception ex)
            {
                SystemLogger.Default.Write(ex);
            }
            return ic;
        }
        public Icon LoadIcon16(string IconName)
        {
            return LoadIcon(IconName, 16, 16);
        }
        public Icon LoadIcon24(string IconName)
        {
            return LoadIcon(IconName, 24, 24);
        }
        public Icon LoadIcon32(string IconName)
        {
            return LoadIcon(IconName, 32, 32);
        }
        #endregion
        #region load bitmap
        /// <summary>
        /// 从资源文件加载位图
        /// </summary>
        public Bitmap LoadBitmap(string BitmapName)
        {
            Bitmap img = null;
            try
            {
                img = Resource.GetObject(BitmapName) as Bitmap;
                if (img == null)
                {
                    // Falls back to an icon of the same name. If that is also absent, ToBitmap on
                    // null throws, and the method logs and returns null.
                    img = LoadIcon(BitmapName).ToBitmap();
                }
            }
            catch (System.Exception ex)
            {
                SystemLogger.Default.Write(ex);
            }
            return img;
        }

        /// <summary>
        /// 从资源文件加载位图
        /// </summary>
        public Bitmap LoadBitmap(string BitmapName, int Height, int Width)
        {
            Bitmap img = null;
            try
            {
                img = LoadBitmap(BitmapName);
                // Scales to a new Bitmap of Width by Height. For example, LoadBitmap(name, 16, 32)
                // gives an image 32 pixels wide and 16 pixels tall.
                img = new Bitmap(img, Width, Height);
            }
            catch (System.Exception ex)
            {
                SystemLogger.Default.Write(ex);
            }
            return img;
        }
        #endregion
        private Icon m_AppIcon;
        /// <summary>
        /// 主图标
        /// </summary>
        public Icon AppIcon
        {
            get
            {
                // Only a non-null icon is cached, so a failed load is tried again on each get.
                if (m_AppIcon == null)
                {
                    try
                    {
                        m_AppIcon = LoadIcon("");
                    }
                    catch (System.Exception ex)
                    {
                        SystemLogger.Default.Write(ex);
                    }
                }
                return m_AppIcon;
            }
        }
    }
}
