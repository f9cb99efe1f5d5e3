/*
 * Bitness choice: 1 for 32-bit and 2 for 64-bit, with 0 matching none.
 */
namespace ZENTANOR.Common.WinForms.RUtility
{
    public enum AddInArchitecture
    {
        OS32bit = 1,
        OS64bit = 2
    }
}
