#pragma warning disable 1591

namespace Calrivio.Forms.SFIN_JEDBNK_ZL_1 {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankStruktu" +
        "ry")]
    public partial class BilansBankPasywaPasywa_IIIPasywa_III_1 : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania pasywa_III_1_AField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania pasywa_III_1_BField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania Pasywa_III_1_A {
            get {
                return this.pasywa_III_1_AField;
            }
            set {
                this.pasywa_III_1_AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania Pasywa_III_1_B {
            get {
                return this.pasywa_III_1_BField;
            }
            set {
                this.pasywa_III_1_BField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankStruktu" +
        "ry")]
    public partial class BilansBankPasywaPasywa_IIIPasywa_III_2 : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania pasywa_III_2_AField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania pasywa_III_2_BField;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania Pasywa_III_2_A {
            get {
                return this.pasywa_III_2_AField;
            }
            set {
                this.pasywa_III_2_AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania Pasywa_III_2_B {
            get {
                return this.pasywa_III_2_BField;
            }
            set {
                this.pasywa_III_2_BField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3Field = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankStruktu" +
        "ry")]
    public partial class BilansBankPasywaPasywa_IV : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania pasywa_IV_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania pasywa_IV_2Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania Pasywa_IV_1 {
            get {
                return this.pasywa_IV_1Field;
            }
            set {
                this.pasywa_IV_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania Pasywa_IV_2 {
            get {
                return this.pasywa_IV_2Field;
            }
            set {
                this.pasywa_IV_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankStruktu" +
        "ry")]
    public partial class BilansBankPasywaPasywa_IX : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania pasywa_IX_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania pasywa_IX_2Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        private TPozycjaSprawozdania pasywa_IX_3Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_4Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania Pasywa_IX_1 {
            get {
                return this.pasywa_IX_1Field;
            }
            set {
                this.pasywa_IX_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania Pasywa_IX_2 {
            get {
                return this.pasywa_IX_2Field;
            }
            set {
                this.pasywa_IX_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3Field = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania Pasywa_IX_3 {
            get {
                return this.pasywa_IX_3Field;
            }
            set {
                this.pasywa_IX_3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_4 {
            get {
                return this.pozycjaUszczegolawiajaca_4Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_4Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankStruktu" +
        "ry")]
    public partial class BilansBankPasywaPasywa_X : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania pasywa_X_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania pasywa_X_2Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania Pasywa_X_1 {
            get {
                return this.pasywa_X_1Field;
            }
            set {
                this.pasywa_X_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania Pasywa_X_2 {
            get {
                return this.pasywa_X_2Field;
            }
            set {
                this.pasywa_X_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/BankStruktu" +
        "ry")]
    public partial class BilansBankPasywaPasywa_XV : TKwotyPozycji {
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_1Field;
        
        private TPozycjaSprawozdania pasywa_XV_1Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_2Field;
        
        private TPozycjaSprawozdania pasywa_XV_2Field;
        
        private TKwotyPozycjiSprawozdania[] pozycjaUszczegolawiajaca_3Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania Pasywa_XV_1 {
            get {
                return this.pasywa_XV_1Field;
            }
            set {
                this.pasywa_XV_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania Pasywa_XV_2 {
            get {
                return this.pasywa_XV_2Field;
            }
            set {
                this.pasywa_XV_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public TKwotyPozycjiSprawozdania[] PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3Field = value;
            }
        }
    }
}

namespace Calrivio.Forms.SFIN_JEDBNK_ZL_1 {
    using System;
    using System.Collections.Generic;
    using Calrivio.Forms.GeneratedCommons;

    /// <summary>
    /// Basic implementation of form's service.
    /// </summary>
    public class FormService2 : FormServiceBase{

        public FormService2(IFinancialStatementFormType formType) : base(formType) {
        }

        protected override IBilansRow GetBilansRow(object value, string name) {
            return new FormServiceTypes.BilansRow((TKwotyPozycji)value, name);
        }

        protected override object[] GetPodpozycje(object tKwotyPozycjiSprawozdaniaObject) {
            if (tKwotyPozycjiSprawozdaniaObject != null) {
                object[] Podpozycja = ((TKwotyPozycjiSprawozdania)tKwotyPozycjiSprawozdaniaObject).Podpozycja;
                return Podpozycja;
            }
            return null;
        }

        /// <returns>Returns TKwotyPozycji Type.</returns>
        protected override Type GetTKwotyPozycjiType() {
            return typeof(TKwotyPozycji);
        }

        /// <returns>Returns TKwotyPozycjiSprawozdania Type.</returns>
        protected override Type GetTKwotyPozycjiSprawozdaniaType() {
            return typeof(TKwotyPozycjiSprawozdania);
        }

        protected override IPozycjaUzytkownikaRow GetPozycjaUzytkownikaRow(object value) {
            return new FormServiceTypes.PozycjaUzytkownikaRow((TPozycjaUzytkownika)value);
        }

        protected override IObjasnienieZalacznik GetObjasnienieZalacznikRow(object value) {
            return new FormServiceTypes.ObjasnienieZalacznik((TInformacjaDodatkowa)value);
        }

        public List<IInformacjaDodatkowaRow> GetInformacjaDodatkowaAsRows(TInformacjaDodatkowaDotyczacaPodatkuDochodowego obiekt) {
            var schDoc = new XmlSchemaDocumentation(formType.GetXmlSchemaDocument(obiekt), GetXmlRootElemenentFromObject(obiekt));
            List<IInformacjaDodatkowaRow> listaDodatkowych = new List<IInformacjaDodatkowaRow>();
            Add(schDoc, obiekt, null, listaDodatkowych);
            return listaDodatkowych;
        }

        private void Add(XmlSchemaDocumentation schDoc, TInformacjaDodatkowaDotyczacaPodatkuDochodowego oko, IInformacjaDodatkowaRow parentRow, List<IInformacjaDodatkowaRow> list) {
            if (oko.P_ID_1 == null) {
                oko.P_ID_1 = new TKwotaOkres();
            }
            if (oko.P_ID_2 == null) {
                oko.P_ID_2 = new TPozycjaInformacjiDodatkowej();
            }
            if (oko.P_ID_3 == null) {
                oko.P_ID_3 = new TPozycjaInformacjiDodatkowej();
            }
            if (oko.P_ID_4 == null) {
                oko.P_ID_4 = new TPozycjaInformacjiDodatkowej();
            }
            if (oko.P_ID_5 == null) {
                oko.P_ID_5 = new TPozycjaInformacjiDodatkowej();
            }
            if (oko.P_ID_6 == null) {
                oko.P_ID_6 = new TPozycjaInformacjiDodatkowej();
            }
            if (oko.P_ID_7 == null) {
                oko.P_ID_7 = new TPozycjaInformacjiDodatkowej();
            }
            if (oko.P_ID_8 == null) {
                oko.P_ID_8 = new TPozycjaInformacjiDodatkowej2();
            }
            if (oko.P_ID_9 == null) {
                oko.P_ID_9 = new TPozycjaInformacjiDodatkowej();
            }
            if (oko.P_ID_10 == null) {
                oko.P_ID_10 = new TKwotaOkres();
            }
            if (oko.P_ID_11 == null) {
                oko.P_ID_11 = new TKwotaOkres();
            }
            IInformacjaDodatkowaRow mainRow = new FormServiceTypes.InformacjaDodatkowaKwotaRow(oko.P_ID_1, "P_ID_1");
            mainRow.Description = schDoc.GetElementDescriptionFromXmlSchema(mainRow.Name);
            if (mainRow.Description.EndsWith(" [PLN.gr]")) {
                mainRow.Description = mainRow.Description.Substring(0, mainRow.Description.Length - 9);
            }
            if (mainRow.Description.EndsWith(" [liczby naturalne]")) {
                mainRow.Description = mainRow.Description.Substring(0, mainRow.Description.Length - 19);
            }
            list.Add(mainRow);
            mainRow = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(oko.P_ID_2, "P_ID_2");
            mainRow.Description = schDoc.GetElementDescriptionFromXmlSchema(mainRow.Name);
            if (mainRow.Description.EndsWith(" [PLN.gr]")) {
                mainRow.Description = mainRow.Description.Substring(0, mainRow.Description.Length - 9);
            }
            if (mainRow.Description.EndsWith(" [liczby naturalne]")) {
                mainRow.Description = mainRow.Description.Substring(0, mainRow.Description.Length - 19);
            }
            list.Add(mainRow);
            Add(oko.P_ID_2, mainRow, list);

            mainRow = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(oko.P_ID_3, "P_ID_3");
            mainRow.Description = schDoc.GetElementDescriptionFromXmlSchema(mainRow.Name);
            if (mainRow.Description.EndsWith(" [PLN.gr]")) {
                mainRow.Description = mainRow.Description.Substring(0, mainRow.Description.Length - 9);
            }
            if (mainRow.Description.EndsWith(" [liczby naturalne]")) {
                mainRow.Description = mainRow.Description.Substring(0, mainRow.Description.Length - 19);
            }
            list.Add(mainRow);
            Add(oko.P_ID_3, mainRow, list);

            mainRow = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(oko.P_ID_4, "P_ID_4");
            mainRow.Description = schDoc.GetElementDescriptionFromXmlSchema(mainRow.Name);
            if (mainRow.Description.EndsWith(" [PLN.gr]")) {
                mainRow.Description = mainRow.Description.Substring(0, mainRow.Description.Length - 9);
            }
            if (mainRow.Description.EndsWith(" [liczby naturalne]")) {
                mainRow.Description = mainRow.Description.Substring(0, mainRow.Description.Length - 19);
            }
            list.Add(mainRow);
            Add(oko.P_ID_4, mainRow, list);

            mainRow = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(oko.P_ID_5, "P_ID_5");
            mainRow.Description = schDoc.GetElementDescriptionFromXmlSchema(mainRow.Name);
            if (mainRow.Description.EndsWith(" [PLN.gr]")) {
                mainRow.Description = mainRow.Description.Substring(0, mainRow.Description.Length - 9);
            }
            if (mainRow.Description.EndsWith(" [liczby naturalne]")) {
                mainRow.Description = mainRow.Description.Substring(0, mainRow.Description.Length - 19);
            }
            list.Add(mainRow);
            Add(oko.P_ID_5, mainRow, list);

            mainRow = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(oko.P_ID_6, "P_ID_6");
            mainRow.Description = schDoc.GetElementDescriptionFromXmlSchema(mainRow.Name);
            if (mainRow.Description.EndsWith(" [PLN.gr]")) {
                mainRow.Description = mainRow.Description.Substring(0, mainRow.Description.Length - 9);
            }
            if (mainRow.Description.EndsWith(" [liczby naturalne]")) {
                mainRow.Description = mainRow.Description.Substring(0, mainRow.Description.Length - 19);
            }
            list.Add(mainRow);
            Add(oko.P_ID_6, mainRow, list);

            mainRow = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(oko.P_ID_7, "P_ID_7");
            mainRow.Description = schDoc.GetElementDescriptionFromXmlSchema(mainRow.Name);
            if (mainRow.Description.EndsWith(" [PLN.gr]")) {
                mainRow.Description = mainRow.Description.Substring(0, mainRow.Description.Length - 9);
            }
            if (mainRow.Description.EndsWith(" [liczby naturalne]")) {
                mainRow.Description = mainRow.Description.Substring(0, mainRow.Description.Length - 19);
            }
            list.Add(mainRow);
            Add(oko.P_ID_7, mainRow, list);

            mainRow = new FormServiceTypes.InformacjaDodatkowaPozycja2Row(oko.P_ID_8, "P_ID_8");
            mainRow.Description = schDoc.GetElementDescriptionFromXmlSchema(mainRow.Name);
            if (mainRow.Description.EndsWith(" [PLN.gr]")) {
                mainRow.Description = mainRow.Description.Substring(0, mainRow.Description.Length - 9);
            }
            if (mainRow.Description.EndsWith(" [liczby naturalne]")) {
                mainRow.Description = mainRow.Description.Substring(0, mainRow.Description.Length - 19);
            }
            list.Add(mainRow);
            Add(oko.P_ID_8, mainRow, list);

            mainRow = new FormServiceTypes.InformacjaDodatkowaPozycjaRow(oko.P_ID_9, "P_ID_9");
            mainRow.Description = schDoc.GetElementDescriptionFromXmlSchema(mainRow.Name);
            if (mainRow.Description.EndsWith(" [PLN.gr]")) {
                mainRow.Description = mainRow.Description.Substring(0, mainRow.Description.Length - 9);
            }
            if (mainRow.Description.EndsWith(" [liczby naturalne]")) {
                mainRow.Description = mainRow.Description.Substring(0, mainRow.Description.Length - 19);
            }
            list.Add(mainRow);
            Add(oko.P_ID_9, mainRow, list);

            mainRow = new FormServiceTypes.InformacjaDodatkowaKwotaRow(oko.P_ID_10, "P_ID_10");
            mainRow.Description = schDoc.GetElementDescriptionFromXmlSchema(mainRow.Name);
            if (mainRow.Description.EndsWith(" [PLN.gr]")) {
                mainRow.Description = mainRow.Description.Substring(0, mainRow.Description.Length - 9);
            }
            if (mainRow.Description.EndsWith(" [liczby naturalne]")) {
                mainRow.Description = mainRow.Description.Substring(0, mainRow.Description.Length - 19);
            }
            list.Add(mainRow);
            mainRow = new FormServiceTypes.InformacjaDodatkowaKwotaRow(oko.P_ID_11, "P_ID_11");
            mainRow.Description = schDoc.GetElementDescriptionFromXmlSchema(mainRow.Name);
            if (mainRow.Description.EndsWith(" [PLN.gr]")) {
                mainRow.Description = mainRow.Description.Substring(0, mainRow.Description.Length - 9);
            }
            if (mainRow.Description.EndsWith(" [liczby naturalne]")) {
                mainRow.Description = mainRow.Description.Substring(0, mainRow.Description.Length - 19);
            }
            list.Add(mainRow);
        }

        private void Add(TPozycjaInformacjiDodatkowej oko, IInformacjaDodatkowaRow mainRow, List<IInformacjaDodatkowaRow> list) {
            if (oko.PozycjaUzytkownika != null) {
                foreach (var item in oko.PozycjaUzytkownika) {
                    Add(item, mainRow, list);
                }
            }
            if (oko.Pozostale != null) {
                list.Add(mainRow.AddDetailsOther(oko.Pozostale));
            }
        }

        private void Add(TPozycjaInformacjiDodatkowej2 oko, IInformacjaDodatkowaRow mainRow, List<IInformacjaDodatkowaRow> list) {
            if (oko.PozycjaUzytkownika != null) {
                foreach (var item in oko.PozycjaUzytkownika) {
                    Add(item, mainRow, list);
                }
            }
        }

        private void Add(TPozycjaUzytkownikaInformacjiDodatkowej oko, IInformacjaDodatkowaRow parentRow, List<IInformacjaDodatkowaRow> list) {
            var tmpRow = parentRow.AddDetailsUser(oko);
            list.Add(tmpRow);
            if (oko.Podpozycja != null && oko.Podpozycja.Length > 0) {
                foreach (var item in oko.Podpozycja) {
                    Add(item, tmpRow, list);
                }
            }
        }

        private void Add(TKwotaOkresUzytkownikaInformacjiDodatkowej oko, IInformacjaDodatkowaRow parentRow, List<IInformacjaDodatkowaRow> list) {
            var tmpRow = parentRow.AddDetailsUser(oko);
            list.Add(tmpRow);
            if (oko.Podpozycja != null && oko.Podpozycja.Length > 0) {
                foreach (var item in oko.Podpozycja) {
                    Add(item, tmpRow, list);
                }
            }
        }
    }
}

#pragma warning restore 1591
