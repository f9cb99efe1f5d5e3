/*
 * Pair of byte-array methods: Encrypt takes plaintext and Decrypt takes ciphertext.
 */
namespace ZENTANOR.Common.Caching
{
    public interface IStorageEncryptionProvider
    {
        byte[] Decrypt(byte[] ciphertext);
        byte[] Encrypt(byte[] plaintext);
    }
}
