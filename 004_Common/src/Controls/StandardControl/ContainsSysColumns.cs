/*
 * Defines a contract for types exposing a readable, replaceable list of strings.
 */
using System.Collections.Generic;

namespace ZENTANOR.Controls.StandardControl
{
    public interface ContainsSysColumns
    {
        List<string> Sys_ColumnsLst { get; set; }
    }
}
