/*
 * Version codes: Unknown is -1, named versions run 1 to 7, and 0 matches no member.
 */
namespace ZENTANOR.Common.WinForms.RUtility
{
    public enum RevitVersion
    {
        Unknown = -1,
        Revit2011 = 1,
        Revit2012 = 2,
        Revit2013 = 3,
        Revit2014 = 4,
        Revit2015 = 5,
        Revit2016 = 6,
        Revit2017 = 7
    }
}
