namespace ZENTANOR.Common.WinForms.Shell
{
    using System.Collections.Generic;

    /// <summary>
    /// Shell 项集合
    /// </summary>
    public class ShellItemCollection : List<ShellItem>
    {
    }
}
