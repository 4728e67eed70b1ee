/*
 * Builds a FenvoFenDocument record from a filled-in form, clearing send, delivery and status
 * fields and stamping the import time. A non-null signature info makes it a Signed-folder document
 * carrying signer details and both the unsigned and the signed XML. Otherwise it becomes a Draft
 * with its signature fields cleared. In both cases IsXmlValid records whether the form's Validate
 * returned no messages.
 */
using System;
using eDeklaracje.Entities;
using System.Xml;

namespace FenvoFen.Model
{
    using System.Runtime.CompilerServices;
    using FenvoFen.Forms;

    public class FenvoFenDocumentConstructor : IETwDocumentConstructor
    {
        public FenvoFenDocumentConstructor()
        {
        }

        #region IETwDocumentConstructor Members

        public FenvoFenDocument ConstructFenvoFenDocument(IETwDocumentForm FenvoFenDocumentData)
        {
            // Passing nulls yields a Draft whose XmlFile is the form's own Document.
            return ConstructFenvoFenDocument(FenvoFenDocumentData, null, null);
        }

        /// <summary>
        /// Tworzy obiekt dokumentu dla systemu fenvoFen, pobierając dane z przekazanego obiektu formularza.
        /// </summary>
        /// <param name="fenvofenDocumentData">Obiekt danych formularza fenvoFen.</param>
        /// <param name="unsignedDocument">Niepodpisanych dokument dla którego tworzony jest obiekt z aktualnymi informacjami.</param>
        /// <param name="signatureInfo">Informacje o podpisie (null jeśli dokumetn nie podpisany)</param>
        /// <returns></returns>
        public FenvoFenDocument ConstructFenvoFenDocument(IETwDocumentForm fenvofenDocumentData, XmlDocument unsignedDocument,
            XadesSignatureInfo signatureInfo)
        {
            var document = new FenvoFenDocument();
            // standardowe informacje

            document.ConfirmDate = null;
            document.CustomName = fenvofenDocumentData.CustomName;
            document.DeliveryNote = null;
            // Local time of the call, not UTC.
            document.ImportDate = DateTime.Now;
            // When an unsigned document is given, XmlFile stores it, and in the signed case the
            // form's current Document goes to SignedXmlFile below.
            document.XmlFile = unsignedDocument ?? fenvofenDocumentData.Document;
            document.FormCode = fenvofenDocumentData.FormType.FormSystemCode;
            document.NIP = String.Empty;
            document.PreviousFolder = null;
            document.ReferenceNumber = null;
            document.SendDate = null;
            document.StatusDescription = null;
            document.StatusNumber = null;

            if (signatureInfo != null)
            {
                // Wersja podpisana

                // standardowe informacje
                document.Folder = Folder.Signed;

                // specyficzne informacje 
                document.SignDate = signatureInfo.SignDate;
                document.CertyficateSerialNumber = signatureInfo.CertificateSerialNumber;
                document.SignerFullName = signatureInfo.SignerFullName;
                // SignedXmlFile has to be captured before the swap below, because it is what
                // restores the form's Document afterwards.
                document.SignedXmlFile = fenvofenDocumentData.Document;

                // walidacja XMLa
                fenvofenDocumentData.Document = unsignedDocument;
                // Validation runs against the unsigned XML, then the form gets its signed Document
                // back, so the caller's form object is left as it came in.
                document.IsXmlValid = fenvofenDocumentData.Validate().Length == 0;
                fenvofenDocumentData.Document = document.SignedXmlFile;
            }
            else
            {
                // Wersja niepodpisana

                // standardowe informacje
                document.Folder = Folder.Draft;

                // specyficzne informacje
                document.CertyficateSerialNumber = null;
                document.SignDate = null;
                document.SignerFullName = null;
                document.SignedXmlFile = null;

                // walidacja XMLa
                document.IsXmlValid = fenvofenDocumentData.Validate().Length == 0;
            }

            return document;
        }

        #endregion
    }
}
