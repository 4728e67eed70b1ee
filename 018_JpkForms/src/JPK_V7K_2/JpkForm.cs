namespace Jpk.Forms.JPK_V7K_2
{
	using System;
	using System.Linq;
	using Jpk.Forms.Common;
	using System.Xml;
	using iTextSharp.text;
	using iTextSharp.text.pdf;

    /// <summary>
    /// Obsługa JPK_V7K(2).
    /// </summary>
    internal class JpkForm : GenericJpkForm
    {
        /// <summary>
        /// The stylesheet is looked up by this file name when the printout is made.
        /// </summary>
        private const string xsltFileName = "JPK_V7K(2)_v1-0.xsl";

        //------------------------ Wydruk dokumentu ------------------------

        /// <summary>
        /// Czy formatka posiada wersję do wydruku.
        /// </summary>
        public override bool HasPrintableVersion
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Pobranie dokumentu do wydruku PDF.
        /// </summary>
        /// <param name="parameters">Parametry specyficzne dla tej formatki. Jest tylko jeden: "PrintEwidencja" oznaczający wydruk Ewidencji (pominięcie okna).</param>
        public override string GetPrintableDocument(params string[] parameters)
        {
            XmlDocument xml;

            // With a null parameter array, or with "PrintEwidencja", the whole document is rendered as it
            // is, register included.
            if (parameters == null || parameters.Contains("PrintEwidencja"))
            {
                xml = Document;
            }
            else
            {
                // The register is removed from a deep copy, so the edited document keeps its rows.
                xml = (XmlDocument)this.Document.CloneNode(true);
                var ewidencja = xml.SelectSingleNode("/*[local-name()='JPK']/*[local-name()='Ewidencja']");

                if (ewidencja != null)
                {
                    ewidencja.ParentNode.RemoveChild(ewidencja);
                }
            }
            
            return this.GetPrintableDocumentByXSLT(xml, xsltFileName);
        }
    }
}
