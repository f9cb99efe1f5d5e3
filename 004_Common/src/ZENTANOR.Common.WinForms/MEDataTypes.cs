/*
 * Five scalar data types numbered 0 to 4, Boolean being the default.
 */
namespace ZENTANOR.Common.WinForms
{
    using System;

    public enum MEDataTypes
    {
        Boolean,
        DateTime,
        String,
        Integer,
        Double
    }
}
