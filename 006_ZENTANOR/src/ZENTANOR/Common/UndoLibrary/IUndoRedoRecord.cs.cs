using System;

namespace ZENTANOR.Common.UndoLibrary
{
    ///<summary> 
    ///Represents a user's action that can be undone. 
    ///</summary> 
    public interface IUndoRedoRecord
    {
        /// <summary>
        /// 执行操作。
        /// </summary>
        void Execute();
        /// <summary> 
        ///Gets the name of the record. 
        ///</summary> 
        ///<value>A System.String value that specifies the record name.</value>
        string Name { get; }
        ///<summary> 
        ///Gets the description of the record. 
        ///</summary> 
        ///<value>A System.String value that specifies the record description.</value>
        string Description { get; }
    }
}
