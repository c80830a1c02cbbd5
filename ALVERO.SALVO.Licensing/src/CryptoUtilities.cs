using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ALVERO.SALVO.Licensing
{
    /// <summary>
    /// Encryption of licence texts with a password (the machine's system info code, or the key the
    /// caller passes), and with an RSA key pair given as XML.
    /// </summary>
    public static class CryptoUtilities
    {
        private const int SaltSize = 16;
        private const int BlockSize = 16;
        private const int MacSize = 32;
        private const int Iterations = 1000;

        /// <summary>
        /// AES-256-CBC under a key derived from the password (PBKDF2 with a fresh random salt),
        /// authenticated with HMAC-SHA256. Gives Base64 of salt, IV, cipher text and MAC, so the
        /// same text encrypts differently every time.
        /// </summary>
        public static string Encrypt(string plainText, string password)
        {
            byte[] salt = new byte[SaltSize];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            DeriveKeys(password, salt, out byte[] encKey, out byte[] macKey);

            using (var aes = Aes.Create())
            {
                aes.Key = encKey;
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.GenerateIV();

                byte[] plain = Encoding.UTF8.GetBytes(plainText);
                byte[] cipher;
                using (var encryptor = aes.CreateEncryptor())
                {
                    cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                }

                byte[] body = LicenseUtilities.Combine(salt, aes.IV, cipher);
                using (var hmac = new HMACSHA256(macKey))
                {
                    return Convert.ToBase64String(LicenseUtilities.Combine(body, hmac.ComputeHash(body)));
                }
            }
        }

        /// <summary>
        /// Returns null when the text was encrypted with another password or has been altered (the
        /// MAC does not match). Text that is not Base64 throws FormatException, and text too short
        /// to hold salt, IV, one block and MAC throws CryptographicException.
        /// </summary>
        public static string Decrypt(string cipherText, string password)
        {
            byte[] data = Convert.FromBase64String(cipherText);
            if (data.Length < SaltSize + BlockSize + BlockSize + MacSize)
                throw new CryptographicException("Encrypted text is too short");

            byte[] salt = new byte[SaltSize];
            Buffer.BlockCopy(data, 0, salt, 0, SaltSize);
            DeriveKeys(password, salt, out byte[] encKey, out byte[] macKey);

            int bodyLength = data.Length - MacSize;
            byte[] mac = new byte[MacSize];
            Buffer.BlockCopy(data, bodyLength, mac, 0, MacSize);
            using (var hmac = new HMACSHA256(macKey))
            {
                if (!LicenseUtilities.SecureEquals(hmac.ComputeHash(data, 0, bodyLength), mac))
                    return null;
            }

            using (var aes = Aes.Create())
            {
                byte[] iv = new byte[BlockSize];
                Buffer.BlockCopy(data, SaltSize, iv, 0, BlockSize);
                aes.Key = encKey;
                aes.IV = iv;
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                using (var decryptor = aes.CreateDecryptor())
                {
                    int offset = SaltSize + BlockSize;
                    byte[] plain = decryptor.TransformFinalBlock(data, offset, bodyLength - offset);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        /// <summary>
        /// RSA (OAEP) with the key pair in keysXml, in blocks that fit the key; keySize is the size
        /// the provider is created with before the key is loaded. Gives Base64 of the blocks.
        /// </summary>
        public static string Encrypt(string plainText, int keySize, string keysXml)
        {
            using (var rsa = new RSACryptoServiceProvider(keySize))
            {
                rsa.FromXmlString(keysXml);
                int blockLength = rsa.KeySize / 8 - 42;
                byte[] plain = Encoding.UTF8.GetBytes(plainText);
                using (var ms = new MemoryStream())
                {
                    for (int offset = 0; offset < plain.Length; offset += blockLength)
                    {
                        byte[] block = new byte[Math.Min(blockLength, plain.Length - offset)];
                        Buffer.BlockCopy(plain, offset, block, 0, block.Length);
                        byte[] encrypted = rsa.Encrypt(block, true);
                        ms.Write(encrypted, 0, encrypted.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        /// <summary>
        /// Reverses the RSA Encrypt; needs the private key in keysXml.
        /// </summary>
        public static string Decrypt(string cipherText, int keySize, string keysXml)
        {
            using (var rsa = new RSACryptoServiceProvider(keySize))
            {
                rsa.FromXmlString(keysXml);
                int blockLength = rsa.KeySize / 8;
                byte[] data = Convert.FromBase64String(cipherText);
                using (var ms = new MemoryStream())
                {
                    for (int offset = 0; offset < data.Length; offset += blockLength)
                    {
                        byte[] block = new byte[Math.Min(blockLength, data.Length - offset)];
                        Buffer.BlockCopy(data, offset, block, 0, block.Length);
                        byte[] decrypted = rsa.Decrypt(block, true);
                        ms.Write(decrypted, 0, decrypted.Length);
                    }
                    return Encoding.UTF8.GetString(ms.ToArray());
                }
            }
        }

        private static void DeriveKeys(string password, byte[] salt, out byte[] encKey, out byte[] macKey)
        {
            using (var kdf = new Rfc2898DeriveBytes(password, salt, Iterations))
            {
                encKey = kdf.GetBytes(32);
                macKey = kdf.GetBytes(32);
            }
        }
    }
}
