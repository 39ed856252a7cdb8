/*
 * Encrypts a string with AES, using the UTF-8 bytes of the key, so a 32-character ASCII key gives
 * AES-256. The result is Base64 of a random IV followed by the ciphertext. Decryption splits that
 * IV off again, so both calls must use the same key and the same text encoding.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

//功能：AES-256 加解密（32位字符的密钥），输出 Base64：随机IV + 密文
public static class CryptHelper
{
    public static string AES256Encrypt(string text, string key, string encodingName)
    {
        using (Aes aes = Aes.Create())
        {
            aes.Key = Encoding.UTF8.GetBytes(key);
            byte[] plain = Encoding.GetEncoding(encodingName).GetBytes(text);
            using (MemoryStream stream = new MemoryStream())
            {
                // The IV is written before the CryptoStream is opened so that it leads the output,
                // which is where AES256Decrypt reads it from.
                stream.Write(aes.IV, 0, aes.IV.Length);
                using (CryptoStream crypt = new CryptoStream(stream, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    crypt.Write(plain, 0, plain.Length);
                }
                // ToArray runs after the CryptoStream is disposed, which writes the final padded
                // block. For example, 5 plain bytes become 16 IV bytes plus 16 cipher bytes, which
                // is 44 Base64 characters.
                return Convert.ToBase64String(stream.ToArray());
            }
        }
    }

    public static string AES256Decrypt(string text, string key, string encodingName)
    {
        byte[] data = Convert.FromBase64String(text);
        using (Aes aes = Aes.Create())
        {
            aes.Key = Encoding.UTF8.GetBytes(key);
            // BlockSize is 128 bits, so the first 16 bytes are the IV and the rest is ciphertext.
            byte[] iv = new byte[aes.BlockSize / 8];
            Array.Copy(data, iv, iv.Length);
            aes.IV = iv;
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                byte[] plain = decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
                return Encoding.GetEncoding(encodingName).GetString(plain);
            }
        }
    }
}
