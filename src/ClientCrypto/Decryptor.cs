/*
 * Reverses Encryptor on the receiving side. The constructor opens a password-protected certificate
 * file, RSA-decrypts the Base64 session key with its private key and builds one AES instance from
 * the result. DecryptData then turns each Base64 field back into UTF-8 text. ClientCrypto creates
 * one instance per response and reuses it for every field of that response.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace EvneLia
{
    public class Decryptor
    {
        private Rijndael _aes;

        public Decryptor(String privateKeyFileName, String password, String encryptedSessionKey)
        {
            RSACryptoServiceProvider key = LoadPrivateKeyFromFile(privateKeyFileName, password);
            byte[] encSessionKey = Convert.FromBase64String(encryptedSessionKey);
            byte[] sessionKey = DecryptSessionKey(encSessionKey, key);
            _aes = GetAesProvider(sessionKey);
        }

        public string DecryptData(string dataAsBase64)
        {
            byte[] data = Convert.FromBase64String(dataAsBase64);
            MemoryStream ms = new MemoryStream();

            CryptoStream encStream = new CryptoStream(ms, _aes.CreateDecryptor(),
                CryptoStreamMode.Write);
            encStream.Write(data, 0, data.Length);
            // Close flushes the last block and strips the padding: the 16-byte ciphertext of the
            // text True comes back as its 4 bytes.
            encStream.Close();
            byte[] decBytes = ms.ToArray();
            return System.Text.Encoding.UTF8.GetString(decBytes);
        }

        private byte[] DecryptSessionKey(byte[] encData, RSACryptoServiceProvider key)
        {
            // false selects PKCS#1 v1.5 padding, the same as Encryptor.EncryptSessionKey; if the
            // two differ, Decrypt throws.
            return key.Decrypt(encData, false);
        }

        private RSACryptoServiceProvider LoadPrivateKeyFromFile(String privateKeyFile, string password)
        {
            X509Certificate2 certificate = new X509Certificate2(privateKeyFile, password);
            return (RSACryptoServiceProvider) certificate.PrivateKey;
        }

        private Rijndael GetAesProvider(byte[] sessionKey)
        {
            // 48 bytes is a 16-byte IV followed by a 32-byte key, the layout
            // Encryptor.GenerateSessionKey writes.
            if (sessionKey.Length != 48)
                throw new Exception("Invalid Session Key. Expected 48 bytes in Length. Received " + sessionKey.Length);

            byte[] iv = new byte[16];
            byte[] key = new byte[32];

            Array.Copy(sessionKey, 0, iv, 0, iv.Length);
            Array.Copy(sessionKey, iv.Length, key, 0, key.Length);

            Rijndael aes = Rijndael.Create();
            aes.Key = key;
            aes.IV = iv;
            return aes;
        }
    }
}
