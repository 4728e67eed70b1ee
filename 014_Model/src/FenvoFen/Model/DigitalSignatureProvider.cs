/*
 * Signs a batch of XML documents with an enveloped XAdES signature from a chosen X509 certificate,
 * and finds certificates in the current user's personal store either by the configured thumbprint
 * or through the Windows selection dialog. SignDocumentsXades opens one signature context for the
 * whole batch when a PIN is given. It signs each document in order through the exception-capturing
 * SignXadesDocument overload, and when a later document fails it retries with pauses and context
 * renewal. The context is released in a finally block, and progress is reported at the start, once
 * per document and at the end through ProgressReportHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.Common;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using eDeklaracje.Entities;
using System.Windows.Forms;

namespace FenvoFen.Model
{
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    public class DigitalSignatureProvider : IDigitalSignatureProvider
    {
        /// <summary>
        /// Handed to every signature context that GetContext creates; the constructor rejects null
        /// so that contexts always receive a logger.
        /// </summary>
        private IExceptionLogger _logger;

        public DigitalSignatureProvider(IExceptionLogger logger)
        {
            if (logger == null)
            {
                throw new ArgumentNullException("logger");
            }

            _logger = logger;
        }

        #region new methods

        /// <summary>
        /// Returns the signed documents in input order. On CancelException the loop stops and the
        /// documents signed so far are returned. Any other failure propagates after the context is
        /// released, and in that case no end-of-work report is sent. xmlDocuments must be non-null
        /// because its Count is read first.
        /// </summary>
        public List<XmlDocument> SignDocumentsXades(List<XmlDocument> xmlDocuments, X509Certificate2 certificate,
            string pinCode, IProgressReporter repoter)
        {
            ProgressReportHelper.ReportStartWork(repoter, xmlDocuments.Count);

            var result = new List<XmlDocument>(xmlDocuments.Count);
            // Null when pinCode is null or empty. Otherwise the context is acquired before the
            // try, so a failed acquisition throws before any document is touched and leaves
            // nothing to release.
            eDeklaracje.Model.DigitalSignatureContext context = GetContext(certificate, pinCode);

            try
            {
                foreach (XmlDocument xmlDocument in xmlDocuments)
                {
                    ProgressReportHelper.ReportProgress(repoter);

                    Exception exception;
                    XmlDocument signedDoc = SignXadesDocument(xmlDocument, certificate, context, out exception);
                    if (signedDoc == null)
                    {
                        if (exception != null)
                        {
                            Trace.WriteLine("Podpis - pierwsza próba - wyjątek: " + exception.ToString());
                        }

                        // do dodatkowych prób podpisania dokumentu jeśli poprzednie zakończyły się niepowodzeniem
                        if (result.Count > 0) // jeśli podpis poprzedniego dokumentu się powiódł to znaczy że kontekst jeszcze działa i nie ma co go odnawiać
                        {
                            // Retries run only when an earlier document in this batch already
                            // succeeded, which shows the context once worked; a failure on the
                            // very first document goes straight to the throw below.
                            int maxAttempts = 5;
                            // Indexes 1 and 4 are true, so the context is released and acquired
                            // again before the second and fifth retry. Each retry first waits 2 s,
                            // and each renewal adds 2 s before and after GetContext, so if all
                            // five fail the waits total 5 × 2 + 2 × 4 = 18 s for this one
                            // document.
                            bool[] releaseContextAfterAttempt = new[] { false, true, false, false, true }; // musi mieć co najmniej maxAttempts elementów

                            Trace.WriteLine("Podpis - próbuję ponownie " + maxAttempts.ToString() + " razy...");
                            // ponawiaj próbę podpisania dokumentu
                            for (int attempt = 0; signedDoc == null && attempt < maxAttempts; attempt++)
                            {
                                Trace.WriteLine("Podpis - próba nr " + attempt.ToString() + "...");

                                System.Threading.Thread.Sleep(2000);
                                // Also catches failures of ReleaseContext or GetContext during
                                // renewal, so the loop records that exception and moves on to the
                                // next attempt instead of aborting.
                                try
                                {
                                    if (releaseContextAfterAttempt[attempt])
                                    {
                                        Trace.WriteLine("Pzrerywam połączenie z certyfikatem po próbie nr " + attempt.ToString() + "...");
                                        ReleaseContext(context);
                                        System.Threading.Thread.Sleep(2000);
                                        context = GetContext(certificate, pinCode);
                                        System.Threading.Thread.Sleep(2000);
                                    }

                                    signedDoc = SignXadesDocument(xmlDocument, certificate, context, out exception);

                                    if (signedDoc == null && exception != null)
                                    {
                                        Trace.WriteLine("Podpis - próba nr " + attempt.ToString() + " nieudana, wyjątek: " + exception.ToString());
                                    }
                                }
                                catch (Exception e)
                                {
                                    Trace.WriteLine("Podpis - nieudane połączenie z certyfikatem, wyjątek: " + e.ToString());
                                    exception = e;
                                }
                            }
                        }
                    }

                    // A null signedDoc here means the first try and any retries all failed. The
                    // last captured exception is rethrown so the caller sees the most recent
                    // cause; only when no exception was recorded is a generic
                    // InvalidOperationException raised.
                    if (signedDoc != null)
                    {
                        result.Add(signedDoc);
                    }
                    else
                    {
                        if (exception != null)
                        {
                            throw exception;
                        }
                        else
                        {
                            throw new InvalidOperationException("Podpis - po " + (5).ToString() + " próbach nie udało się podpisać dokumentu.");
                        }
                    }
                }
            }
            catch (CancelException)
            {
                // Zaniechano operacji dodawania podpisu cyfrowego. Włąściwe działanie jest nadal kontynuowane.
            }
            finally
            {
                // Runs on success, cancellation and error alike. ReleaseContext ignores the null
                // context used when no PIN was given.
                ReleaseContext(context);
            }

            ProgressReportHelper.ReportEndWork(repoter);
            return result;
        }

        /// <summary>
        /// Turns a throwing sign call into a null result plus an out exception, so the loop above
        /// can choose between retrying and throwing.
        /// </summary>
        private XmlDocument SignXadesDocument(XmlDocument xmlDocument, X509Certificate2 certificate, eDeklaracje.Model.DigitalSignatureContext context, out Exception exception)
        {
            try
            {
                XmlDocument result = SignXadesDocument(xmlDocument, certificate, context);
                exception = null;
                return result;
            }
            catch (Exception e)
            {
                exception = e;
                return null;
            }
        }

        /// <summary>
        /// No PIN means no context is created and null is returned. With a PIN the context is built
        /// with the shared logger and acquired immediately.
        /// </summary>
        private eDeklaracje.Model.DigitalSignatureContext GetContext(X509Certificate2 certificate, string pinCode)
        {
            eDeklaracje.Model.DigitalSignatureContext result = null;

            if (!string.IsNullOrEmpty(pinCode))
            {
                result = new eDeklaracje.Model.DigitalSignatureContext(certificate, pinCode, _logger);
                result.AcquireContext();
            }

            return result;
        }

        private void ReleaseContext(eDeklaracje.Model.DigitalSignatureContext context)
        {
            if (context != null)
            {
                context.ReleaseContext();
            }
        }

        /// <summary>
        /// Creates a new XadesSignature for each document and returns whatever its enveloped
        /// signing method produces.
        /// </summary>
        private XmlDocument SignXadesDocument(XmlDocument xmlDocument, X509Certificate2 certificate, eDeklaracje.Model.DigitalSignatureContext context)
        {
            var xadesSignature = new global::Infra.Security.Xades.XadesSignature();

            XmlDocument signedDocument = null;
            signedDocument = xadesSignature.SignXmlDocumentWithXAdESEnveloped4(xmlDocument, certificate);

            return signedDocument;
        }

        /// <summary>
        /// Zamienia document na tablicę bajtów modelująca jego plik XML
        /// </summary>
        private byte[] GetByteArray(XmlDocument document)
        {
            // Serializes through XmlDocument.Save into memory, so the bytes include the
            // declaration and encoding that Save writes.
            byte[] result;
            using (var memoryStream = new MemoryStream())
            {
                document.Save(memoryStream);
                result = memoryStream.ToArray();
            }
            return result;
        }

        #endregion new methods

        #region interface

        /// <summary>
        /// Zwraca ceryfikat ustawiony jako domyślny w konfiguracji systemu. Jeśli w konfiguracji nie ustawiono certyfikatu domyślego lub nie udało się
        /// go odnaleźć w magazynie to zwarca pierwszy z znaleziony w magazynie lub NULL jeśli magazyn jest pusty.
        /// </summary>
        public X509Certificate2 GetDefaultCertificate()
        {
            // Lookup order is the configured FenvoFen thumbprint, then the first certificate in
            // the store, then null. For example, if a thumbprint is set but that certificate was
            // removed, Find returns an empty collection, col is reset to null and the store's
            // first certificate is returned. Because validOnly is false, expired or untrusted
            // certificates still match.
            X509Certificate2 result = null;
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            // OpenExistingOnly makes Open throw when the store is absent rather than creating it.
            // That throw happens before the try, so there is no store to close.
            store.Open(OpenFlags.OpenExistingOnly);

            try
            {
                eDeklaracje.Configurator.Configuration config = eDeklaracje.Configurator.Configurator.GetCurrentConfiguration();

                X509Certificate2Collection col = null;
                if (!string.IsNullOrEmpty(config.FenvoFenDefaultCertificateThumbprint))
                {
                    col = store.Certificates.Find(
                        X509FindType.FindByThumbprint, config.FenvoFenDefaultCertificateThumbprint, false);

                    if (col.Count == 0)
                    {
                        col = null;
                    }
                }

                if (col == null)
                {
                    col = store.Certificates;
                }

                if (col.Count > 0)
                {
                    result = col[0];
                }
            }
            finally
            {
                store.Close();
            }

            return result;
        }

        /// <summary>
        /// Prezentuje okno w którym może być odnaleziony certyfikat (z listy).
        /// </summary>
        ///<param name="windowTitle">Windows title bar message.</param>
        /// <param name="message">Message indicating kind of cerficate to find.</param>
        /// <param name="parentWindow">Special object into which this(UI) window fits.</param>
        /// <returns></returns>
        public X509Certificate2 FindCertificateViaUI(string windowTitle, string message, IWin32Window parentWindow)
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);

            try
            {
                // parentWindow must be non-null because its Handle is read. With SingleSelection,
                // cancelling the dialog yields an empty collection and therefore a null result.
                X509Certificate2Collection col = X509Certificate2UI.SelectFromCollection(store.Certificates, windowTitle, message,
                    X509SelectionFlag.SingleSelection, parentWindow.Handle);

                X509Certificate2 result = null;
                if (col.Count > 0)
                {
                    result = col[0];
                }

                return result;
            }
            finally
            {
                // Closing in finally releases the store even when the dialog throws.
                store.Close();
            }
        }

        #endregion interface
    }
}
