using System;
using System.Text;
using System.Resources;
using System.Drawing;
using System.Collections.Generic;
using ZENTANOR.Common.Logger;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// Wraps a file-based ResourceManager. Load failures are logged and come back as null or empty
    /// results instead of exceptions.
    /// </summary>
    public class ResourceInfo
    {
        /// <summary>
        /// Static cache shared by all instances. Cached images live for the whole process, so
        /// callers must not dispose them.
        /// </summary>
        private static Dictionary<string, Image> _ImageCache = new Dictionary<string, Image> { };

        public static Image LoadImage(string strFileName)
        {
            // The key is the path exactly as passed, so two spellings of one file are loaded and
            // cached twice.
            if (_ImageCache.ContainsKey(strFileName))
            {
                return _ImageCache[strFileName];
            }
            else
            {
                // Image.FromFile keeps the file locked while the image exists.
                Image image = Image.FromFile(strFileName);
                _ImageCache.Add(strFileName, image);
                return image;
            }
        }

        /// <summary>
        /// base name of resource file.
        /// </summary>
        private string resourceBaseName;

        /// <summary>
        /// resource directory.
        /// </summary>
        private string resourceDir;

        /// <summary>
        /// resource manager.
        /// </summary>
        private ResourceManager rscManager = null;

        /// <summary>
        /// icon for application.
        /// </summary>
        private Icon appIcon = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="baseName">the base name of resource file.</param>
        /// <param name="resourceDir">the path where resource file exists.</param>
        public ResourceInfo(string baseName, string resourceDir)
        {
            this.resourceBaseName = baseName;
            this.resourceDir = resourceDir;
        }

        #region methods for getting resources
        /// <summary>
        /// Gets a resource manager.
        /// </summary>
        private ResourceManager GetManager()
        {
            // Created lazily on first use. If creation fails, null is returned and the next call
            // tries again.
            if (this.rscManager == null)
            {
                try
                {
                    // A null ResourceSet type selects the default one; the files are looked up by
                    // base name in resourceDir.
                    this.rscManager =
                        ResourceManager.CreateFileBasedResourceManager(this.resourceBaseName,
                                                                       this.resourceDir,
                                                                       null);
                }
                catch (Exception ex)
                {
                    SystemLogger.Default.Write(ex);
                }
            }
            return this.rscManager;
        }

        /// <summary>
        /// Load string resource.
        /// </summary>
        /// <param name="Name">
        /// String resource name.
        /// </param>
        /// <returns>
        /// Named string resource.
        /// </returns>
        public string LoadString(string Name)
        {
            string str = string.Empty;
            try
            {
                // A null manager makes this throw. That exception is caught below, and the result
                // is an empty string.
                str = this.GetManager().GetString(Name);
                // GetString returns null for a missing key; it becomes empty so callers never
                // receive null.
                if (null == str)
                {
                    str = string.Empty;
                }
            }
            catch (Exception e)
            {
                SystemLogger.Default.Write(e);
            }
            return str;
        }

        /// <summary>
        /// Load icon resource.
        /// </summary>
        /// <param name="IconName">
        /// Icon name.
        /// </param>
        /// <returns>
        /// Icon.
        /// </returns>
        public Icon LoadIcon(string IconName)
        {
            Icon icon = null;
            try
            {
                // A resource that exists but is not an Icon yields null instead of throwing.
                icon = this.GetManager().GetObject(IconName) as Icon;
            }
            catch (Exception e)
            {
                SystemLogger.Default.Write(e);
            }
            return icon;
        }

        /// <summary>
        /// Load icon resource. resource source scale to target scale.
        /// </summary>
        /// <param name="IconName">
        /// Icon name.
        /// </param>
        /// <returns>
        /// Icon.
        /// </returns>
        public Icon LoadIcon(string IconName,int Height,int Width)
        {
            Icon icon = null;
            try
            {
                icon = this.GetManager().GetObject(IconName) as Icon;
                // A missing icon makes this constructor throw; the exception is logged and null is
                // returned.
                icon = new Icon(icon,Height,Width);
            }
            catch (Exception e)
            {
                SystemLogger.Default.Write(e);
            }
            return icon;
        }

        /// <summary>
        /// Load 16 * 16 icon resource.
        /// </summary>
        /// <param name="IconName">
        /// Icon name.
        /// </param>
        /// <returns>
        /// Icon.
        /// </returns>
        public Icon LoadIcon16(string IconName)
        {
            return LoadIcon(IconName, 16, 16);
        }

        /// <summary>
        /// Load 24 * 24 icon resource.
        /// </summary>
        /// <param name="IconName">
        /// Icon name.
        /// </param>
        /// <returns>
        /// Icon.
        /// </returns>
        public Icon LoadIcon24(string IconName)
        {
            return LoadIcon(IconName, 24, 24); 
        }

        /// <summary>
        /// Load 32 * 32 icon resource.
        /// </summary>
        /// <param name="IconName">
        /// Icon name.
        /// </param>
        /// <returns>
        /// Icon.
        /// </returns>
        public Icon LoadIcon32(string IconName)
        {
            return LoadIcon(IconName, 32, 32);
        }

        /// <summary>
        /// Load bitmap resource.
        /// </summary>
        /// <param name="BitmapName">
        /// Bitmap name.
        /// </param>
        /// <returns>
        /// Bitmap.
        /// </returns>
        public Bitmap LoadBitmap(string BitmapName)
        {
            Bitmap bitmap = null;
            try
            {
                bitmap = this.GetManager().GetObject(BitmapName) as Bitmap;
                if (bitmap == null)
                {
                    // Falls back to an icon of the same name. If that is also missing, ToBitmap
                    // throws, which is caught, and null is returned.
                    bitmap = LoadIcon(BitmapName).ToBitmap();
                }
            }
            catch (Exception e)
            {
                SystemLogger.Default.Write(e);
            }
            return bitmap;
        }

        public Bitmap LoadBitmap(string BitmapName, int Height, int Width)
        {
            Bitmap bitmap = null;
            try
            {
                bitmap = LoadBitmap(BitmapName);
                // Creates a resized copy; a null bitmap from the step above throws here and ends
                // in null.
                bitmap = new Bitmap(bitmap, Width, Height);
            }
            catch (Exception e)
            {
                SystemLogger.Default.Write(e);
            }
            return bitmap;
        }

        /// <summary>
        /// Gets the icon for application.
        /// </summary>
        public Icon AppIcon
        {
            get
            {
                // Cached only after a successful load; a missing "app" icon leaves null, so every
                // get repeats the lookup.
                if (null == this.appIcon)
                {
                    try 
                    {
                        this.appIcon = this.LoadIcon("app");
                    }
                    catch (Exception ex)
                    {
                        SystemLogger.Default.Write(ex);
                    }
                }
                return this.appIcon;
            }
        }
        #endregion
    }
}
