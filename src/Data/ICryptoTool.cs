namespace Evvalor.Frame.Kernel.Data
{
    /// <summary>
    /// 加解密工具
    /// </summary>
    public interface ICryptoTool
    {
        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="ciphertext">密文</param>
        /// <returns>明文</returns>
        string Decrypt(string ciphertext);

        /// <summary>
        /// 加密方法
        /// </summary>
        /// <param name="cleartext">明文</param>
        /// <returns>密文</returns>
        string Encrypt(string cleartext);
    }
}
