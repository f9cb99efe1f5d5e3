/*
 * Flags where AlwaysVisible is 0, meaning none of the others is set; the hide conditions combine,
 * e.g. 1|4 is 5.
 */
namespace ZENTANOR.Common.WinForms.RUtility
{
    using System;
    using System.Runtime.CompilerServices;

    [Flags]
    public enum VisibilityMode
    {
        AlwaysVisible = 0,
        NotVisibleInProject = 1,
        NotVisibleInFamily = 2,
        NotVisibleWhenNoActiveDocument = 4
    }
}
