/*
 * Generic delegate that takes undo or redo data of type T.
 */
namespace ZENTANOR.Common.UndoLibrary
{
    public delegate void UndoRedoOperation<T>(T undoRedoData);
}
