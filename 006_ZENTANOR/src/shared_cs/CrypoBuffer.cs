/*
 * Scrambles bytes in two independent ways. EncryptBytes reorders an array by swapping neighbouring
 * pairs and then reversing it, and DecryptBytes undoes those steps in the opposite order; neither
 * changes any byte value. The other methods substitute each byte through the two 256-entry lookup
 * tables, either into a new array (Encrypt/Decrypt) or in place (EncryptRef/DecryptRef).
 * CryptoFileStream uses the in-place decrypt after each read and the copying encrypt before each
 * write. Data scrambled by one scheme must be restored by the matching inverse of that same
 * scheme.
 */
using System;
namespace ZENTANOR.Common.Shared
{
    public class CryptoBuffer
    {
        /// <summary>
        /// 加密数组，将每两个值交换位置，第1个与第2个值交换，第3个与第4个值交换，...
        /// </summary>
        /// <param name="byteValue">要加密的数组</param>
        /// <returns>返回加密后的数组</returns>
        public static byte[] EncryptBytes(byte[] byteValue)
        {
            // A null byteValue throws NullReferenceException here; an empty array produces an
            // empty array.
            int intLength = byteValue.Length;
            byte[] encoder = new byte[intLength];
            // Example [1,2,3,4,5]: the pair swaps give [2,1,4,3,5], with the odd last byte copied
            // below, and the reversal then gives [5,3,4,1,2].
            for (int i = 0; i < intLength / 2; i++)
            {
                encoder[2 * i] = byteValue[2 * i + 1];
                encoder[2 * i + 1] = byteValue[2 * i];
            }
            // With an odd length the loop stops before the last index, so the final byte has to be
            // copied separately or it would stay zero in the new array.
            if (intLength % 2 == 1)
            {
                encoder[intLength - 1] = byteValue[intLength - 1];
            }
            // Reverses encoder in place by swapping index i with its mirror; for odd lengths the
            // middle element stays where it is.
            for (int i = 0; i < intLength / 2; i++)
            {
                byte f = encoder[intLength - 1 - i];
                encoder[intLength - 1 - i] = encoder[i];
                encoder[i] = f;
            }
            return encoder;
        }

        /// <summary>
        /// 将加密后的数据还原
        /// </summary>
        /// <param name="byteValue">加密后的数组</param>
        /// <returns>返回解密后的数据</returns>
        public static byte[] DecryptBytes(byte[] byteValue)
        {
            // Runs the steps of EncryptBytes backwards: reverse first, then swap the pairs.
            int intLength = byteValue.Length;
            byte[] decoder = new byte[intLength];
            byte f;
            // Reverses byteValue itself rather than a copy, so the caller's array is left in
            // reversed order. Example: [5,3,4,1,2] becomes [2,1,4,3,5] here and [1,2,3,4,5] after
            // the pair swaps.
            for (int i = 0; i < intLength / 2; i++)
            {
                f = byteValue[intLength - 1 - i];
                byteValue[intLength - 1 - i] = byteValue[i];
                byteValue[i] = f;
            }
            for (int i = 0; i < intLength / 2; i++)
            {
                decoder[2 * i] = byteValue[2 * i + 1];
                decoder[2 * i + 1] = byteValue[2 * i];
            }
            if (intLength % 2 == 1)
            {
                decoder[intLength - 1] = byteValue[intLength - 1];
            }
            return decoder;
        }

        /// <summary>
        /// 按字节映射表加密单个字节
        /// </summary>
        /// <param name="value">要加密的字节</param>
        /// <returns>加密后的字节</returns>
        public static byte Encrypt(byte value)
        {
            // The tables have 256 entries, so every byte value is a valid index. A round trip
            // depends on ByteDecryptMaps giving back the original byte for each ByteEncryptMaps
            // output.
            return ByteEncryptMaps[value];
        }

        /// <summary>
        /// 按字节映射表解密单个字节
        /// </summary>
        /// <param name="value">要解密的字节</param>
        /// <returns>解密后的字节</returns>
        public static byte Decrypt(byte value)
        {
            return ByteDecryptMaps[value];
        }

