/*
 * Finds, picks and installs X.509 certificates for signing requests, and loads the embedded
 * certificate used for key encryption. The lookups and the install all work on the current user's
 * personal ("My") store and close it in a finally block, so the store is released even when a call
 * throws. GetDefaultCertificate reads a thumbprint from the configuration and hands it to
 * GetCertificate, which falls back to the first certificate in the store. The key-encryption
 * certificate is read from an assembly resource, not from any store.
 */
namespace Jpk.Model {
    using System;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Windows.Forms;
    using eDeklaracje.Configurator;

    /// <summary>
    /// Provides certificate for request signature creation.
    /// </summary>
    public class CertificateProvider : ICertificateProvider {

        public CertificateProvider()
        {
        }

        public void InstallCertificateInUserMyStore(X509Certificate2 cert)
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            try
            {
                // ReadWrite is needed here because Add changes the store; the lookup methods below
                // open it read-only.
                store.Open(OpenFlags.ReadWrite);
                store.Add(cert);
                // Mono's X509Store.Add keeps the certificate alone (its RawData); Mono's store gives a certificate the
                // key kept in the key container named by the hex of its Mono.Security hash, so the key is put there.
                Type monoCertificate = Type.GetType("Mono.Security.X509.X509Certificate, Mono.Security, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756");
                // Type.GetType returns null when the Mono.Security assembly cannot be loaded, so
                // the key copy below only runs where that assembly is present and the certificate
                // carries an RSA private key.
                if (monoCertificate != null && cert.PrivateKey is RSA key)
                {
                    // Builds a Mono certificate from the same DER bytes and reads its Hash by
                    // reflection, so there is no compile-time reference to Mono.Security.
                    byte[] hash = (byte[])monoCertificate.GetProperty("Hash").GetValue(Activator.CreateInstance(monoCertificate, cert.RawData));
                    // The container name is the hash in hex with the dashes removed, e.g. bytes
                    // 0A-FF become "0AFF".
                    var container = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = BitConverter.ToString(hash).Replace("-", string.Empty) });
                    // Exporting with true includes the private parameters; this throws if the
                    // private key cannot be exported.
                    container.ImportParameters(key.ExportParameters(true));
                    // Setting this keeps the imported key in the named container after the
                    // provider object is gone.
                    container.PersistKeyInCsp = true;
                }
            }
            finally
            {
                store.Close();
            }
        }

        public X509Certificate2 FindCertificateViaUI(string windowTitle, string message, IWin32Window parentWindow)
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                X509Certificate2Collection foundCertificates =
                    X509Certificate2UI.SelectFromCollection(store.Certificates, windowTitle, message,
                                                            X509SelectionFlag.SingleSelection,
                                                            parentWindow.Handle);

                X509Certificate2 foundCertificate = null;

                // An empty collection means nothing was selected in the dialog, and the method
                // then returns null.
                if (foundCertificates.Count > 0)
                {
                    foundCertificate = foundCertificates[0];
                }
                return foundCertificate;
            }
            finally
            {
                store.Close();
            }
                       
        }

        public X509Certificate2 GetDefaultCertificate()
        {
            Configuration configuration = Configurator.GetCurrentConfiguration();
            return GetCertificate(configuration.JpkDefaultCertificateThumbprint);
        }

        public X509Certificate2 GetDefaultCertificateKeyEncryption()
        {
            return GetDefaultCertificateKeyEncryption(false);
        }

        public X509Certificate2 GetDefaultCertificateKeyEncryption(bool getTestCertificate)
        {
            string resCertName;
            // The flag only chooses which embedded certificate resource is loaded.
            if (getTestCertificate == false)
                resCertName = "MF_ROSA.cer";
            else
                resCertName = "MF_ROSA_Test.cer";
            
            System.Reflection.Assembly curAssembly = System.Reflection.Assembly.GetExecutingAssembly();


            System.IO.Stream certStream = eDeklaracje.Common.AssemblyResources.getStream(curAssembly, typeof(Jpk.Model.res.Res), resCertName);
            X509Certificate2 cert;
            using (certStream)
            {
                int totalToRead = (int)certStream.Length;
                int totalRead = 0;
                int numRead = 0;
                byte[] certMem = new byte[totalToRead];
                numRead = certStream.Read(certMem, totalRead, totalToRead - totalRead);
                totalRead += numRead;
                // The loop stops when Read returns 0; once totalRead reaches the stream length,
                // the requested count is 0, so the next Read returns 0 and the loop ends.
                while (numRead > 0)
                {
                    numRead = certStream.Read(certMem, totalRead, totalToRead - totalRead);
                    totalRead += numRead;
                }
                cert = new X509Certificate2(certMem);
            }

            return cert;
        }

        public X509Certificate2 GetCertificate(string thumbprint)
        {
            X509Certificate2 foundCertificate = null;

            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            // OpenExistingOnly does not create a missing store, and with no ReadWrite flag the
            // store is opened read-only.
            store.Open(OpenFlags.OpenExistingOnly);
            try
            {
                X509Certificate2Collection foundCertificates = null;
                if (!String.IsNullOrEmpty(thumbprint))
                {
                    foundCertificates = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false);
                    if (foundCertificates.Count == 0)
                        foundCertificates = null;
                }

                // An empty thumbprint, or one that matches nothing, falls back to every
                // certificate in the store, so the result is null only when the store is empty.
                if (foundCertificates == null)
                    foundCertificates = store.Certificates;

                if (foundCertificates.Count > 0)
                {
                    foundCertificate = foundCertificates[0];
                }
                return foundCertificate;
            }
            finally
            {
                store.Close();
            }
        }
    }
}
