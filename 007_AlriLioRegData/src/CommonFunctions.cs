using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace AlriLio.RegData
{
    /// <summary>
    /// AES for the licence file and the registration fields, and the Persian date they carry.
    /// The key comes from the passphrase through PBKDF2; salt and IV are random and lead the
    /// Base64 text, so the same passphrase opens what it closed.
    /// </summary>
    public static class CommonFunctions
    {
        public static string EncryptStringAES(string plainText, string sharedSecret)
        {
            using (Aes aes = Aes.Create())
            using (MemoryStream ms = new MemoryStream())
            {
                byte[] salt = new byte[16];
                using (RandomNumberGenerator rng = RandomNumberGenerator.Create()) rng.GetBytes(salt);
                aes.Key = new Rfc2898DeriveBytes(sharedSecret, salt, 1000).GetBytes(32);
                aes.GenerateIV();
                ms.Write(salt, 0, 16);
                ms.Write(aes.IV, 0, 16);
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(plainText);
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static string DecryptStringAES(string cipherText, string sharedSecret)
        {
            byte[] all = Convert.FromBase64String(cipherText);
            byte[] salt = new byte[16], iv = new byte[16];
            Array.Copy(all, 0, salt, 0, 16);
            Array.Copy(all, 16, iv, 0, 16);
            using (Aes aes = Aes.Create())
            {
                aes.Key = new Rfc2898DeriveBytes(sharedSecret, salt, 1000).GetBytes(32);
                aes.IV = iv;
                using (MemoryStream ms = new MemoryStream(all, 32, all.Length - 32))
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (StreamReader sr = new StreamReader(cs, Encoding.UTF8))
                    return sr.ReadToEnd();
            }
        }

        public static string GetPersianDate(DateTime date)
        {
            return global::DateTimeConvertor.Convert.GetShamsiDate(date);
        }
    }
}
