namespace Jpk.Gateway.Internals.RestAPI {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-dokumenty.mf.gov.pl")]
    public class ArrayOfDocumentType {
        
        private ArrayOfDocumentTypeDocument documentField;
        
        /// <remarks/>
        public ArrayOfDocumentTypeDocument Document {
            get {
                return this.documentField;
            }
            set {
                this.documentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://e-dokumenty.mf.gov.pl")]
    public class ArrayOfDocumentTypeDocument {
        
        private DocumentTypeFormCode formCodeField;
        
        private string fileNameField;
        
        private long contentLengthField;
        
        private DocumentTypeHashValue hashValueField;
        
        private DocumentTypeFileSignatureList fileSignatureListField;
        
        /// <remarks/>
        public DocumentTypeFormCode FormCode {
            get {
                return this.formCodeField;
            }
            set {
                this.formCodeField = value;
            }
        }
        
        /// <remarks/>
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        /// <remarks/>
        public long ContentLength {
            get {
                return this.contentLengthField;
            }
            set {
                this.contentLengthField = value;
            }
        }
        
        /// <remarks/>
        public DocumentTypeHashValue HashValue {
            get {
                return this.hashValueField;
            }
            set {
                this.hashValueField = value;
            }
        }
        
        /// <remarks/>
        public DocumentTypeFileSignatureList FileSignatureList {
            get {
                return this.fileSignatureListField;
            }
            set {
                this.fileSignatureListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://e-dokumenty.mf.gov.pl")]
    public class DocumentTypeFormCode {
        
        private string systemCodeField;
        
        private string schemaVersionField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string systemCode {
            get {
                return this.systemCodeField;
            }
            set {
                this.systemCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string schemaVersion {
            get {
                return this.schemaVersionField;
            }
            set {
                this.schemaVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentTypeFileSignatureList))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-dokumenty.mf.gov.pl")]
    public class ArrayOfFileSignatureType {
        
        private ArrayOfFileSignatureTypePackaging packagingField;
        
        private ArrayOfFileSignatureTypeEncryption encryptionField;
        
        private FileSignatureType[] fileSignatureField;
        
        /// <remarks/>
        public ArrayOfFileSignatureTypePackaging Packaging {
            get {
                return this.packagingField;
            }
            set {
                this.packagingField = value;
            }
        }
        
        /// <remarks/>
        public ArrayOfFileSignatureTypeEncryption Encryption {
            get {
                return this.encryptionField;
            }
            set {
                this.encryptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FileSignature")]
        public FileSignatureType[] FileSignature {
            get {
                return this.fileSignatureField;
            }
            set {
                this.fileSignatureField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://e-dokumenty.mf.gov.pl")]
    public class ArrayOfFileSignatureTypePackaging {
        
        private ArrayOfFileSignatureTypePackagingSplitZip itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SplitZip")]
        public ArrayOfFileSignatureTypePackagingSplitZip Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://e-dokumenty.mf.gov.pl")]
    public class ArrayOfFileSignatureTypePackagingSplitZip {
        
        private string typeField;
        
        private string modeField;
        
        public ArrayOfFileSignatureTypePackagingSplitZip() {
            this.typeField = "split";
            this.modeField = "zip";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://e-dokumenty.mf.gov.pl")]
    public class ArrayOfFileSignatureTypeEncryption {
        
        private ArrayOfFileSignatureTypeEncryptionAES itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AES")]
        public ArrayOfFileSignatureTypeEncryptionAES Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://e-dokumenty.mf.gov.pl")]
    public class ArrayOfFileSignatureTypeEncryptionAES {
        
        private ArrayOfFileSignatureTypeEncryptionAESIV iVField;
        
        private string sizeField;
        
        private string blockField;
        
        private string modeField;
        
        private string paddingField;
        
        public ArrayOfFileSignatureTypeEncryptionAES() {
            this.sizeField = "256";
            this.blockField = "16";
            this.modeField = "CBC";
            this.paddingField = "PKCS#7";
        }
        
        /// <remarks/>
        public ArrayOfFileSignatureTypeEncryptionAESIV IV {
            get {
                return this.iVField;
            }
            set {
                this.iVField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string block {
            get {
                return this.blockField;
            }
            set {
                this.blockField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string padding {
            get {
                return this.paddingField;
            }
            set {
                this.paddingField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://e-dokumenty.mf.gov.pl")]
    public class ArrayOfFileSignatureTypeEncryptionAESIV : EncryptionAESIVType {
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-dokumenty.mf.gov.pl")]
    public class FileSignatureType {
        
        private int ordinalNumberField;
        
        private string fileNameField;
        
        private int contentLengthField;
        
        private FileSignatureTypeHashValue hashValueField;
        
        /// <remarks/>
        public int OrdinalNumber {
            get {
                return this.ordinalNumberField;
            }
            set {
                this.ordinalNumberField = value;
            }
        }
        
        /// <remarks/>
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        /// <remarks/>
        public int ContentLength {
            get {
                return this.contentLengthField;
            }
            set {
                this.contentLengthField = value;
            }
        }
        
        /// <remarks/>
        public FileSignatureTypeHashValue HashValue {
            get {
                return this.hashValueField;
            }
            set {
                this.hashValueField = value;
            }
        }
    }
}
