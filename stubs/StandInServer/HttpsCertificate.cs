// Stand-in server: the certificate of its HTTPS listener. The run makes it: when the .pfx given at
// start is missing, a self-signed one for 127.0.0.1 and localhost is made and written there, with the
// certificate alone beside it (same name, .cer) for the clients to trust.
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace StandInServer
{
    public static class HttpsCertificate
    {
        /// <summary>Makes the certificate file when it is missing; an existing one is kept.</summary>
        public static void Ensure(string pfxPath, string password)
        {
            if (File.Exists(pfxPath))
                return;
            using (RSA key = RSA.Create(2048))
            {
                var request = new CertificateRequest("CN=127.0.0.1, O=StandInServer", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                var names = new SubjectAlternativeNameBuilder();
                names.AddIpAddress(IPAddress.Loopback);
                names.AddDnsName("localhost");
                request.CertificateExtensions.Add(names.Build());
                request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyEncipherment, false));
                request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
                using (X509Certificate2 certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(5)))
                {
                    string folder = Path.GetDirectoryName(Path.GetFullPath(pfxPath));
                    Directory.CreateDirectory(folder);
                    File.WriteAllBytes(pfxPath, certificate.Export(X509ContentType.Pfx, password));
                    File.WriteAllBytes(Path.ChangeExtension(pfxPath, ".cer"), certificate.Export(X509ContentType.Cert));
                }
            }
        }
    }
}
