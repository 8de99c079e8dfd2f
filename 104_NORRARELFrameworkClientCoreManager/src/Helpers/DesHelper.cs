/*
 * Encrypts and decrypts strings with DES in CBC mode and zero padding, carrying text as UTF-8 and
 * ciphertext as Base64. The key is read from the DesKey app setting on every call. CreateDes
 * builds a fresh algorithm instance per call and uses the key bytes as the IV. CryptoCommon
 * forwards to DesHelper and, after decryption, also strips trailing zero characters left by the
 * padding.
 */
using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 与服务端交换报文用的 DES 加解密（CBC，零填充，Base64），密钥取 appSettings 的 DesKey（8 个字符）
    /// </summary>
    public static class DesHelper
    {
        public static string DesEncode(string text)
        {
            // Null and empty strings pass through unchanged without reading the key.
            if (string.IsNullOrEmpty(text))
                return text;
            using (DES des = CreateDes())
            using (var output = new MemoryStream())
            {
                // The CryptoStream must be disposed before output is read, since disposing it
                // writes the final padded block; reading any earlier would miss the last bytes.
                using (var stream = new CryptoStream(output, des.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(text);
                    stream.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(output.ToArray());
            }
        }

        /// <summary>
        /// 解密；结果末尾可能带有填充的 \0
        /// </summary>
        public static string DesDecode(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            using (DES des = CreateDes())
            using (var input = new MemoryStream(Convert.FromBase64String(text)))
            using (var stream = new CryptoStream(input, des.CreateDecryptor(), CryptoStreamMode.Read))
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                // CryptoCommon.DesDecrypt is the variant that trims the padding; a five-byte
                // plaintext comes back as eight bytes, three of them zero.
                return reader.ReadToEnd();
            }
        }

        private static DES CreateDes()
        {
            string key = ConfigurationManager.AppSettings["DesKey"];
            // The length is measured in UTF-8 bytes because DES needs an exactly eight-byte key,
            // so eight characters that include multibyte ones are rejected.
            if (string.IsNullOrEmpty(key) || Encoding.UTF8.GetByteCount(key) != 8)
                throw new ConfigurationErrorsException("appSettings 中缺少 8 个字符的 DesKey");
            DES des = DES.Create();
            des.Mode = CipherMode.CBC;
            des.Padding = PaddingMode.Zeros;
            des.Key = Encoding.UTF8.GetBytes(key);
            des.IV = des.Key;
            return des;
        }
    }

    /// <summary>
    /// 加解密（与 DesHelper 相同的算法与密钥）
    /// </summary>
    public static class CryptoCommon
    {
        public static string DesEncrypt(string text)
        {
            return DesHelper.DesEncode(text);
        }

        public static string DesDecrypt(string text)
        {
            string result = DesHelper.DesDecode(text);
            // Every trailing \0 is removed, so plaintext that itself ended in zero characters
            // loses them too.
            return result == null ? null : result.TrimEnd('\0');
        }
    }
}
