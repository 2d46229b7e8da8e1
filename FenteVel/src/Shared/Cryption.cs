/*
 * Encrypt appends the 16-byte MD5 of the data and passes the result to the byte-key
 * EncryptWithoutHash, which puts a freshly generated IV before the AES ciphertext. DecryptToBytes
 * reverses this and compares the trailing 16 bytes with a new MD5 of the rest. The string-key
 * overloads turn the key into the MD5 of its UTF-8 text, so their key is always 16 bytes, giving
 * AES-128.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace FenteVel.Shared
{
    /// <summary>
    /// Hashes and the symmetric encryption of the connection frames and the stored login.
    /// Encrypted bytes are [16 byte IV][AES-128-CBC ciphertext]; Encrypt adds the MD5 of the data
    /// to the plain text and DecryptToBytes checks it, the WithoutHash pair leaves it out.
    /// </summary>
    public static class Cryption
    {
        private const int HASHLENGTH = 16;

        public static byte[] GetMd5Hash(byte[] data)
        {
            using (MD5 md5 = MD5.Create())
                return md5.ComputeHash(data);
        }

        public static byte[] GetSHA1Hash(string text)
        {
            using (SHA1 sha1 = SHA1.Create())
                return sha1.ComputeHash(Encoding.UTF8.GetBytes(text));
        }

        /// <summary>
        /// The byte key goes to Aes unchanged, so it must be 16, 24 or 32 bytes long.
        /// </summary>
        public static byte[] Encrypt(byte[] data, byte[] key)
        {
            return EncryptWithoutHash(data.Concat(GetMd5Hash(data)).ToArray(), key);
        }

        public static byte[] DecryptToBytes(byte[] data, byte[] key)
        {
            byte[] plain = DecryptWithoutHash(data, key);
            // Output shorter than 16 bytes gives an empty message whose hash cannot match the
            // remaining bytes, so the check throws.
            byte[] message = plain.Take(plain.Length - HASHLENGTH).ToArray();
            if (!GetMd5Hash(message).SequenceEqual(plain.Skip(message.Length)))
                throw new CryptographicException("Data could not be verified");
            return message;
        }

        public static byte[] EncryptWithoutHash(byte[] data, string key)
        {
            return EncryptWithoutHash(data, GetMd5Hash(Encoding.UTF8.GetBytes(key)));
        }

        public static byte[] DecryptWithoutHash(byte[] data, string key)
        {
            return DecryptWithoutHash(data, GetMd5Hash(Encoding.UTF8.GetBytes(key)));
        }

        private static byte[] EncryptWithoutHash(byte[] data, byte[] key)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = key;
                // A new IV on each call makes the same data encrypt to different bytes each time.
                aes.GenerateIV();
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                    return aes.IV.Concat(encryptor.TransformFinalBlock(data, 0, data.Length)).ToArray();
            }
        }

        private static byte[] DecryptWithoutHash(byte[] data, byte[] key)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = key;
                // BlockSize is 128 bits, so the first 16 bytes are read back as the IV and the
                // rest as ciphertext.
                aes.IV = data.Take(aes.BlockSize / 8).ToArray();
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                    return decryptor.TransformFinalBlock(data, aes.IV.Length, data.Length - aes.IV.Length);
            }
        }
    }
}

namespace FenteVel.Shared.extensions
{
}
