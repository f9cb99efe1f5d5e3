/*
 * A byte-array transform pair; Decrypt must reverse Encrypt so stored data round-trips.
 */
namespace ZENTANOR.Common.Caching
{
    /// <summary>
    /// 表示实现一套缓存的加密/解密方法。
    /// </summary>
    public interface IStorageEncryptionProvider
    {
        byte[] Encrypt(byte[] plaintext);
        byte[] Decrypt(byte[] ciphertext);
    }
}
