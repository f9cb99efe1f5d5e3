/*
 * Undo and redo contract whose HasUndoOperations and HasRedoOperations report whether Undo or Redo
 * has work.
 */
namespace ZENTANOR.Common.UndoLibrary
{
    public interface IUndoRedoManager
    {
        void Clear();
        void Redo();
        void Undo();

        bool HasRedoOperations { get; }
        bool HasUndoOperations { get; }
    }
}
