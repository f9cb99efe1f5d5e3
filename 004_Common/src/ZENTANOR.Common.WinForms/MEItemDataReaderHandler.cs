/*
 * Delegate form of IMEItemDataReader.GetNamedParams, with the same parameter and return type.
 */
namespace ZENTANOR.Common.WinForms
{
    using System.Collections.Generic;

    public delegate Dictionary<ParameterName, object> MEItemDataReaderHandler(MultiEditorItem editorItem);
}
