using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace eDeklaracje.Tests.Model
{
    /// <summary>
    /// A self-signed RSA certificate put into the user's personal store (X509Store(My, CurrentUser))
    /// with its private key, and taken out again on Dispose. The private key is kept in the key
    /// container that Mono's store looks up for a certificate (the hex of the certificate's
    /// to-be-signed part hashed with its signature algorithm, SHA-256 here).
    /// </summary>
    public sealed class TestCertificate : IDisposable
    {
        private string container;

        public TestCertificate(string commonName)
        {
            // Mono's store now and then gives a new certificate back without its key: another one is made then.
            for (int attempt = 1; ; attempt++)
            {
                Create(commonName);
                if (FromStore().HasPrivateKey || attempt == 5)
                    break;
                Dispose();
            }
        }

        private void Create(string commonName)
        {
            RSAParameters parameters;
            using (var generated = new RSACryptoServiceProvider(2048))
                parameters = generated.ExportParameters(true);

            byte[] serial = Guid.NewGuid().ToByteArray().Take(8).ToArray();
            serial[0] = (byte)((serial[0] & 0x7f) | 0x01);
            byte[] algorithm = Sequence(Oid("1.2.840.113549.1.1.11"), new byte[] { 5, 0 });
            byte[] name = Sequence(Tlv(0x31, Sequence(Oid("2.5.4.3"), Tlv(0x0c, Encoding.UTF8.GetBytes(commonName)))));
            byte[] validity = Sequence(Time(DateTime.UtcNow.AddDays(-1)), Time(DateTime.UtcNow.AddYears(1)));
            byte[] publicKey = Sequence(Sequence(Oid("1.2.840.113549.1.1.1"), new byte[] { 5, 0 }),
                Tlv(0x03, new byte[] { 0 }.Concat(Sequence(Integer(parameters.Modulus), Integer(parameters.Exponent))).ToArray()));
            byte[] toBeSigned = Sequence(Integer(serial), algorithm, name, validity, name, publicKey);

            using (SHA256 sha = SHA256.Create())
                container = BitConverter.ToString(sha.ComputeHash(toBeSigned)).Replace("-", string.Empty);
            var key = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = container });
            key.ImportParameters(parameters);
            key.PersistKeyInCsp = true;

            byte[] signature = key.SignData(toBeSigned, CryptoConfig.MapNameToOID("SHA256"));
            var certificate = new X509Certificate2(Sequence(toBeSigned, algorithm, Tlv(0x03, new byte[] { 0 }.Concat(signature).ToArray())));
            try
            {
                certificate.PrivateKey = key;   // links the key container where the platform allows it
            }
            catch (PlatformNotSupportedException)
            {
            }
            Thumbprint = certificate.Thumbprint;

            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(certificate);
            store.Close();
        }

        public string Thumbprint { get; private set; }

        /// <summary>The certificate as the program finds it in the store.</summary>
        public X509Certificate2 FromStore()
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                return store.Certificates.Find(X509FindType.FindByThumbprint, Thumbprint, false)[0];
            }
            finally
            {
                store.Close();
            }
        }

        public void Dispose()
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            foreach (X509Certificate2 certificate in store.Certificates.Find(X509FindType.FindByThumbprint, Thumbprint, false))
                store.Remove(certificate);
            store.Close();
            // The container by its name: a key that the program put there since goes too.
            using (var key = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = container }))
                key.PersistKeyInCsp = false;
        }

        private static byte[] Tlv(byte tag, byte[] content)
        {
            var result = new List<byte> { tag };
            if (content.Length < 0x80)
            {
                result.Add((byte)content.Length);
            }
            else
            {
                byte[] length = Enumerable.Reverse(BitConverter.GetBytes(content.Length)).SkipWhile(b => b == 0).ToArray();
                result.Add((byte)(0x80 | length.Length));
                result.AddRange(length);
            }
            result.AddRange(content);
            return result.ToArray();
        }

        private static byte[] Sequence(params byte[][] items)
        {
            return Tlv(0x30, items.SelectMany(i => i).ToArray());
        }

        private static byte[] Integer(byte[] unsignedBigEndian)
        {
            byte[] value = unsignedBigEndian.SkipWhile(b => b == 0).ToArray();
            return Tlv(0x02, (value[0] & 0x80) != 0 ? new byte[] { 0 }.Concat(value).ToArray() : value);
        }

        private static byte[] Time(DateTime utc)
        {
            return Tlv(0x17, Encoding.ASCII.GetBytes(utc.ToString("yyMMddHHmmss") + "Z"));
        }

        private static byte[] Oid(string oid)
        {
            return Tlv(0x06, CryptoConfig.EncodeOID(oid).Skip(2).ToArray());
        }
    }
}
