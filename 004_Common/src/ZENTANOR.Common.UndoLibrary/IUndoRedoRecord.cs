/*
 * One recorded operation with a Name, a Description and Execute to run it.
 */
namespace ZENTANOR.Common.UndoLibrary
{
    public interface IUndoRedoRecord
    {
        void Execute();

        string Description { get; }

        string Name { get; }
    }
}
