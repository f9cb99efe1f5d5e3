/*
 * Holds five descriptive values about the open document: edition, storage location, document size,
 * page size and page count. Each value is a string in a private field behind a get/set property.
 * No value is checked or converted, so sizes and counts are kept in whatever text form callers
 * assign.
 */
using System.Runtime.CompilerServices;




namespace DotNETViewerComponent

{
    /// <summary>

    /// 描述当前文档的属性

    /// </summary>

    public class DocProperties

    {

        /// <summary>

        /// psee version 标识如：PSeeControl，PSeeViewer

        /// </summary>

        public string PseeEdition { [MethodImpl(MethodImplOptions.NoInlining)] get { return _PseeEdition; } [MethodImpl(MethodImplOptions.NoInlining)] set { _PseeEdition = value; } }

        /// <summary>
        /// Like the other backing fields, this stays null until its property is set, because the
        /// constructor assigns none of them.
        /// </summary>
        private string _PseeEdition;

        /// <summary>

        /// 文档存储位置，如：文件，数据库

        /// </summary>

        public string DocPostion { [MethodImpl(MethodImplOptions.NoInlining)] get { return _DocPostion; } [MethodImpl(MethodImplOptions.NoInlining)] set { _DocPostion = value; } }

        private string _DocPostion;

        /// <summary>

        /// 当前文档大小

        /// </summary>

        public string DocSize { [MethodImpl(MethodImplOptions.NoInlining)] get { return _DocSize; } [MethodImpl(MethodImplOptions.NoInlining)] set { _DocSize = value; } }

        private string _DocSize;

        /// <summary>

        /// 当前页大小

        /// </summary>

        public string PageSize { [MethodImpl(MethodImplOptions.NoInlining)] get { return _PageSize; } [MethodImpl(MethodImplOptions.NoInlining)] set { _PageSize = value; } }

        private string _PageSize;

        /// <summary>

        /// 文档的总页数

        /// </summary>

        public string PageNum { [MethodImpl(MethodImplOptions.NoInlining)] get { return _PageNum; } [MethodImpl(MethodImplOptions.NoInlining)] set { _PageNum = value; } }

        private string _PageNum;



        [MethodImpl(MethodImplOptions.NoInlining)]
        public DocProperties()

        {

            // Makes one static call and sets no property, so a new instance starts with every
            // value null.
            MrIsxht7E1OaQ8eH4VF.Wtt10TtPQrykupIK7Yn.pXcpi8yz4Ogd7();

        }

    }

}