        /// <summary>
        /// Encrypts the specified array.
        /// </summary>
        /// <param name="array">The array.</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        public static byte[] Encrypt(byte[] array)
        {
            if (array == null)
            {
                throw new ArgumentNullException("array");
            }
            // Because offset 0 must be below array.Length, an empty array throws
            // ArgumentOutOfRangeException instead of returning an empty result.
            return Encrypt(array, 0, array.Length);
        }

        /// <summary>
        /// Encrypts the specified array.
        /// </summary>
        /// <param name="array">The array.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="count">The count.</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        public static byte[] Encrypt(byte[] array, int offset, int count)
        {
            if (array == null)
            {
                throw new ArgumentNullException("array");
            }
            // offset must point inside the array and count must be positive. count may run past
            // the end, because the result length is clamped below.
            if ((offset < 0) || (offset >= array.Length))
            {
                throw new ArgumentOutOfRangeException("offset");
            }
            if (count <= 0)
            {
                throw new ArgumentOutOfRangeException("count");
            }
            // The length is the smaller of the bytes left after offset and count. Example: a
            // 10-byte array with offset 8 and count 5 yields 2 bytes, taken from indexes 8 and 9.
            byte[] buffer = new byte[Math.Min(array.Length - offset, count)];
            for (int i = 0; i < buffer.Length; i++)
            {
                byte value = array[offset + i];
                // The input is only read; substituted bytes go into the new buffer starting at
                // index 0, not at offset.
                byte num3 = ByteEncryptMaps[value];
                buffer[i] = num3;
            }
            return buffer;
        }

        /// <summary>
        /// Decrypts the specified array.
        /// </summary>
        /// <param name="array">The array.</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        public static byte[] Decrypt(byte[] array)
        {
            if (array == null)
            {
                throw new ArgumentNullException("array");
            }
            return Decrypt(array, 0, array.Length);
        }

        /// <summary>
        /// Decrypts the specified array.
        /// </summary>
        /// <param name="array">The array.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="count">The count.</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        public static byte[] Decrypt(byte[] array, int offset, int count)
        {
            if (array == null)
            {
                throw new ArgumentNullException("array");
            }
            if ((offset < 0) || (offset >= array.Length))
            {
                throw new ArgumentOutOfRangeException("offset");
            }
            if (count <= 0)
            {
                throw new ArgumentOutOfRangeException("count");
            }
            // Same clamping as Encrypt, but each byte is mapped through ByteDecryptMaps instead.
            byte[] buffer = new byte[Math.Min(array.Length - offset, count)];
            for (int i = 0; i < buffer.Length; i++)
            {
                byte value = array[offset + i];
                byte num3 = ByteDecryptMaps[value];
                buffer[i] = num3;
            }
            return buffer;
        }

        /// <summary>
        /// Encrypts the reference.
        /// </summary>
        /// <param name="array">The array.</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        public static void EncryptRef(byte[] array)
        {
            if (array == null)
            {
                throw new ArgumentNullException("array");
            }
            EncryptRef(array, 0, array.Length);
        }

        /// <summary>
        /// Encrypts the reference.
        /// </summary>
        /// <param name="array">The array.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="count">The count.</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        public static void EncryptRef(byte[] array, int offset, int count)
        {
            if (array == null)
            {
                throw new ArgumentNullException("array");
            }
            if ((offset < 0) || (offset >= array.Length))
            {
                throw new ArgumentOutOfRangeException("offset");
            }
            if (count <= 0)
            {
                throw new ArgumentOutOfRangeException("count");
            }
            // Unlike Encrypt, count is not clamped. If offset + count exceeds the length, the loop
            // throws IndexOutOfRangeException after it has already rewritten the bytes before the
            // end.
            int num = offset + count;
            for (int i = offset; i < num; i++)
            {
                byte value = array[i];
                byte num3 = ByteEncryptMaps[value];
                // Bytes are overwritten in place, so the caller's array holds the encrypted values
                // afterwards and nothing new is allocated.
                array[i] = num3;
            }
        }

        /// <summary>
        /// Decrypts the reference.
        /// </summary>
        /// <param name="array">The array.</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        public static void DecryptRef(byte[] array)
        {
            if (array == null)
            {
                throw new ArgumentNullException("array");
            }
            DecryptRef(array, 0, array.Length);
        }

