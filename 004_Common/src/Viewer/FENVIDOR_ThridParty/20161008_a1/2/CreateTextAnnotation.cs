/*
 * Gives named access to text-annotation icon identifiers and wraps a PDF "Text" annotation whose
 * extra entries are written straight into its dictionary. TextIcon's getters each return a string
 * from a numbered lookup. TextAnnotation's constructor builds the annotation on a page through the
 * Annotation base, then stores the owning document so that its write-only setters can create PDF
 * objects against it. Each setter calls PDFDict.Put with a key drawn from the same lookup, so
 * values can be set but not read back through this class. Setting a property again calls Put with
 * the same key.
 */
using System.Runtime.CompilerServices;


using Datalogics.PDFL;




using DotNETViewerComponent;




namespace CreateTextAnnotation
{
    /// <summary>
    /// Icon with identifier consts
    /// </summary>
    public static class TextIcon
    {
        /// <summary>
        /// Annotation icon identifier comment
        /// </summary>
        public static string Comment
        {
            // NoInlining keeps each getter as a separate call; the attribute does not change what
            // the getter returns.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The string is fetched on every read and is not kept in a field, so each access
                // repeats the lookup call.
                return EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(21058);
            }
        }

        /// <summary>
        /// Annotation icon identifier help
        /// </summary>
        public static string Help
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(21076);
            }
        }

        /// <summary>
        /// Annotation icon identifier insert
        /// </summary>
        public static string Insert
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(21088);
            }
        }

        /// <summary>
        /// Annotation icon identifier key
        /// </summary>
        public static string key
        {
            // The member name is lower-case as it stands, so callers must write TextIcon.key.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(21104);
            }
        }

        /// <summary>
        /// Annotation icon identifier note
        /// </summary>
        public static string Note
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(21114);
            }
        }

        /// <summary>
        /// Annotation icon identifier new paragraph
        /// </summary>
        public static string NewParagraph
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(21126);
            }
        }

        /// <summary>
        /// Annotation icon identifier paragraph
        /// </summary>
        public static string Paragraph
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Paragraph and NewParagraph use different lookup numbers, so they are separate
                // entries even though their names overlap.
                return EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(21154);
            }
        }
    }

    /// <summary>
    /// Adding Text Note to page
    /// </summary>
    public class TextAnnotation : Annotation
    {
        /// <summary>
        /// Assigned once in the constructor and read by every setter below, which passes it as the
        /// document argument of each new PDFName or PDFBoolean.
        /// </summary>
        private ZentanorPDFDocument _document;

        /// <summary>
        /// 在页面上新建一个文字注释（Text），内容为 contents
        /// </summary>
        public TextAnnotation(ZentanorPDFDocument document, Page page, Rect rect, string contents)
            : base(page, "Text", rect)
        {
            // The base constructor has already run with subtype "Text" and the given rect, so the
            // annotation exists on the page before the document is stored and the contents are
            // set.
            _document = document;
            // Contents is inherited from Annotation, and the argument is passed through without
            // any check for null or empty text.
            Contents = contents;
        }

        /// <summary>
        /// Icon identifier
        /// </summary>
        public string Icon { [MethodImpl(MethodImplOptions.NoInlining)] set { this.PDFDict.Put(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(21200), new PDFName(value, this._document, false)); } }

        /// <summary>
        /// Open or closed
        /// </summary>
        public bool Open { [MethodImpl(MethodImplOptions.NoInlining)] set { this.PDFDict.Put(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(21188), new PDFBoolean(value, this._document, false)); } }

        /// <summary>
        /// 类型名
        /// </summary>
        public string TypeName { [MethodImpl(MethodImplOptions.NoInlining)] set { this.PDFDict.Put(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(21212), new PDFName(value, this._document, false)); } }   //类型名

        /// <summary>
        /// 类型内容
        /// </summary>
        public string TypeContent { [MethodImpl(MethodImplOptions.NoInlining)] set { this.PDFDict.Put(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(21232), new PDFName(value, this._document, false)); } } //类型内容 

        /// <summary>
        /// 规范
        /// </summary>
        public string GuiFan { [MethodImpl(MethodImplOptions.NoInlining)] set { this.PDFDict.Put(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(21258), new PDFName(value, this._document, false)); } } //规范

        /// <summary>
        /// 条次
        /// </summary>
        public string TiaoCi { [MethodImpl(MethodImplOptions.NoInlining)] set { this.PDFDict.Put(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(21274), new PDFName(value, this._document, false)); } } //条次         

        /// <summary>
        /// 项数
        /// </summary>
        public string Sort { [MethodImpl(MethodImplOptions.NoInlining)] set { this.PDFDict.Put(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(21290), new PDFName(value, this._document, false)); } } //项数  

        /// <summary>
        /// 是否来源于文件
        /// </summary>
        public string IsFromFile { [MethodImpl(MethodImplOptions.NoInlining)] set { this.PDFDict.Put(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(21302), new PDFName(value, this._document, false)); } } //是否来源于文件    

        /// <summary>
        /// 数据序列
        /// </summary>
        public string DataOrder { [MethodImpl(MethodImplOptions.NoInlining)] set { this.PDFDict.Put(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(21326), new PDFName(value, this._document, false)); } } //数据序列         

        /// <summary>
        /// Rtf富文本
        /// </summary>
        public string Rtf { [MethodImpl(MethodImplOptions.NoInlining)] set { this.PDFDict.Put(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(21348), new PDFName(value, this._document, false)); } } //Rtf富文本

        /// <summary>
        /// 批注唯一标识
        /// </summary>
        public string GuId { [MethodImpl(MethodImplOptions.NoInlining)] set { this.PDFDict.Put(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(21358), new PDFName(value, this._document, false)); } } //批注唯一标识
    }
}
