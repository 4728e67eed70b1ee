/*
 * Prepares a file for upload in the constructor: it encrypts the file into a temporary file and
 * wraps the AES key with the RSA key read from an embedded PEM resource. Callers then read
 * PlikERP, the AES object and the wrapped key. Dispose disposes the AES object and deletes the
 * temporary file, so these values are only usable until then.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.OpenSsl;

namespace FenvoFen.Gateway.Internals.RestAPI
{
    /// <summary>
    /// A writ prepared for upload: its file encrypted with a new AES-256 key (CBC, PKCS7) into a
    /// temporary file, and that key encrypted with the service's RSA public key (OAEP with SHA-256
    /// for the digest and MGF1). Dispose deletes the temporary file.
    /// </summary>
    internal sealed class UploadedDocument : IDisposable
    {
        private const string PublicKeyResource = "FenvoFen.Gateway.Resources.FenvoFenApiPublicKey.pem";

        private readonly System.Security.Cryptography.Aes aes;
        private readonly byte[] encryptedKey;

        public UploadedDocument(string filePath, string formCode, string schemaVersion)
        {
            KodFenvoFen = formCode;
            WersjaFenvoFen = schemaVersion;

            // Each instance gets its own random key and IV.
            aes = System.Security.Cryptography.Aes.Create();
            aes.KeySize = 256;
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.GenerateKey();
            aes.GenerateIV();

            // GetTempFileName already creates an empty file, and File.Create then overwrites it.
            PlikERP = Path.GetTempFileName();
            using (FileStream input = File.OpenRead(filePath))
            using (FileStream output = File.Create(PlikERP))
            using (CryptoStream crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
            {
                // Closing the CryptoStream at the end of the using writes the final padded block.
                // With 16-byte blocks, a 100-byte file becomes 112 bytes and a 96-byte file
                // becomes 112.
                input.CopyTo(crypto);
            }

            // aes.Key is 32 bytes here because KeySize is 256.
            encryptedKey = EncryptKey(aes.Key);
        }

        public string KodFenvoFen { get; private set; }

        public string WersjaFenvoFen { get; private set; }

        /// <summary>
        /// Path of the encrypted file.
        /// </summary>
        public string PlikERP { get; private set; }

        public System.Security.Cryptography.Aes GetAesAlgorithm()
        {
            // This is the same instance that Dispose disposes, not a copy.
            return aes;
        }

        public byte[] GetEncryptedkey()
        {
            return encryptedKey;
        }

        private static byte[] EncryptKey(byte[] key)
        {
            AsymmetricKeyParameter publicKey;
            // The resource name must match the embedded resource exactly, including its namespace
            // prefix.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(PublicKeyResource))
            using (StreamReader reader = new StreamReader(stream))
            {
                publicKey = (AsymmetricKeyParameter)new PemReader(reader).ReadObject();
            }

            OaepEncoding rsa = new OaepEncoding(new RsaEngine(), new Sha256Digest());
            rsa.Init(true, publicKey);
            // The result is as long as the RSA modulus in bytes, not the 32 bytes of the key.
            return rsa.ProcessBlock(key, 0, key.Length);
        }

        public void Dispose()
        {
            aes.Dispose();
            File.Delete(PlikERP);
        }
    }
}
