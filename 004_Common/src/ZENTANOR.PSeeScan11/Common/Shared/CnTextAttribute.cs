/*
 * Attribute carrying a CnText/EnText pair for enums, fields and properties; the one-argument
 * constructor copies cnText into both, and the parameterless one leaves both null until set.
 */
using System;

namespace ZENTANOR.Common.Shared
{
    [AttributeUsage(AttributeTargets.Enum | AttributeTargets.Field | AttributeTargets.Property)]
    public class CnTextAttribute : Attribute
    {
        public CnTextAttribute()
        {
        }

        public CnTextAttribute(String cnText)
        {
            this.CnText = cnText;
            this.EnText = cnText;
        }

        public CnTextAttribute(String cnText, String enText)
        {
            this.CnText = cnText;
            this.EnText = enText;
        }

        public String CnText { get; set; }

        public String EnText { get; set; }
    }
}