        /// <summary>
        /// Decrypts the reference.
        /// </summary>
        /// <param name="array">The array.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="count">The count.</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        public static void DecryptRef(byte[] array, int offset, int count)
        {
            if (array == null)
            {
                throw new ArgumentNullException("array");
            }
            if ((offset < 0) || (offset >= array.Length))
            {
                throw new ArgumentOutOfRangeException("offset");
            }
            if (count <= 0)
            {
                throw new ArgumentOutOfRangeException("count");
            }
            // Same unclamped range as EncryptRef; CryptoFileStream.Read passes the number of bytes
            // actually read, which keeps the range inside its buffer.
            int num = offset + count;
            for (int i = offset; i < num; i++)
            {
                byte value = array[i];
                byte num3 = ByteDecryptMaps[value];
                array[i] = num3;
            }
        }


        #region 加密算法及解密算法字节数组

        /// <summary>
        /// Substitution table indexed by the plain byte; it must keep exactly 256 entries so that
        /// every byte value has a mapping.
        /// </summary>
        private static readonly byte[] ByteEncryptMaps = new byte[]{
        0x2f, 0x9f, 0xba, 0xc5, 0x03, 0xd5, 0xb3, 0xa2, 0x99, 0xa7, 0x9d, 0x05, 0xc6, 0x7f, 0xf4, 0x60,
        0xb5, 0x08, 0xff, 0xe3, 0x64, 0xc4, 0x1f, 0xbb, 0x59, 0x8c, 0x29, 0x70, 0xce, 0xda, 0xec, 0x57,
        0xd3, 0x13, 0xb0, 0xa5, 0x0b, 0x28, 0x66, 0xf3, 0x0a, 0x1d, 0xfe, 0xdb, 0xc2, 0x97, 0xcd, 0x3e,
        0x61, 0x77, 0xd6, 0x07, 0xe0, 0x34, 0xe9, 0x9c, 0x4f, 0xbc, 0x4a, 0x18, 0x81, 0x5a, 0x4b, 0xe5,
        0xb4, 0xc0, 0x71, 0x8b, 0xdf, 0xd2, 0x49, 0x7e, 0x37, 0xa1, 0x11, 0x2e, 0xfa, 0x65, 0x6c, 0xf6,
        0xad, 0x26, 0x47, 0xde, 0x40, 0xee, 0xd8, 0x88, 0xdc, 0xc1, 0x3f, 0x0f, 0x45, 0x53, 0xa6, 0x10,
        0x3b, 0x9e, 0x96, 0x24, 0xb2, 0x78, 0x39, 0x73, 0xcf, 0xf5, 0x55, 0x82, 0x38, 0xa8, 0x58, 0x35,
        0xe8, 0x85, 0x04, 0x63, 0x25, 0xa9, 0xf9, 0x5d, 0x19, 0xbf, 0xf2, 0x42, 0x84, 0x23, 0xbe, 0x14,
        0xaa, 0x41, 0xfd, 0x1e, 0x2c, 0x95, 0xea, 0xf7, 0x8e, 0x69, 0xe7, 0x33, 0xcc, 0x32, 0xc8, 0x2a,
        0x62, 0xfb, 0x92, 0x1a, 0x68, 0x01, 0x67, 0xb7, 0x06, 0x22, 0x6e, 0x6d, 0x86, 0x46, 0xa0, 0x36,
        0xcb, 0xd7, 0xf0, 0xbd, 0x8f, 0x93, 0x00, 0xdd, 0x56, 0x15, 0x1C, 0xb6, 0x8d, 0x43, 0xe4, 0xac,
        0x31, 0xd4, 0xb9, 0xa3, 0x2b, 0x72, 0xd0, 0x3d, 0x02, 0x5b, 0x48, 0x76, 0x21, 0xd1, 0x7a, 0x20,
        0xc9, 0x52, 0xe2, 0x16, 0xeb, 0x8a, 0xca, 0x51, 0x98, 0x12, 0x17, 0xa4, 0x80, 0xf8, 0x94, 0x09,
        0x91, 0x54, 0x6b, 0x0c, 0x0e, 0x5f, 0x6a, 0xb8, 0x1b, 0xe1, 0x5c, 0xd9, 0x27, 0x75, 0xef, 0x74,
        0xfc, 0x4e, 0x50, 0x7c, 0x0d, 0xae, 0x3c, 0x6f, 0x7d, 0xc7, 0x87, 0x3a, 0xab, 0xf1, 0x7b, 0x5e,
        0x9b, 0xaf, 0x4d, 0x79, 0xe6, 0x90, 0x9a, 0x2d, 0x83, 0xc3, 0xed, 0x44, 0x4c, 0xb1, 0x89, 0x30};

