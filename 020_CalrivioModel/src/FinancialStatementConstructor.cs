using System;
using System.Xml;
using Calrivio.Forms;
using eDeklaracje.Entities;
using eDeklaracje.Common;

namespace Calrivio.Model
{
    /// <summary>
    /// Konstruktor encji <see cref="T:FinancialStatement">FinancialStatement</see>.
    /// </summary>
    public class FinancialStatementConstructor : IFinancialStatementConstructor
    {
        /// <summary>
        /// Inicjuje instancję klasy.
        /// </summary>
        public FinancialStatementConstructor()
        { }

        /// <summary>
        /// Tworzy encję sprawozdania finansowego (<see cref="T:FinancialStatement">FinancialStatement</see>).
        /// </summary>
        /// <param name="financialStatementData">Dane obiektu finansowego.</param>
        /// <returns>Encja sprawozdania finansowego.</returns>
        public FinancialStatement ConstructFinancialStatement(IFinancialStatementForm financialStatementData)
        {
            // With no unsigned copy, the document taken from the form is stored.
            return ConstructFinancialStatement(financialStatementData, null);
        }

        /// <summary>
        /// Tworzy encję sprawozdania finansowego (<see cref="T:FinancialStatement">FinancialStatement</see>).
        /// </summary>
        /// <param name="financialStatementData">Dane obiektu finansowego.</param>
        /// <param name="unsignedDocument">Dokument nie podpisny pobrany przed podpisem - używany przy interkacji 
        /// z bibliotekami XAdES. Fix dla problemu z Błędem 80040154</param>
        /// <returns>Encja sprawozdania finansowego.</returns>
        public FinancialStatement ConstructFinancialStatement(IFinancialStatementForm financialStatementData, XmlDocument unsignedDocument)
        {
            FinancialStatement financialStatement = new
                FinancialStatement();
            // All signing and sending fields start as null, so the new entity represents a
            // statement that has not yet been signed or sent.
            financialStatement.CertyficateSerialNumber = null;
            financialStatement.ConfirmDate = null;
            financialStatement.CustomName = financialStatementData.CustomName;
            financialStatement.DeliveryNote = null;
            // The entity is filed directly in the signed-input folder, whatever state the document
            // is actually in.
            financialStatement.Folder = Folder.SignedInput;
            financialStatement.ImportDate = DateTime.Now;
            // This provisional true is always overwritten by the validation result set at the end
            // of the method.
            financialStatement.IsXmlValid = true;
            // When an unsigned copy taken before signing is supplied, it is stored instead of the
            // form's current document, which the XAdES signing may have changed.
            financialStatement.XmlFile = (unsignedDocument == null) ? financialStatementData.Document : unsignedDocument;
            financialStatement.FormCode = financialStatementData.FormSystemCode;
            // A missing NIP is stored as an empty string rather than null, so later code can read
            // it without a null check.
            financialStatement.NIP = financialStatementData.NIP == null
                ? string.Empty : financialStatementData.NIP;
            financialStatement.PreviousFolder = null;
            financialStatement.ReferenceNumber = null;
            financialStatement.SendDate = null;
            financialStatement.SignDate = null;
            financialStatement.SignerFullName = null;
            financialStatement.StatusDescription = null;
            financialStatement.StatusNumber = null;
            // The statement counts as valid only when validation returns no messages; any message,
            // even a warning, marks it invalid.
            financialStatement.IsXmlValid = financialStatementData.Validate().Length == 0;

            return financialStatement;
        }
    }
}
