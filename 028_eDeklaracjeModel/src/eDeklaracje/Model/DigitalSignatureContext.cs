/*
 * Opens the certificate's key container with the PIN given at construction and keeps the opened
 * provider until it is released. AcquireContext first drops any earlier provider. It then copies
 * the container's own provider type, provider name, container name, key number and key store into
 * CspParameters, adds the PIN, and keeps the new provider. ReleaseContext disposes it. Calls come
 * in pairs: acquire before signing and release afterwards, even when signing fails.
 */
using System;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using eDeklaracje.Common;

namespace eDeklaracje.Model
{
    /// <summary>
    /// Otwarty dostęp do klucza prywatnego certyfikatu na czas podpisywania: klucz trzymany w
    /// kontenerze dostawcy kryptograficznego (karta) jest otwierany z kodem PIN, tak by kolejne
    /// podpisy nie pytały o niego. Klucz bez kontenera (plik, magazyn programowy) nie wymaga otwarcia.
    /// </summary>
    public class DigitalSignatureContext
    {
        /// <summary>
        /// Only the certificate's private key and its container info are read; the certificate is
        /// never changed.
        /// </summary>
        private readonly X509Certificate2 certificate;
        private readonly string pinCode;
        private readonly IExceptionLogger logger;
        /// <summary>
        /// Null while no context is open; it holds the open provider between the two calls.
        /// </summary>
        private RSACryptoServiceProvider provider;

        public DigitalSignatureContext(X509Certificate2 certificate, string pinCode, IExceptionLogger logger)
        {
            if (certificate == null) throw new ArgumentNullException("certificate");
            if (logger == null) throw new ArgumentNullException("logger");
            this.certificate = certificate;
            this.pinCode = pinCode;
            this.logger = logger;
        }

        public void AcquireContext()
        {
            // Releasing first means a repeated call does not leave an earlier provider undisposed.
            ReleaseContext();
            RSACryptoServiceProvider key = certificate.PrivateKey as RSACryptoServiceProvider;
            // A key that is not a CSP RSA key, or whose container is randomly generated, leaves
            // nothing to open and provider stays null.
            if (key == null || key.CspKeyContainerInfo.RandomlyGenerated)
                return;

            CspKeyContainerInfo container = key.CspKeyContainerInfo;
            SecureString pin = new SecureString();
            // A null PIN becomes an empty password instead of throwing.
            foreach (char c in pinCode ?? string.Empty)
                pin.AppendChar(c);
            CspParameters parameters = new CspParameters(container.ProviderType, container.ProviderName, container.KeyContainerName);
            parameters.KeyNumber = (int)container.KeyNumber;
            parameters.KeyPassword = pin;
            // UseExistingKey makes a missing container fail instead of creating a new key. The
            // machine-store flag mirrors the original key, so the container is looked up in the
            // store where it lives.
            parameters.Flags = CspProviderFlags.UseExistingKey | (container.MachineKeyStore ? CspProviderFlags.UseMachineKeyStore : CspProviderFlags.NoFlags);
            try
            {
                provider = new RSACryptoServiceProvider(parameters);
            }
            catch (CryptographicException ex)
            {
                // The failure is logged with the certificate subject and then rethrown unchanged
                // to the caller.
                logger.LogException(ex, "Nie udało się otworzyć klucza prywatnego certyfikatu " + certificate.Subject + ".");
                throw;
            }
        }

        public void ReleaseContext()
        {
            if (provider != null)
            {
                provider.Dispose();
                // Setting the field to null makes a second release do nothing.
                provider = null;
            }
        }
    }
}
