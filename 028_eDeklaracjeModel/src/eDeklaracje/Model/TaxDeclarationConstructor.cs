using System;
using System.Xml;
using eDeklaracje.Entities;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.Model
{
    /// <summary>
    /// Tworzy deklaracje z dokumentów formularzy. Nowa deklaracja trafia do folderu roboczego;
    /// jej dokument jest sprawdzany ze schematem formularza, a NIP jest brany z pierwszego
    /// elementu NIP dokumentu.
    /// </summary>
    public class TaxDeclarationConstructor : ITaxDeclarationConstructor
    {
        public TaxDeclaration ConstructTaxDeclaration(ITaxDeclarationForm taxDeclarationForm, string customName)
        {
            if (taxDeclarationForm == null) throw new ArgumentNullException("taxDeclarationForm");

            string[] errors = taxDeclarationForm.Validate();
            XmlNodeList nip = taxDeclarationForm.XML.SelectNodes("//*[local-name()='NIP']");

            TaxDeclaration taxDeclaration = new TaxDeclaration();
            taxDeclaration.CustomName = customName;
            taxDeclaration.TaxDeclarationType = taxDeclarationForm.Type.Type;
            taxDeclaration.XmlTaxDeclaration = taxDeclarationForm.XML;
            taxDeclaration.IsXmlValid = errors == null || errors.Length == 0;
            taxDeclaration.NIP = nip.Count > 0 ? nip[0].InnerText : null;
            taxDeclaration.ImportDate = DateTime.Now;
            taxDeclaration.Folder = Folder.Drafts;
            return taxDeclaration;
        }
    }
}
