using System;
using System.Security.Cryptography;
using System.Text;

namespace MHEncDec
{
    /// <summary>
    /// Encrypts and decrypts stored secrets (user names, passwords, settings) with a key: Triple
    /// DES keyed by the MD5 hash of the key, the result in Base64.
    /// </summary>
    public static class TEncryption
    {
        private static TripleDESCryptoServiceProvider CreateProvider(string Key)
        {
            using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            {
                return new TripleDESCryptoServiceProvider
                {
                    Key = md5.ComputeHash(Encoding.UTF8.GetBytes(Key ?? "")),
                    Mode = CipherMode.ECB,
                    Padding = PaddingMode.PKCS7
                };
            }
        }

        public static string Encrypt(string Text, string Key)
        {
            byte[] data = Encoding.UTF8.GetBytes(Text ?? "");
            using (TripleDESCryptoServiceProvider tdes = CreateProvider(Key))
            using (ICryptoTransform t = tdes.CreateEncryptor())
                return Convert.ToBase64String(t.TransformFinalBlock(data, 0, data.Length));
        }

        public static string Decrypt(string Text, string Key)
        {
            byte[] data = Convert.FromBase64String(Text ?? "");
            using (TripleDESCryptoServiceProvider tdes = CreateProvider(Key))
            using (ICryptoTransform t = tdes.CreateDecryptor())
                return Encoding.UTF8.GetString(t.TransformFinalBlock(data, 0, data.Length));
        }
    }
}
