/*
 * Warning codes with specific problems from 1 to 14; None at -1 and NoWarning at 0 are distinct
 * values, so a check for no warning has to pick one or test both.
 */
namespace ZENTANOR.Common.WinForms.RUtility
{
    public enum WarningType
    {
        None = -1,
        NoWarning = 0,
        ClassNotFound = 1,
        WrongAssemblyPath = 2,
        UncaughtException = 3,
        GUIDConflict = 4,
        NoFullClassName = 5,
        NoClientId = 6,
        NoAssembly = 7,
        NoApplicationName = 8,
        InvalidFormatClientId = 9,
        WrongAvailabilityClass = 10,
        UncaughtExceptionInAvailabilityClass = 11,
        InvalidTransactionAttributeError = 12,
        InvalidRegenerationAttributeError = 13,
        NoVendorId = 14
    }
}
