/*
 * Signs XML documents with an enveloped XAdES signature and supplies signing certificates from the
 * current user's personal store. Both the single and the batch signing paths can wrap the work in
 * a DigitalSignatureContext built from the PIN; the context is acquired before signing and
 * released in finally blocks. The batch path signs documents in order and reports progress for
 * each one. If a document fails after at least one success, it retries up to five times with
 * pauses and recreates the context on some attempts. Certificate lookup matches the configured
 * thumbprint and falls back to the first certificate in the store, while the UI path shows a
 * single-selection picker.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics;
using System.Threading;
using Calrivio.Forms;
using eDeklaracje.Common;
using eDeklaracje.Model;
using System.Windows.Forms;
using Infra.Security.Xades;
using eDeklaracje.Configurator;

namespace Calrivio.Model
{
    /// <summary>
    /// Dostawca funkcji podpisu cyfrowego.
    /// </summary>
    public class DigitalSignatureProvider : IDigitalSignatureProvider
    {
        #region Prywatne pola

        /// <summary>
        /// Rejestrator błędów ogólnych.
        /// </summary>
        private IExceptionLogger m_Logger;

        #endregion

        /// <summary>
        /// Inicjuje instancję klasy.
        /// </summary>
        /// <param name="logger">Rejestrator zgłoszonych błędów.</param>
        public DigitalSignatureProvider(IExceptionLogger logger)
        {
            // The logger is required because it is handed to every DigitalSignatureContext this
            // provider creates.
            if (logger == null)
                throw new ArgumentNullException("logger");

            // Kept for the provider's lifetime and shared by every context it acquires.
            m_Logger = logger;
        }

        #region IDigitalSignatureProvider Members

        /// <summary>
        /// Podpisuje za pomocą podpisu kwalifikowanego <see cref="T:XmlDocument"/> xml
        /// za pomocą <see cref="T:X509Certificate2"/> certificate.
        /// Dodatkowo używane jest hasło umieszczone na karcie kryptograficznej.
        /// </summary>
        /// <param name="xmlDocument">Podpisywany <see cref="T:XmlDocument"/>.</param>
        /// <param name="certificate">Certyfikat podpisu.</param>
        /// <param name="pinCode">Hasło znajdujące się na karcie kryptograficznej.</param>
        /// <returns>Podpisany dokument.</returns>
        public XmlDocument SignDocumentXades(XmlDocument xmlDocument, X509Certificate2 certificate, string pinCode)
        {
            // Runs before any context exists, so if it throws there is nothing to release.
            MethodCallVerifier.VerifyCall(System.Reflection.Assembly.GetExecutingAssembly());
            DigitalSignatureContext context = null;
            // A null or empty PIN means no context is created and signing runs with context null,
            // which ReleaseContext tolerates.
            if (!string.IsNullOrEmpty(pinCode))
            {
                context = new DigitalSignatureContext(certificate, pinCode, m_Logger);
                // Acquired outside the try, so if acquisition throws, the finally block does not
                // run for this context.
                context.AcquireContext();
            }
            try
            {
                return SignXadesXmlDocument(xmlDocument, certificate, context);
            }
            finally
            {
                ReleaseContext(context);
            }
        }

        /// <summary>
        /// Podpisuje za pomocą podpisu kwalifikowanego listę <see cref="T:XmlDocument"/> za pomocą
        /// <see cref="T:X509Certificate2"/> certificate.
        /// Dodatkowo używane jest hasło umieszczone na karcie kryptograficznej.
        /// </summary>
        /// <param name="xmlDocuments"><see cref="T:XmlDocument"/> listę dokumentów do podpisu.</param>
        /// <param name="certificate">Certyfikat podpisu.</param>
        /// <param name="pinCode">Hasło znajdujące się na karcie kryptograficznej.</param>
        /// <param name="repoter">Kontrolka śledząca postęp operacji.</param>
        /// <returns>Lista podpisanych dokumentów.</returns>
        public List<XmlDocument> SignDocumentsXades(List<XmlDocument> xmlDocuments, X509Certificate2 certificate, string pinCode, IProgressReporter repoter)
        {
            // Reports the document count as the total; xmlDocuments must not be null because its
            // Count is read first.
            ProgressReportHelper.ReportStartWork(repoter, xmlDocuments.Count);

            List<XmlDocument> signedFiles = new
                List<XmlDocument>(xmlDocuments.Count);

            // Acquired once and reused for the whole batch unless a retry resets it.
            DigitalSignatureContext context = AcquireContext(certificate, pinCode);

            try
            {
                foreach (XmlDocument xmlDocument in xmlDocuments)
                {
                    ProgressReportHelper.ReportProgress(repoter);
                    Exception exception;
                    // Uses the non-throwing overload so a failure can be inspected and retried
                    // instead of ending the batch at once.
                    XmlDocument outputDocument = SignXadesXmlDocument(xmlDocument, certificate, context, out exception);
                    if (outputDocument == null)
                    {
                        //Próba zażegnania problemu z podpisywaniem
                        if (exception != null)
                            Trace.WriteLine("Pierwsze podpisanie nieudane: " + exception.ToString());

                        // Retries happen only when an earlier document in this batch was already
                        // signed; a failure on the first document goes straight to the throw
                        // below.
                        if (signedFiles.Count > 0)
                        {
                            int attemptCount = 5;
                            // One flag per attempt: the attempts with index 1 and 4 release and
                            // reacquire the context before signing. In the worst case one document
                            // waits 5 × 2 s plus 2 × 4 s for the resets, about 18 s.
                            bool[] recoveryAction = new bool[] { false, true, false, false, true };

                            Trace.WriteLine("Podpisywanie nie powiodło się. Podpisywanie będzie ponownie wykonywane " + attemptCount.ToString() + " razy.");

                            // Stops as soon as an attempt yields a document, so later attempts and
                            // resets are skipped.
                            for (int i = 0; outputDocument == null && i < attemptCount; i++)
                            {
                                Trace.WriteLine("Próba podpisania nr " + i.ToString() + " dla kolejnego dokumentu.");
                                Thread.Sleep(2000);
                                try
                                {
                                    if (recoveryAction[i])
                                    {
                                        Trace.WriteLine("Reset karty przy próbie podpisu nr " + i.ToString() + " dla kolejnego dokumentu.");

                                        ReleaseContext(context);
                                        Thread.Sleep(2000);
                                        context = AcquireContext(certificate, pinCode);
                                        Thread.Sleep(2000);
                                    }
                                    // exception is overwritten on each attempt, so after the loop
                                    // it holds the most recent failure.
                                    outputDocument = SignXadesXmlDocument(xmlDocument, certificate, context, out exception);
                                    if (outputDocument == null && exception != null)
                                    {
                                        Trace.WriteLine("Podpisywanie nie udane przy próbie " + i.ToString()
                                            + ": " + exception.ToString());
                                    }

                                }
                                catch (Exception ex)
                                {
                                    Trace.WriteLine("Przy ponownym podpisywaniu nastąpił błąd " + ex.ToString());
                                    // Errors from the reset itself, in release or reacquire, are
                                    // recorded here and the loop moves on to the next attempt.
                                    exception = ex;
                                }
                            }
                        }
                    }
                    if (outputDocument != null)
                    {
                        signedFiles.Add(outputDocument);
                    }
                    else
                    {
                        // The batch is abandoned at the first document that cannot be signed, and
                        // documents signed so far are lost with it because the exception leaves
                        // the method.
                        if (exception != null) throw exception;
                        else throw new InvalidOperationException("Coś poszło nie tak. Nie podpisano wszytskich dokumentów");
                    }
                }
            }

            catch (CancelException)
            { } // do nothing, just return already signed documents
            finally
            {
                // Runs on success, cancellation or error, and releases whichever context is
                // current, including one recreated during retries.
                ReleaseContext(context);
            }

            // Reached only on completion or cancellation; any other exception propagates before
            // end of work is reported.
            ProgressReportHelper.ReportEndWork(repoter);

            // After cancellation this holds only the documents signed before it, in input order.
            return signedFiles;
        }

        /// <summary>
        /// Turns any exception from signing into a null result plus the exception, which the retry
        /// logic above relies on.
        /// </summary>
        private XmlDocument SignXadesXmlDocument(XmlDocument xmlDocument, X509Certificate2 certificate, DigitalSignatureContext context, out Exception exception)
        {
            XmlDocument result;

            try
            {
                result = SignXadesXmlDocument(xmlDocument, certificate, context);
                exception = null;
            }
            catch (Exception ex)
            {
                result = null;
                exception = ex;
            }

            return result;
        }

        /// <summary>
        /// Same rule as the single-document path: a context exists only when a PIN is given, and it
        /// is already acquired when returned.
        /// </summary>
        private DigitalSignatureContext AcquireContext(X509Certificate2 certificate, string pinCode)
        {
            DigitalSignatureContext context = null;
            if (!string.IsNullOrEmpty(pinCode))
            {
                context = new DigitalSignatureContext(certificate, pinCode, m_Logger);
                context.AcquireContext();
            }

            return context;
        }

        /// <summary>
        /// Accepts null so callers can release unconditionally when no PIN was given.
        /// </summary>
        private void ReleaseContext(DigitalSignatureContext context)
        {
            if (context != null)
                context.ReleaseContext();
        }

        /// <summary>
        /// Creates a new XadesSignature on each call and returns the document with an enveloped
        /// XAdES signature made with the certificate.
        /// </summary>
        private XmlDocument SignXadesXmlDocument(XmlDocument xmlDocument, X509Certificate2 certificate,
            DigitalSignatureContext context)
        {
            XadesSignature sigature = new XadesSignature();

            return sigature.SignXmlDocumentWithXAdESEnveloped(xmlDocument, certificate);
        }

        #endregion

        #region ICertificateProvider Members

        /// <summary>
        /// Zwraca domyślny certyfikat dla podpisu kwalifikowanego.
        /// </summary>
        /// <returns>Domyślny certyfikat.</returns>
        public X509Certificate2 GetDefaultCertificate()
        {
            // Stays null only when the store holds no certificates at all.
            X509Certificate2 result = null;
            X509Store store = new X509Store(StoreName.My,
                StoreLocation.CurrentUser);
            // Same lookup rules as CertificateProvider.GetCertificate, but keyed on the CALRIVIO
            // thumbprint setting. It also falls back to the first certificate in the store when
            // there is no match.
            store.Open(OpenFlags.OpenExistingOnly);
            try
            {
                // Configuration is read inside the try, so the store is closed even if reading it
                // throws.
                Configuration config = Configurator.GetCurrentConfiguration();
                X509Certificate2Collection certificates = null;
                if (!string.IsNullOrEmpty(
                    config.CalrivioDefaultCertificateThumbprint))
                {
                    certificates = store.Certificates.Find(
                        X509FindType.FindByThumbprint,
                        config.CalrivioDefaultCertificateThumbprint, false);
                    // The lookup passes validOnly false, so expired or untrusted certificates
                    // still match; an empty match is set to null to trigger the fallback.
                    if (certificates.Count == 0)
                        certificates = null;
                }
                // Fallback example: a configured thumbprint missing from the store yields the
                // first certificate in the store, which may be a different certificate.
                if (certificates == null)
                    certificates = store.Certificates;
                if (certificates.Count > 0)
                    result = certificates[0];
                return result;
            }
            finally
            {
                store.Close();
            }
        }

        /// <summary>
        /// Wyszukuje na komputerze certyfikat za pomocą interfejsu użytkownika.
        /// </summary>
        /// <param name="windowTitle">Tytuł okna dialogowego.</param>
        /// <param name="message">Komunikat wyświetlany w oknie dialogowym.</param>
        /// <param name="parentWindow">Okno - rodzic.</param>
        /// <returns>Znaleziony certyfikat lub <see langword="null"/> jeżeli
        /// certyfikat nie został znaleziony.</returns>
        public X509Certificate2 FindCertificateViaUI(string windowTitle, string message,
            IWin32Window parentWindow)
        {
            // Opened read-only because the picker only lists certificates.
            X509Store store = new X509Store(StoreName.My,
                StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                // parentWindow must be non-null since its Handle is read; single selection means
                // at most one certificate comes back.
                X509Certificate2Collection found =
                    X509Certificate2UI.SelectFromCollection(store.Certificates,
                    windowTitle, message,
                    X509SelectionFlag.SingleSelection, parentWindow.Handle);

                X509Certificate2 result = null;
                // Cancelling the dialog gives an empty collection and therefore a null result.
                if (found.Count > 0)
                    result = found[0];
                return result;
            }
            finally
            {
                store.Close();
            }
        }

        #endregion
    }
}
