namespace ZENTANOR.Common.UndoLibrary
{
    ///<summary> 
    ///Defines a manager that stores undo-redo records. 
    ///</summary> 
    public interface IUndoRedoManager
    {
        ///<summary> 
        ///Gets whether there is an operation that can be undone. 
        ///</summary> 
        bool HasUndoOperations { get; }
        ///<summary> 
        ///Gets whether there is an operation that can be redone. 
        ///</summary> 
        bool HasRedoOperations { get; }
        ///<summary> 
        /// 撤消操作。
        ///</summary>
        void Undo();
        ///<summary> 
        /// 重做操作。
        ///</summary>
        void Redo();
        ///<summary> 
        ///Clears all records stored in the manager. 
        ///</summary> 
        void Clear();
    }
}
