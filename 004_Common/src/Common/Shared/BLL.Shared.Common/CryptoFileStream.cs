/*
 * Extends FileStream so that bytes pass through CryptoBuffer's table substitution when written and
 * through its inverse when read, as long as IsEncryptDecrypt is true, which every constructor
 * sets. Clearing the flag makes each override pass straight to FileStream. The substitution
 * ignores position, so seeking and partial reads still decode correctly.
 */
using System.IO;

namespace ZENTANOR.Common.Shared
{
    public class CryptoFileStream : FileStream
    {
        /// <summary>
        /// 是否执行数据的加密/解密
        /// </summary>
        public bool IsEncryptDecrypt;

        public CryptoFileStream(string path, FileMode mode) : base(path, mode)
        {
            IsEncryptDecrypt = true;
        }

        public CryptoFileStream(string path, FileMode mode, FileAccess access) : base(path, mode, access)
        {
            IsEncryptDecrypt = true;
        }

        public CryptoFileStream(string path, FileMode mode, FileAccess access, FileShare share) : base(path, mode, access, share)
        {
            IsEncryptDecrypt = true;
        }

        public CryptoFileStream(string path, FileMode mode, FileAccess access, FileShare share, int bufferSize) : base(path, mode, access, share, bufferSize)
        {
            IsEncryptDecrypt = true;
        }

        public CryptoFileStream(string path, FileMode mode, FileAccess access, FileShare share, int bufferSize, bool useAsync) : base(path, mode, access, share, bufferSize, useAsync)
        {
            IsEncryptDecrypt = true;
        }

        public CryptoFileStream(string path, FileMode mode, FileAccess access, FileShare share, int bufferSize, FileOptions options) : base(path, mode, access, share, bufferSize, options)
        {
            IsEncryptDecrypt = true;
        }

        public override int Read(byte[] array, int offset, int count)
        {
            if (!IsEncryptDecrypt) return base.Read(array, offset, count);
            // Only the cnt bytes actually read are decoded. At end of stream cnt is 0, and
            // returning early avoids DecryptRef, which rejects a count of zero.
            int cnt = base.Read(array, offset, count);
            if (cnt <= 0) return cnt;
            CryptoBuffer.DecryptRef(array, offset, cnt);
            return cnt;
        }

        public override int ReadByte()
        {
            if (!IsEncryptDecrypt) return base.ReadByte();
            int value = base.ReadByte();
            // -1 marks end of stream and is not a byte, so it is returned as is rather than looked
            // up.
            if (value == -1) return value;
            return CryptoBuffer.Decrypt((byte)value);
        }

        public override void Write(byte[] array, int offset, int count)
        {
            if (!IsEncryptDecrypt)
            {
                base.Write(array, offset, count);
                return;
            }
            // Encrypts into a copy, so the caller's buffer is left as it was given;
            // CryptoBuffer.Encrypt rejects a count of zero or less before anything is written.
            byte[] destData = CryptoBuffer.Encrypt(array, offset, count);
            base.Write(destData, 0, destData.Length);
        }

        public override void WriteByte(byte value)
        {
            if (!IsEncryptDecrypt)
            {
                base.WriteByte(value);
                return;
            }
            base.WriteByte(CryptoBuffer.Encrypt(value));
        }
    }
}
