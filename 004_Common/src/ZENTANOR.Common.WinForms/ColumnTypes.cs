/*
 * Column kinds 0 to 4, Text being the default.
 */
namespace ZENTANOR.Common.WinForms
{
    public enum ColumnTypes
    {
        Text,
        Image,
        List,
        Link,
        Check
    }
}
