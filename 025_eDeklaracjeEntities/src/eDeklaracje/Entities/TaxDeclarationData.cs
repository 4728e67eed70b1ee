using System;
using System.Collections.Generic;
using System.Xml;

namespace eDeklaracje.Entities
{
    /// <summary>
    /// Data imported for a tax declaration form; stored serialised with the declaration.
    /// One record of an imported file (its form type, name and field values, or its XML document)
    /// with the declaration made of it, and the package of a signed declaration waiting to be saved.
    /// Only the imported values and the signing choice are serialised.
    /// </summary>
    [Serializable]
    public class TaxDeclarationData
    {
        [NonSerialized]
        private XmlDocument xmlDocument;
        [NonSerialized]
        private TaxDeclaration taxDeclaration;
        [NonSerialized]
        private TaxDeclaration correctionTaxDeclaration;
        [NonSerialized]
        private Func<TaxDeclarationData, TaxDeclaration> taxDeclarationFactory;
        [NonSerialized]
        private Action rollback;

        public TaxDeclarationData()
        {
            TaxDeclarationFields = new Dictionary<string, string>();
        }

        public string TaxDeclarationType { get; set; }

        public string CustomName { get; set; }

        /// <summary>Field values by field name (text imports; defaults are added here).</summary>
        public Dictionary<string, string> TaxDeclarationFields { get; set; }

        /// <summary>The document of an XML import.</summary>
        public XmlDocument XmlDocument
        {
            get { return xmlDocument; }
            set { xmlDocument = value; }
        }

        /// <summary>Signed for the test gateway: the declaration is sent there.</summary>
        public bool IsTestSign { get; set; }

        /// <summary>
        /// The declaration; made from the field values when first asked for, when a factory is set.
        /// </summary>
        public TaxDeclaration TaxDeclaration
        {
            get
            {
                if (taxDeclaration == null && taxDeclarationFactory != null)
                    taxDeclaration = taxDeclarationFactory(this);
                return taxDeclaration;
            }
            set { taxDeclaration = value; }
        }

        public TaxDeclaration CorrectionTaxDeclaration
        {
            get { return correctionTaxDeclaration; }
            set { correctionTaxDeclaration = value; }
        }

        /// <summary>Makes the declaration of these data when it is first asked for.</summary>
        public Func<TaxDeclarationData, TaxDeclaration> TaxDeclarationFactory
        {
            set { taxDeclarationFactory = value; }
        }

        /// <summary>Undoes what saving these data changed in the database.</summary>
        public Action Rollback
        {
            set { rollback = value; }
        }

        public void RollbackDatabaseChanges()
        {
            if (rollback != null)
                rollback();
        }
    }
}
