/*
 * Picks MD5, CRC32 or SHA1 with values 0 to 2; these are not bit flags and cannot be combined.
 */
namespace ZENTANOR.Common.Shared
{
    using System.Runtime.CompilerServices;

    public enum ComputeOptions
    {
        ComputeMD5,
        ComputeCRC32,
        ComputeSHA1
    }
}
