/*
 * Sends text with Chinese characters and a space through CryptoTool, checking that the cipher text
 * differs from the input, decodes as non-empty Base64 and decrypts back exactly.
 */
using System;
using Evvalor.Frame.Kernel.Data;
using Xunit;

namespace Evvalor.Frame.Kernel.Tests
{
    public class CryptoToolTests
    {
        [Fact]
        public void Encrypt_gives_Base64_that_Decrypt_turns_back_into_the_clear_text()
        {
            ICryptoTool crypto = new CryptoTool();

            string ciphertext = crypto.Encrypt("连接字符串 secret");

            Assert.NotEqual("连接字符串 secret", ciphertext);
            Assert.NotEmpty(Convert.FromBase64String(ciphertext));
            Assert.Equal("连接字符串 secret", crypto.Decrypt(ciphertext));
        }
    }
}
