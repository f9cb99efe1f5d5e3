/*
 * Reads a MultiEditorItem into a Dictionary keyed by ParameterName.
 */
namespace ZENTANOR.Common.WinForms
{
    using System.Collections.Generic;

    public interface IMEItemDataReader
    {
        Dictionary<ParameterName, object> GetNamedParams(MultiEditorItem editorItem);
    }
}
