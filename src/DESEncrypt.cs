/*
 * Encrypts strings with DES into uppercase hex text and decrypts such hex back into strings. The
 * key and the IV both come from the first eight characters of the MD5 hex digest of a key string.
 * The one-argument overloads read that string from the DESKey app setting and fall back to a
 * built-in literal, so both sides must resolve the same key string.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.IO;
using System.Web.Security;
using System.Configuration;

namespace IxmeZa
{
    /// <summary>
    /// DESEncrypt 的摘要说明。
    /// </summary>
    public class DESEncrypt
    {
        //默认密钥向量：应用程序设置 DESKey，未设置时用内置密钥。
        public static string Encrypt(string Text)
        {
            return Encrypt(Text, ConfigurationManager.AppSettings["DESKey"] ?? "CHANGE_ME_DES_KEY");
        }
        /// <summary>
        /// 加密函数。
        /// </summary>
        /// <param name="Text">需加密的字符串。</param>
        /// <param name="sKey">密钥方程式，长度必须为8个字节。</param>
        /// <returns>加密后的字符串。</returns>
        public static string Encrypt(string Text, string sKey)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            // Text bytes use the system default code page, and Decrypt decodes with the same
            // encoding, so a round trip holds only where both sides run with the same code page.
            byte[] inputByteArray = Encoding.Default.GetBytes(Text); //将加密字符串变数组
            // The MD5 hex digest is 32 characters long; its first 8, taken as ASCII, give the 8
            // bytes DES needs for a key. The IV below is built from the same 8 bytes.
            des.Key = Encoding.ASCII.GetBytes(FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));
            des.IV = Encoding.ASCII.GetBytes(FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();
            // Each ciphertext byte becomes two hex digits. With PKCS7 padding, the provider's
            // default, a 5-byte input fills one 8-byte block and gives 16 characters, while an
            // 8-byte input gives 32.
            foreach (byte b in ms.ToArray())
            {
                ret.AppendFormat("{0:X2}", b);
            }
            return ret.ToString();

        }
        /// <summary>
        /// 解密函数。
        /// </summary>
        /// <param name="Text">需解密的字符串。</param>
        /// <returns>解密后的字符串。</returns>
        public static string Decrypt(string Text) {
            return Decrypt(Text, ConfigurationManager.AppSettings["DESKey"] ?? "CHANGE_ME_DES_KEY");
        }
        public static string Decrypt(string Text, string sKey)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            int len;
            // Integer division pairs up the hex digits, so an odd trailing character is ignored;
            // Convert throws FormatException on a pair that is not hex.
            len = Text.Length / 2;
            byte[] inputByteArray = new byte[len];
            int x, i;
            for (x = 0; x < len; x++)
            {
                i = Convert.ToInt32(Text.Substring(x * 2, 2), 16);
                inputByteArray[x] = (byte)i;
            }
            des.Key = Encoding.ASCII.GetBytes(FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));
            des.IV = Encoding.ASCII.GetBytes(FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // Can throw CryptographicException when the key string differs from the one used to
            // encrypt and the padding comes out invalid.
            cs.FlushFinalBlock();
            return Encoding.Default.GetString(ms.ToArray());
        }

    }
}
