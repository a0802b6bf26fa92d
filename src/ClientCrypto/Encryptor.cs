/*
 * Encrypts request fields for the remote service. The constructor reads the service's public key
 * from a certificate file, creates a fresh AES key and IV, and publishes them RSA-encrypted as
 * EncryptedSessionKey. EncryptData then encrypts any number of strings with that one key and IV.
 * The session key and every field from one instance therefore travel together in one request, as
 * ClientCrypto sends them.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;


namespace EvneLia
{
    public class Encryptor
    {
        private Rijndael aes;
        public String EncryptedSessionKey
        {
            get;
            private set;
        }

        public Encryptor(String garvanexKeyFile)
        {
            RSACryptoServiceProvider key = LoadPublicKeyFromFile(garvanexKeyFile);
            GenerateSessionKey(key);
        }

        public String EncryptData(String rawData)
        {
            MemoryStream ms = new MemoryStream();
            CryptoStream encStream = new CryptoStream(ms, aes.CreateEncryptor(),
                                                      CryptoStreamMode.Write);
            byte[] data = System.Text.Encoding.UTF8.GetBytes(rawData);
            encStream.Write(data, 0, data.Length);
            encStream.Close();
            byte[] encryptedData = ms.ToArray();

            // For example, the text True (4 bytes) pads to one 16-byte block and becomes 24 Base64
            // characters.
            return Convert.ToBase64String(encryptedData, Base64FormattingOptions.None);
        }

        private RSACryptoServiceProvider LoadPublicKeyFromFile(String publicKeyFile)
        {
            X509Certificate2 certificate = new X509Certificate2(publicKeyFile);
            return (RSACryptoServiceProvider) certificate.PublicKey.Key;
        }

        private byte[] EncryptSessionKey(byte[] rawData, RSACryptoServiceProvider key)
        {
            return key.Encrypt(rawData, false);
        }

        private void GenerateSessionKey(RSACryptoServiceProvider
                                            publicKey)
        {
            aes = Rijndael.Create();
            Console.WriteLine("Key Length: " + aes.Key.Length);
            Console.WriteLine("IV Length: " + aes.IV.Length);
            // Packs the IV first and then the key; with the Rijndael.Create() defaults these are
            // 16 and 32 bytes, giving the 48 bytes that Decryptor.GetAesProvider checks for.
            byte[] keyToEnc = new byte[aes.IV.Length + aes.Key.Length];
            Array.Copy(aes.IV, 0, keyToEnc, 0, aes.IV.Length);
            Array.Copy(aes.Key, 0, keyToEnc, aes.IV.Length, aes.Key.Length);
            EncryptedSessionKey = Convert.ToBase64String(EncryptSessionKey(keyToEnc, publicKey),
                                                         Base64FormattingOptions.None);
        }
    }
}
