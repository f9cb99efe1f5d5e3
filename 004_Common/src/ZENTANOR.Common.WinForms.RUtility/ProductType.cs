/*
 * Six product kinds 0 to 5; Unknown is last and is not the default.
 */
namespace ZENTANOR.Common.WinForms.RUtility
{
    public enum ProductType
    {
        Architecture,
        Structure,
        MEP,
        Revit,
        LT,
        Unknown
    }
}
