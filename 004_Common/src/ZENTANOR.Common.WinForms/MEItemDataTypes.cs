/*
 * Eight editor item kinds numbered 0 to 7; Text is the default.
 */
namespace ZENTANOR.Common.WinForms
{
    using System;

    public enum MEItemDataTypes
    {
        Text,
        Number,
        NumUpDown,
        List,
        ListNumber,
        DateTime,
        Check,
        TextSelect
    }
}
