using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace ePuap.Forms
{
    /// <summary>
    /// Turns a document object into XML and back. With ignoreNS the serializer writes no
    /// namespace declarations of its own (xsi, xsd); the document's own namespaces stay.
    /// </summary>
    public class XmlCreator<T>
    {
        private readonly XmlSerializer serializer = new XmlSerializer(typeof(T));
        private readonly bool ignoreNS;

        public XmlCreator(bool ignoreNS)
        {
            this.ignoreNS = ignoreNS;
        }

        public XmlDocument Create(T document)
        {
            XmlSerializerNamespaces namespaces = null;
            if (ignoreNS)
            {
                namespaces = new XmlSerializerNamespaces();
                namespaces.Add(string.Empty, string.Empty);
            }

            var xml = new XmlDocument();
            using (var stream = new MemoryStream())
            {
                serializer.Serialize(stream, document, namespaces);
                stream.Position = 0;
                xml.Load(stream);
            }
            return xml;
        }

        public T Create(XmlDocument document)
        {
            using (var reader = new XmlNodeReader(document))
            {
                return (T)serializer.Deserialize(reader);
            }
        }
    }
}
