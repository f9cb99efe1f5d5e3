/*
 * Provides two unrelated byte transforms. The first scrambles bytes without a table: it swaps
 * adjacent pairs, then reverses the array. The second substitutes each byte through a 256-entry
 * lookup table, with a second table that undoes it. The substitution has copying forms, which
 * return a new array, and in-place forms ending in Ref, which overwrite a range of the caller's
 * array. Each whole-array overload passes through to its offset/count overload, and that overload
 * checks the arguments. The substitution depends only on a byte's value and never on its position,
 * so any sub-range can be decoded on its own.
 */
using System;
using System.Linq;

namespace ZENTANOR.Common.Shared
{
    public class CryptoBuffer
    {
        // placeholder: 256-byte substitution table
        private static readonly byte[] encryptTable = new byte[256];

        // placeholder: inverse of encryptTable
        private static readonly byte[] decryptTable = new byte[256];

        /// <summary>
        /// Swaps each adjacent pair, then reverses the whole array: for [1,2,3,4,5] the pair step
        /// gives [2,1,4,3,5] and the reversal gives [5,3,4,1,2]. Returns a new array of the same
        /// length, and an empty input gives an empty result.
        /// </summary>
        public static byte[] EncryptBytes(byte[] byteValue)
        {
            int len = byteValue.Length;
            byte[] byteResult = new byte[len];
            for (int i = 0; i < len / 2; i++)
            {
                byteResult[2 * i] = byteValue[2 * i + 1];
                byteResult[2 * i + 1] = byteValue[2 * i];
            }
            // With an odd length the last byte has no partner, so it is copied unchanged before
            // the reversal.
            if (len % 2 == 1) byteResult[len - 1] = byteValue[len - 1];
            byte bTemp;
            for (int i = 0; i < len / 2; i++)
            {
                bTemp = byteResult[len - 1 - i];
                byteResult[len - 1 - i] = byteResult[i];
                byteResult[i] = bTemp;
            }
            return byteResult;
        }

        /// <summary>
        /// Undoes EncryptBytes by running its steps in the opposite order: reversing [5,3,4,1,2]
        /// gives [2,1,4,3,5], and swapping pairs gives back [1,2,3,4,5]. For odd lengths the order
        /// matters: on [1,2,3], swapping then reversing gives [3,1,2], while reversing first gives
        /// [2,3,1].
        /// </summary>
        public static byte[] DecryptBytes(byte[] byteValue)
        {
            int len = byteValue.Length;
            byte[] byteResult = new byte[len];

            byte bTemp;
            for (int i = 0; i < len / 2; i++)
            {
                bTemp = byteValue[len - 1 - i];
                byteValue[len - 1 - i] = byteValue[i];
                byteValue[i] = bTemp;
            }
            for (int i = 0; i < len / 2; i++)
            {
                byteResult[2 * i] = byteValue[2 * i + 1];
                byteResult[2 * i + 1] = byteValue[2 * i];
            }
            if (len % 2 == 1) byteResult[len - 1] = byteValue[len - 1];
            return byteResult;
        }

        #region 静态方法
        /// <summary>
        /// Looks up a single byte; every byte value is a valid index, so no checks are needed.
        /// </summary>
        public static byte Encrypt(byte value)
        {
            return encryptTable[value];
        }

        public static byte Decrypt(byte value)
        {
            return decryptTable[value];
        }

        public static byte[] Encrypt(byte[] array)
        {
            if (array == null) throw new ArgumentNullException(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(48620));
            return Encrypt(array, 0, array.Length);
        }

        /// <summary>
        /// Returns a new array of min(array.Length - offset, count) substituted bytes, so count is
        /// clamped to the array end: with length 10, offset 8 and count 5 the result holds 2 bytes.
        /// Offset must lie inside the array, so an empty array always throws
        /// ArgumentOutOfRangeException, as does a count of zero or less.
        /// </summary>
        public static byte[] Encrypt(byte[] array, int offset, int count)
        {
            if (array == null) throw new ArgumentNullException(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(48620));
            if (offset < 0 || offset >= array.Length) throw new ArgumentOutOfRangeException(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(48634));
            if (count <= 0) throw new ArgumentOutOfRangeException(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(48650));
            byte[] data = new byte[Math.Min(array.Length - offset, count)];
            for (int i = 0; i < data.Length; i++)
            {
                byte b = array[offset + i];
                byte v = encryptTable[b];
                data[i] = v;
            }
            return data;
        }

        public static byte[] Decrypt(byte[] array)
        {
            if (array == null) throw new ArgumentNullException(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(48620));
            return Decrypt(array, 0, array.Length);
        }

        /// <summary>
        /// Mirrors the copying Encrypt overload, with decryptTable, the same checks and the same
        /// clamping.
        /// </summary>
        public static byte[] Decrypt(byte[] array, int offset, int count)
        {
            if (array == null) throw new ArgumentNullException(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(48620));
            if (offset < 0 || offset >= array.Length) throw new ArgumentOutOfRangeException(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(48634));
            if (count <= 0) throw new ArgumentOutOfRangeException(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(48650));
            byte[] data = new byte[Math.Min(array.Length - offset, count)];
            for (int i = 0; i < data.Length; i++)
            {
                byte b = array[offset + i];
                byte v = decryptTable[b];
                data[i] = v;
            }
            return data;
        }

        public static void EncryptRef(byte[] array)
        {
            if (array == null) throw new ArgumentNullException(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(48620));
            EncryptRef(array, 0, array.Length);
        }

        /// <summary>
        /// Overwrites array[offset] through array[offset + count - 1] in place; unlike the copying
        /// overload, it does not clamp count to the array end.
        /// </summary>
        public static void EncryptRef(byte[] array, int offset, int count)
        {
            if (array == null) throw new ArgumentNullException(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(48620));
            if (offset < 0 || offset >= array.Length) throw new ArgumentOutOfRangeException(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(48634));
            if (count <= 0) throw new ArgumentOutOfRangeException(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(48650));
            int end = offset + count;
            for (int i = offset; i < end; i++)
            {
                byte b = array[i];
                byte v = encryptTable[b];
                array[i] = v;
            }
        }

        public static void DecryptRef(byte[] array)
        {
            if (array == null) throw new ArgumentNullException(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(48620));
            DecryptRef(array, 0, array.Length);
        }

        /// <summary>
        /// Works in place like the copying Decrypt, with the same range rules as EncryptRef.
        /// </summary>
        public static void DecryptRef(byte[] array, int offset, int count)
        {
            if (array == null) throw new ArgumentNullException(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(48620));
            if (offset < 0 || offset >= array.Length) throw new ArgumentOutOfRangeException(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(48634));
            if (count <= 0) throw new ArgumentOutOfRangeException(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(48650));
            int end = offset + count;
            for (int i = offset; i < end; i++)
            {
                byte b = array[i];
                byte v = decryptTable[b];
                array[i] = v;
            }
        }
        #endregion
    }
}
