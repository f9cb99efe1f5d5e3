/*
 * Two skin choices: Default at 0 and Hight at 1.
 */
namespace ZENTANOR.Common.WinForms
{
    public enum ZentanorSkins
    {
        Default,
        Hight
    }
}
