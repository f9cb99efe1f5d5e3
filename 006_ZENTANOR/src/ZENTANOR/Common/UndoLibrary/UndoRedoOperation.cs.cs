namespace ZENTANOR.Common.UndoLibrary
{
    ///<summary>
    ///A delegate that represents an undo/redo operation. 
    ///</summary>
    ///<typeparam name="T">A type that specifies data to undo/redo.</typeparam>
    ///<param name="undoRedoData">A <b>T</b> value that identifies data to undo/redo.</param>
    public delegate void UndoRedoOperation<T>(T undoRedoData);
}
