/*
 * Enciphers text to Base64 and back; both directions build the same cipher from the key, so
 * decrypting with the encrypting key returns the original text.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace VALLATO.Global.Utilities
{
    /// <summary>
    /// Reversible: the text is enciphered with Triple DES under the MD5 hash of the key.
    /// </summary>
    public class MD5
    {
        public static string MD5Encrypt(string plain, string key)
        {
            byte[] data = Encoding.UTF8.GetBytes(plain);
            return Convert.ToBase64String(Cipher(key).CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
        }

        public static string MD5Decrypt(string cipher, string key)
        {
            byte[] data = Convert.FromBase64String(cipher);
            return Encoding.UTF8.GetString(Cipher(key).CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
        }

        private static TripleDES Cipher(string key)
        {
            TripleDES des = TripleDES.Create();
            // MD5 gives 16 bytes, a key length Triple DES accepts.
            des.Key = System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(key));
            // ECB with PKCS7 padding needs no IV, so every call builds a matching cipher without
            // storing one.
            des.Mode = CipherMode.ECB;
            des.Padding = PaddingMode.PKCS7;
            return des;
        }
    }
}
