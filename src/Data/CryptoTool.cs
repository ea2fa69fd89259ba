/*
 * Encrypts and decrypts strings with TripleDES in ECB mode under a key derived from a built-in
 * constant, passing ciphertext around as Base64 text. Encrypt turns text into bytes with
 * Encoding.Default, encrypts them, then Base64-encodes the result; Decrypt undoes those steps in
 * reverse order. Both directions derive the cipher key the same way through MakeMD, so a string
 * round-trips only when both sides use this same constant and the same Encoding.Default.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Evvalor.Frame.Kernel.Data
{
    /// <summary>
    /// 加解密工具
    /// </summary>
    public class CryptoTool : ICryptoTool
    {
        /// <summary>
        /// 弱加解密KEY
        /// </summary>
        private const string DEFAULT_KEY = "<CRYPTO_KEY_PLACEHOLDER>";

        /// <summary>
        /// 密文字符解密函数
        /// </summary>
        /// <param name="ciphertext">密文</param>
        /// <returns></returns>
        public string Decrypt(string ciphertext)
        {
            // Passes Encoding.Default for the result to match the encoding Encrypt uses; text
            // encoded one way and decoded another comes back garbled for non-ASCII characters.
            return Decrypt(ciphertext, DEFAULT_KEY, Encoding.Default);
        }

        private string Decrypt(string ciphertext, string key, Encoding encoding)
        {
            // Throws FormatException when the input is not valid Base64.
            byte[] cipherbuffer = Convert.FromBase64String(ciphertext);
            byte[] keybuf = Encoding.Default.GetBytes(key);
            byte[] clearbuffer = Decrypt(cipherbuffer, keybuf);
            string cleartext = encoding.GetString(clearbuffer);

            return cleartext;
        }

        private byte[] Decrypt(byte[] ciphertext, byte[] key)
        {
            using (TripleDESCryptoServiceProvider tdsp = new TripleDESCryptoServiceProvider())
            {
                // No IV is set because ECB mode does not use one, and both directions leave
                // Padding at its PKCS7 default, so the padding that Encrypt adds is what Decrypt
                // strips.
                tdsp.Key = this.MakeMD(key);
                tdsp.Mode = CipherMode.ECB;
                using (ICryptoTransform transform = tdsp.CreateDecryptor())
                {
                    return transform.TransformFinalBlock(ciphertext, 0, ciphertext.Length);
                }
            }
        }

        /// <summary>
        /// Hashes the key bytes with MD5, giving a 16-byte key, which is a length TripleDES
        /// accepts.
        /// </summary>
        private byte[] MakeMD(byte[] original)
        {
            byte[] keyhash = null;
            using (MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider())
            {
                keyhash = hashmd5.ComputeHash(original);
            }
            return keyhash;
        }

        /// <summary>
        /// 明文字符加密函数
        /// </summary>
        /// <param name="cleartext">明文</param>
        /// <returns></returns>
        public string Encrypt(string cleartext)
        {
            return Encrypt(cleartext, DEFAULT_KEY);
        }

        private string Encrypt(string cleartext, string key)
        {
            byte[] clearBuffer = Encoding.Default.GetBytes(cleartext);
            byte[] keybuf = Encoding.Default.GetBytes(key);

            byte[] cipherBuffer = Encrypt(clearBuffer, keybuf);
            string ciphertext = Convert.ToBase64String(cipherBuffer);
            return ciphertext;
        }

        private byte[] Encrypt(byte[] cleartext, byte[] key)
        {
            using (TripleDESCryptoServiceProvider tdsp = new TripleDESCryptoServiceProvider())
            {
                tdsp.Key = this.MakeMD(key);
                tdsp.Mode = CipherMode.ECB;
                using (ICryptoTransform transform = tdsp.CreateEncryptor())
                {
                    return transform.TransformFinalBlock(cleartext, 0, cleartext.Length);
                }
            }
        }
    }
}
