/*
 * Encrypts and decrypts strings with DES: EncryptString turns UTF-8 text into Base64 ciphertext,
 * and DecryptString reverses it. Key and IV are rebuilt from the Base64 strings CKEY and CIV on
 * every call, so changing those public fields affects all later calls. Both sides must use the
 * same values.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace ZENTANOR.Common.Shared
{
    public class Encrypt
    {
        private SymmetricAlgorithm mobjCryptoService;
        public String CIV;
        public String CKEY;

        public Encrypt()
        {
            //Initialize the Crypto Provider
            this.CIV = "CHANGEIV";
            this.CKEY = "CHANGEME";
            mobjCryptoService = new DESCryptoServiceProvider();

        }
        /// <summary>
        /// Builds an array of BlockSize/8 bytes, which for DES equals the 8-byte key length. Index
        /// m equals i only while i is within the decoded bytes; past that, m wraps to a slot
        /// already filled. So with 6 decoded bytes, slots 6 and 7 stay 0, and bytes past the eighth
        /// are ignored.
        /// </summary>
        private Byte[] Key
        {
            get
            {
                byte[] btResult = Convert.FromBase64String(CKEY);
                byte[] newKey = new byte[mobjCryptoService.BlockSize / 8];
                for (int i = 0; i < (mobjCryptoService.BlockSize / 8); i++)
                {
                    int m = 0;

                    if (i < btResult.Length)
                        m = i;
                    else
                        m = i % btResult.Length;
                    newKey[m] = btResult[m];
                }
                return newKey;
            }
        }

        /// <summary>
        /// Built the same way as Key, but from CIV.
        /// </summary>
        private Byte[] IV
        {
            get
            {
                
                byte[] btResult = Convert.FromBase64String(CIV);
                byte[] newKey = new byte[mobjCryptoService.BlockSize / 8];
                for (int i = 0; i < (mobjCryptoService.BlockSize / 8); i++)
                {
                    int m = 0;
                    if (i < btResult.Length)
                        m = i;
                    else
                        m = i % btResult.Length;
                    newKey[m] = btResult[m];
                }
                return newKey;
            }
        }
        public String EncryptString(String Value)
        {
            ICryptoTransform ct;
            MemoryStream ms;
            CryptoStream cs;
            Byte[] byt;
            ct = mobjCryptoService.CreateEncryptor(Key, IV);
            byt = Encoding.UTF8.GetBytes(Value);
            ms = new MemoryStream();
            cs = new CryptoStream(ms, ct, CryptoStreamMode.Write);
            cs.Write(byt, 0, byt.Length);
            // FlushFinalBlock pads and writes the last block. Since neither is set, the default
            // CBC mode and PKCS7 padding apply.
            cs.FlushFinalBlock();
            cs.Close();
            return Convert.ToBase64String(ms.ToArray());
        }

        public String DecryptString(String Value)
        {
            ICryptoTransform ct;
            MemoryStream ms;
            CryptoStream cs;
            Byte[] byt;
            ct = mobjCryptoService.CreateDecryptor(Key, IV);
            byt = Convert.FromBase64String(Value);
            ms = new MemoryStream();
            cs = new CryptoStream(ms, ct, CryptoStreamMode.Write);
            cs.Write(byt, 0, byt.Length);
            cs.FlushFinalBlock();
            cs.Close();
            return Encoding.UTF8.GetString(ms.ToArray());
        }


    }
}
