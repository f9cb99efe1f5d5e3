/*
 * Supplies file-type thumbnail icons from PNG files in an ImageSmall\Thumb folder under
 * AppBaseInfo.AppDllRunPath, and picks one of them from a file extension. RootPath builds the
 * folder path on first use and keeps it. Each image property loads its file through
 * ResourceInfo.LoadImage on its first read and stores the result in its own static field.
 * GetLargeThumbImageByextention lowercases an extension and routes it to one of these properties,
 * so callers asking for the same type get the same cached Image object.
 */
using System.Drawing;
using System.Runtime.CompilerServices;

namespace ZENTANOR.Common.Shared
{
    public static class ZentanorThumbImage
    {
        /// <summary>
        /// Filled on the first RootPath read and reused afterwards. Each image load reads RootPath
        /// first, so this field is set before any image field is.
        /// </summary>
        private static string _rootPath;
        /// <summary>
        /// 访问小图标根目录。
        /// </summary>
        public static string RootPath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_rootPath == null)
                    _rootPath = PubMethod.Combine(AppBaseInfo.AppDllRunPath, @"ImageSmall\Thumb");
                return _rootPath;
            }
        }

        /// <summary>
        /// Holds the Word icon once it is loaded. It stays for the life of the process and is
        /// handed to every caller, so a caller that disposes the returned Image leaves this field
        /// pointing at a disposed object.
        /// </summary>
        private static Image _Word;
        /// <summary>
        /// 访问“Word”图标。
        /// </summary>
        public static Image WordLarge
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The null test is the only guard. If ResourceInfo.LoadImage gives back null, the
                // field stays null and the next read tries the file again. A non-null result is
                // never reloaded, even if the file on disk changes.
                if (_Word == null)
                    _Word = ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Word.png"));
                return _Word;
            }
        }

        private static Image _Excel;
        /// <summary>
        /// 访问“Excel”图标。
        /// </summary>
        public static Image ExcelLarge
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_Excel == null)
                    _Excel = ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Excel.png"));
                return _Excel;
            }
        }

        private static Image _CSS;
        /// <summary>
        /// 访问“CSS”图标。
        /// </summary>
        public static Image CssLarge
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_CSS == null)
                    _CSS = ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"CSS.png"));
                return _CSS;
            }
        }

        private static Image _DWG;
        /// <summary>
        /// 访问“DWG”图标。
        /// </summary>
        public static Image DwgLarge
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_DWG == null)
                    _DWG = ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DWG.png"));
                return _DWG;
            }
        }

        private static Image _HTML;
        /// <summary>
        /// 访问“HTML”图标。
        /// </summary>
        public static Image HtmlLarge
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_HTML == null)
                    _HTML = ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"HTML.png"));
                return _HTML;
            }
        }

        private static Image _Picture;
        /// <summary>
        /// 访问“Picture”图标。
        /// </summary>
        public static Image PictureLarge
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_Picture == null)
                    _Picture = ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Picture.png"));
                return _Picture;
            }
        }

        private static Image _Normal;
        /// <summary>
        /// 访问“Normal”图标。
        /// </summary>
        public static Image NormalLarge
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_Normal == null)
                    _Normal = ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Normal.png"));
                return _Normal;
            }
        }

        private static Image _Number;
        /// <summary>
        /// 访问“Number”图标。
        /// </summary>
        public static Image NumberLarge
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_Number == null)
                    _Number = ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Number.png"));
                return _Number;
            }
        }

        private static Image _PDF;
        /// <summary>
        /// 访问“PDF”图标。
        /// </summary>
        public static Image PdfLarge
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_PDF == null)
                    _PDF = ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"PDF.png"));
                return _PDF;
            }
        }

        private static Image _PPT;
        /// <summary>
        /// 访问“PPT”图标。
        /// </summary>
        public static Image PptLarge
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_PPT == null)
                    _PPT = ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"PPT.png"));
                return _PPT;
            }
        }

        private static Image _RVT;
        /// <summary>
        /// 访问“RVT”图标。
        /// </summary>
        public static Image RvtLarge
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_RVT == null)
                    _RVT = ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"RVT.png"));
                return _RVT;
            }
        }

        private static Image _RFA;
        /// <summary>
        /// 访问“RFA”图标。
        /// </summary>
        public static Image RfaLarge
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_RFA == null)
                    _RFA = ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"RFA.png"));
                return _RFA;
            }
        }

        private static Image _Txt;
        /// <summary>
        /// 访问“Txt”图标。
        /// </summary>
        public static Image TxtLarge
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_Txt == null)
                    _Txt = ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Txt.png"));
                return _Txt;
            }
        }

        private static Image _ZIP;
        /// <summary>
        /// 访问“ZIP”图标。
        /// </summary>
        public static Image ZipLarge
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_ZIP == null)
                    _ZIP = ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"ZIP.png"));
                return _ZIP;
            }
        }

        /// <summary>
        /// The directory and collection icons use file names with an X- prefix, X-Directory.png and
        /// X-Collection.png, so the literal and not the property name decides which file is read.
        /// </summary>
        private static Image _Dir;
        /// <summary>
        /// 访问“目录”图标。
        /// </summary>
        public static Image DirImage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_Dir == null)
                    _Dir = ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"X-Directory.png"));
                return _Dir;
            }
        }

        private static Image _Collection;
        /// <summary>
        /// 访问“收藏夹”图标。
        /// </summary>
        public static Image CollectionImage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_Collection == null)
                    _Collection = ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"X-Collection.png"));
                return _Collection;
            }
        }

        /// <summary>
        /// Word、Excel、PPT、PDF、TXT、HTML、CSS。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Image GetLargeThumbImageByextention(string fileextention)
        {
            // Lowercasing lets mixed-case extensions match, e.g. ".DOCX" becomes ".docx" and
            // returns WordLarge. ToLower uses the current culture. A null argument throws
            // NullReferenceException here, because there is no check before the call.
            string ext = fileextention.ToLower();
            // Matching is exact on the whole string, including the leading dot. "docx" without a
            // dot, ".jpeg" or ".htm" all fall through to NormalLarge.
            switch (ext)
            {
                // The older and newer Office extensions share one icon, here .doc and .docx. The
                // pairs .xls/.xlsx and .ppt/.pptx follow the same pattern.
                case ".doc":
                case ".docx":
                    return WordLarge;           
                case ".xls":
                case ".xlsx":
                    return ExcelLarge;
                case ".ppt":
                case ".pptx":
                    return PptLarge;
                case ".css":
                    return CssLarge;
                case ".html":
                    return HtmlLarge;
                case ".dwg":
                    return DwgLarge;
                case ".rvt":
                    return RvtLarge;
                case ".rfa":
                    return RfaLarge;
                case ".pdf":
                    return PdfLarge;
                case ".txt":
                    return TxtLarge;
                // Only .jpg, .gif and .png count as pictures. Other image extensions, such as
                // .bmp, get the Normal icon.
                case ".jpg":
                case ".gif":
                case ".png":
                    return PictureLarge;
                case ".zip":
                    return ZipLarge;
                // Any extension not listed, including an empty string, gets NormalLarge, so the
                // switch has no branch that returns null on its own. The result can be null only
                // if loading Normal.png gave null.
                default:
                    return NormalLarge;
            }
        }
    }
}
