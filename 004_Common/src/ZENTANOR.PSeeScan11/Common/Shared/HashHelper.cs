using System;
using System.IO;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Checksum;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 文件哈希（原类缺失，按调用处补写）
    /// </summary>
    public static class HashHelper
    {
        public static string ComputeMD5(string fileName)
        {
            using (MD5 md5 = MD5.Create())
            {
                return Compute(md5, fileName);
            }
        }

        public static string ComputeSHA1(string fileName)
        {
            using (SHA1 sha1 = SHA1.Create())
            {
                return Compute(sha1, fileName);
            }
        }

        public static string ComputeCRC32(string fileName)
        {
            Crc32 crc = new Crc32();
            crc.Update(File.ReadAllBytes(fileName));
            return crc.Value.ToString("X8");
        }

        private static string Compute(HashAlgorithm algorithm, string fileName)
        {
            using (FileStream fs = File.OpenRead(fileName))
            {
                return BitConverter.ToString(algorithm.ComputeHash(fs)).Replace("-", "");
            }
        }
    }
}