        /// <summary>
        /// Reverse lookup indexed by the encrypted byte. Changing an entry here or in
        /// ByteEncryptMaps without the matching change in the other stops stored data from
        /// decrypting correctly.
        /// </summary>
        private static readonly byte[] ByteDecryptMaps = new byte[]{
        0xa6, 0x95, 0xb8, 0x04, 0x72, 0x0b, 0x98, 0x33, 0x11, 0xcf, 0x28, 0x24, 0xd3, 0xe4, 0xd4, 0x5b,
        0x5f, 0x4a, 0xc9, 0x21, 0x7f, 0xa9, 0xc3, 0xca, 0x3b, 0x78, 0x93, 0xd8, 0xaa, 0x29, 0x83, 0x16,
        0xbf, 0xbc, 0x99, 0x7d, 0x63, 0x74, 0x51, 0xdc, 0x25, 0x1a, 0x8f, 0xb4, 0x84, 0xf7, 0x4b, 0x00,
        0xff, 0xb0, 0x8d, 0x8b, 0x35, 0x6f, 0x9f, 0x48, 0x6c, 0x66, 0xeb, 0x60, 0xe6, 0xb7, 0x2f, 0x5a,
        0x54, 0x81, 0x7b, 0xad, 0xfb, 0x5c, 0x9d, 0x52, 0xba, 0x46, 0x3a, 0x3e, 0xfc, 0xf2, 0xe1, 0x38,
        0xe2, 0xc7, 0xc1, 0x5d, 0xd1, 0x6a, 0xa8, 0x1f, 0x6e, 0x18, 0x3d, 0xb9, 0xda, 0x77, 0xef, 0xd5,
        0x0f, 0x30, 0x90, 0x73, 0x14, 0x4d, 0x26, 0x96, 0x94, 0x89, 0xd6, 0xd2, 0x4e, 0x9b, 0x9a, 0xe7,
        0x1b, 0x42, 0xb5, 0x67, 0xdf, 0xdd, 0xbb, 0x31, 0x65, 0xf3, 0xbe, 0xee, 0xe3, 0xe8, 0x47, 0x0d,
        0xcc, 0x3c, 0x6b, 0xf8, 0x7c, 0x71, 0x9c, 0xea, 0x57, 0xfe, 0xc5, 0x43, 0x19, 0xac, 0x88, 0xa4,
        0xf5, 0xd0, 0x92, 0xa5, 0xce, 0x85, 0x62, 0x2d, 0xc8, 0x08, 0xf6, 0xf0, 0x37, 0x0a, 0x61, 0x01,
        0x9e, 0x49, 0x07, 0xb3, 0xcb, 0x23, 0x5e, 0x09, 0x6d, 0x75, 0x80, 0xec, 0xaf, 0x50, 0xe5, 0xf1,
        0x22, 0xfd, 0x64, 0x06, 0x40, 0x10, 0xab, 0x97, 0xd7, 0xb2, 0x02, 0x17, 0x39, 0xa3, 0x7e, 0x79,
        0x41, 0x59, 0x2c, 0xf9, 0x15, 0x03, 0x0c, 0xe9, 0x8e, 0xc0, 0xc6, 0xa0, 0x8c, 0x2e, 0x1c, 0x68,
        0xb6, 0xbd, 0x45, 0x20, 0xb1, 0x05, 0x32, 0xa1, 0x56, 0xdb, 0x1d, 0x2b, 0x58, 0xa7, 0x53, 0x44,
        0x34, 0xd9, 0xc2, 0x13, 0xae, 0x3f, 0xf4, 0x8a, 0x70, 0x36, 0x86, 0xc4, 0x1e, 0xfa, 0x55, 0xde,
        0xa2, 0xed, 0x7a, 0x27, 0x0e, 0x69, 0x4f, 0x87, 0xcd, 0x76, 0x4c, 0x91, 0xe0, 0x82, 0x2a, 0x12};

        #endregion
    }
}
