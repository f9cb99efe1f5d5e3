/*
 * Ordered list of checkable items with index-based MoveUp and MoveDown, plus Save, Cancel and
 * ReSet operations.
 */
namespace ZENTANOR.Common.WinForms
{
    using System.Collections.Generic;

    public interface ICheckedListBoxData
    {
        void Cancel();
        void MoveDown(int index);
        void MoveUp(int index);
        void ReSet();
        void Save();

        IList<ICheckedBoxData> Items { get; }
    }
}
