/*
 * Bundles the settings that describe one XML schema: file name, namespace, namespace prefix,
 * location and version. Instances are built empty through the parameterless constructor or filled
 * through the four- or five-argument constructors, where the four-argument form chains to the
 * five-argument one, and all values stay writable through setters.
 */
namespace Calrivio.Forms
{
    public class SchemaInformation
    {
        private string xsdFileNameField;
        private string xmlNamespaceField;
        private string xmlNamespacePrefixField;
        private string schemaLocationField;
        private string schemaVersionField;

        /// <summary>
        /// Leaves all five properties null until they are assigned.
        /// </summary>
        public SchemaInformation()
        {
        }

        /// <summary>
        /// Chains to the five-argument constructor, taking the schema version from av.mt with a
        /// fixed argument instead of from the caller.
        /// </summary>
        public SchemaInformation(string xsdFileName, string xmlNamespace, string xmlNamespacePrefix, string schemaLocation)
          : this(xsdFileName, xmlNamespace, xmlNamespacePrefix, schemaLocation, av.mt(2056959157))
        {
        }

        public SchemaInformation(string xsdFileName, string xmlNamespace, string xmlNamespacePrefix, string schemaLocation, string schemaVersion)
        {
            // Assigns through the properties rather than the fields; the setters perform no
            // checks, so null or empty arguments are stored exactly as given.
            this.XSDFileName = xsdFileName;
            this.XmlNamespace = xmlNamespace;
            this.XmlNamespacePrefix = xmlNamespacePrefix;
            this.SchemaLocation = schemaLocation;
            this.SchemaVersion = schemaVersion;
        }

        public string XSDFileName
        {
            get
            {
                return this.xsdFileNameField;
            }
            set
            {
                this.xsdFileNameField = value;
            }
        }

        public string XmlNamespace
        {
            get
            {
                return this.xmlNamespaceField;
            }
            set
            {
                this.xmlNamespaceField = value;
            }
        }

        public string XmlNamespacePrefix
        {
            get
            {
                return this.xmlNamespacePrefixField;
            }
            set
            {
                this.xmlNamespacePrefixField = value;
            }
        }

        public string SchemaLocation
        {
            get
            {
                return this.schemaLocationField;
            }
            set
            {
                this.schemaLocationField = value;
            }
        }

        public string SchemaVersion
        {
            get
            {
                return this.schemaVersionField;
            }
            set
            {
                this.schemaVersionField = value;
            }
        }
    }
}
