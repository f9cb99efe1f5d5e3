using System;
using System.IO;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 读写时自动加解密的文件流
    /// </summary>
    public class CryptoFileStream : FileStream
    {
        /// <summary>
        /// Public and checked on every call, so it can be switched mid-stream. Bytes written while
        /// it is false are stored as-is and only read back correctly while it is false. The mapping
        /// is per byte and independent of position, so Seek and partial reads decode correctly.
        /// </summary>
        public bool IsEncryptDecrypt = true;

        //
        // 摘要:
        //     初始化 System.IO.FileStream 类的新实例。
        //
        // 参数:
        //   path:
        //     此 System.IO.FileStream 流的文件路径。
        //
        //   mode:
        //     一个常数，它确定如何打开或创建文件。
        public CryptoFileStream(string path, FileMode mode) : base(path, mode) { }
        //
        // 摘要:
        //     初始化 System.IO.FileStream 类的新实例。
        //
        // 参数:
        //   path:
        //     此 System.IO.FileStream 流的文件路径。
        //
        //   mode:
        //     一个常数，它确定如何打开或创建文件。
        //
        //   access:
        //     定义对该文件的访问权限的 System.IO.FileAccess 常数。
        public CryptoFileStream(string path, FileMode mode, FileAccess access) : base(path, mode, access) { }
        //
        // 摘要:
        //     初始化 System.IO.FileStream 类的新实例。
        //
        // 参数:
        //   path:
        //     此 System.IO.FileStream 流的文件路径。
        //
        //   mode:
        //     一个常数，它确定如何打开或创建文件。
        //
        //   access:
        //     定义对该文件的访问权限的 System.IO.FileAccess 常数。
        //
        //   share:
        //     定义对这个文件的共享权限的一个 System.IO.FileShare 常数。System.IO.FileShare 枚举
        //     指定文件的操作系统句柄是使用许可权限打开的。
        public CryptoFileStream(string path, FileMode mode, FileAccess access, FileShare share) : base(path, mode, access, share) { }
        //
        // 摘要:
        //     初始化 System.IO.FileStream 类的新实例。
        //
        // 参数:
        //   path:
        //     此 System.IO.FileStream 流的文件路径。
        //
        //   mode:
        //     一个常数，它确定如何打开或创建文件。
        //
        //   access:
        //     定义对该文件的访问权限的 System.IO.FileAccess 常数。
        //
        //   share:
        //     定义对这个文件的共享权限的一个 System.IO.FileShare 常数。System.IO.FileShare 枚举
        //     指定文件的操作系统句柄是使用许可权限打开的。
        //
        //   bufferSize:
        //     字节，它表示缓冲区的长度。 默认值为 4096。
        public CryptoFileStream(string path, FileMode mode, FileAccess access, FileShare share, int bufferSize) : base(path, mode, access, share, bufferSize) { }
        //
        // 摘要:
        //     初始化 System.IO.FileStream 类的新实例。
        //
        // 参数:
        //   path:
        //     此 System.IO.FileStream 流的文件路径。
        //
        //   mode:
        //     一个常数，它确定如何打开或创建文件。
        //
        //   access:
        //     定义对该文件的访问权限的 System.IO.FileAccess 常数。
        //
        //   share:
        //     定义对这个文件的共享权限的一个 System.IO.FileShare 常数。System.IO.FileShare 枚举
        //     指定文件的操作系统句柄是使用许可权限打开的。
        //
        //   bufferSize:
        //     字节，它表示缓冲区的长度。 默认值为 4096。
        //
        //   useAsync:
        //     指定异步读取和写入或是同步读取和写入。默认值为 false。
        public CryptoFileStream(string path, FileMode mode, FileAccess access, FileShare share, int bufferSize, bool useAsync) : base(path, mode, access, share, bufferSize, useAsync) { }
        //
        // 摘要:
        //     初始化 System.IO.FileStream 类的新实例。
        //
        // 参数:
        //   path:
        //     此 System.IO.FileStream 流的文件路径。
        //
        //   mode:
        //     一个常数，它确定如何打开或创建文件。
        //
        //   access:
        //     定义对该文件的访问权限的 System.IO.FileAccess 常数。
        //
        //   share:
        //     定义对这个文件的共享权限的一个 System.IO.FileShare 常数。System.IO.FileShare 枚举
        //     指定文件的操作系统句柄是使用许可权限打开的。
        //
        //   bufferSize:
        //     字节，它表示缓冲区的长度。 默认值为 4096。
        //
        //   options:
        //     System.IO.FileOptions 的实数指定其他文件选项。
        public CryptoFileStream(string path, FileMode mode, FileAccess access, FileShare share, int bufferSize,
            FileOptions options) : base(path, mode, access, share, bufferSize, options) { }
        //
        // 摘要:
        //     从当前流中读取指定的字节数，并将数据写入字节阵列中。
        //
        // 参数:
        //   array:
        //     写入数据的字节数组。
        //
        //   offset:
        //     数组作为数据的起始写入点的字节偏移量。
        //
        //   count:
        //     要从当前流中读取的最大字节数。
        //
        // 返回结果:
        //     System.Int32 类型的值，它包含从基础流中读取的总字节数（如果字节这么少，以至于没有那么多字节可用，则为 0-count）。
        //
        // 异常:
        //   System.ArgumentException:
        //     offset 和 count 描述了超出缓冲区的一个范围，至少是因为参数 offset 太高了。
        //
        //   System.ArgumentNullException:
        //     array 为 null。
        //
        //   System.ArgumentOutOfRangeException:
        //     offset 或 count 是负数。
        //
        //   System.IO.IOException:
        //     发生 I/O 错误，如该流关闭之后执行读取操作。
        //
        //   System.NotSupportedException:
        //     流不支持读取。
        //
        //   System.ObjectDisposedException:
        //     流已被释放。
        public override int Read(byte[] array, int offset, int count)
        {
            if (!IsEncryptDecrypt)
                return base.Read(array, offset, count);
            // Only the bytes actually read are decrypted, starting at offset; the rest of the
            // caller's array is untouched.
            var curactorSize = base.Read(array, offset, count);
            // Needed because DecryptRef throws on a zero count, and 0 is what Read returns at end
            // of stream.
            if (curactorSize <= 0)
                return curactorSize;
            else
            {
                // Decrypts in place in the caller's buffer.
                CryptoBuffer.DecryptRef(array, offset, curactorSize);
            }
            return curactorSize;
        }
        //
        // 摘要:
        //     从当前流中读取一个字节，并将读取位置提升一个字节。
        //
        // 返回结果:
        //     如果当前流中的偏移量等于流的长度，则为 -1；否则为内部表示为长整型 0 到 255 的 System.Int32；
        //     正数表示每个字节的值。
        public override int ReadByte()
        {
            if (!IsEncryptDecrypt)
                return base.ReadByte();
            var result = base.ReadByte();
            // Checked before the cast, since (byte)-1 is 255 and would otherwise come back as a
            // decrypted data byte.
            if (result == -1)
                return result;
            return CryptoBuffer.Decrypt((byte)result);
        }
        //
        // 摘要:
        //     使用从字节数组中读取的数据将字节块写入当前流。
        //
        // 参数:
        //   array:
        //     写入数据的缓冲区。
        //
        //   offset:
        //     array 中的从零开始的字节偏移量，从此处开始复制字节到当前流。
        //
        //   count:
        //     写入当前流的最大字节数。
        //
        // 异常:
        //   System.ArgumentException:
        //     offset 和 count 描述了超出缓冲区的一个范围，至少是因为参数 offset 太高了。
        //
        //   System.ArgumentNullException:
        //     array 为 null。
        //
        //   System.ArgumentOutOfRangeException:
        //     offset 或 count 为负。
        //
        //   System.IO.IOException:
        //     发生 I/O 错误，如在关闭流之后执行写入操作。
        //
        //   System.NotSupportedException:
        //     流不支持写入。
        //
        //   System.ObjectDisposedException:
        //     流已被释放。
        public override void Write(byte[] array, int offset, int count)
        {
            if (!IsEncryptDecrypt)
            {
                base.Write(array, offset, count);
                return;
            }
            // Writes an encrypted copy, so the caller's array is not modified. A zero count, or an
            // empty array, throws ArgumentOutOfRangeException on this path, although the plain
            // path passes it to base. A count past the end is clamped by Encrypt.
            var newBuffer = CryptoBuffer.Encrypt(array, offset, count);
            base.Write(newBuffer, 0, newBuffer.Length);
        }
        //
        // 摘要:
        //     将一个字节写入当前流的当前位置。
        //
        // 参数:
        //   value:
        //     要写入当前流的字节。
        public override void WriteByte(byte value)
        {
            if (!IsEncryptDecrypt)
            {
                base.WriteByte(value);
                return;
            }
            // Same table as Write, so single-byte and block writes can be mixed.
            base.WriteByte(CryptoBuffer.Encrypt(value));
        }
    }
}
