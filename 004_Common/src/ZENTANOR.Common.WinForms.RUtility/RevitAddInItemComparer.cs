namespace ZENTANOR.Common.WinForms.RUtility
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 按AddInId比较清单项
    /// </summary>
    public class RevitAddInItemComparer : IEqualityComparer<RevitAddInItem>
    {
        public bool Equals(RevitAddInItem x, RevitAddInItem y)
        {
            if (x == null || y == null)
            {
                return x == y;
            }
            return string.Equals(x.GetAddInId() ?? "", y.GetAddInId() ?? "", StringComparison.OrdinalIgnoreCase);
        }

        public int GetHashCode(RevitAddInItem obj)
        {
            return obj == null ? 0 : (obj.GetAddInId() ?? "").ToUpperInvariant().GetHashCode();
        }
    }
}
