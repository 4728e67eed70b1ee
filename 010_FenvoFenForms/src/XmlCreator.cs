using System.IO;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace FenvoFen.Forms
{
    /// <summary>
    /// Creates an XmlDocument from an object of type T and an object of type T from an XmlDocument.
    /// </summary>
    /// <typeparam name="T">Type of the schema class that is serialized and deserialized.</typeparam>
    public class XmlCreator<T>
    {
        private XmlSerializer _serializer;
        private readonly ManualResetEvent _serInitToken = new ManualResetEvent(false);

        /// <param name="asyncInit">Whether to build the serializer in the background.</param>
        public XmlCreator(bool asyncInit)
        {
            // Builds the serializer inline when background start is not asked for or the thread
            // pool refuses the work item.
            if (!asyncInit || !ThreadPool.QueueUserWorkItem(this.InitSerializer))
                InitSerializer(null);
        }

        private void InitSerializer(object state)
        {
            _serializer = new XmlSerializer(typeof(T));
            _serInitToken.Set();
        }

        /// <summary>
        /// Serializes <paramref name="document"/> into a new XmlDocument declared as UTF-8.
        /// </summary>
        public XmlDocument Create(T document)
        {
            if (!_serInitToken.WaitOne(2000, false))
                InitSerializer(null);

            XmlDocument xmlDocument = new XmlDocument();
            using (MemoryStream ms = new MemoryStream())
            {
                _serializer.Serialize(ms, document);
                ms.Position = 0;
                using (XmlReader reader = XmlReader.Create(ms))
                {
                    xmlDocument.Load(reader);
                }
            }

            XmlDeclaration declaration = xmlDocument.FirstChild as XmlDeclaration;
            if (declaration != null)
                declaration.Encoding = "UTF-8";

            return xmlDocument;
        }

        /// <summary>
        /// Deserializes <paramref name="document"/>; a null document gives default(T). XML that does
        /// not fit T throws InvalidOperationException.
        /// </summary>
        public T Create(XmlDocument document)
        {
            if (!_serInitToken.WaitOne(2000, false))
                InitSerializer(null);

            if (document == null)
                return default(T);

            using (MemoryStream ms = new MemoryStream())
            {
                document.Save(ms);
                ms.Position = 0;
                return (T)_serializer.Deserialize(ms);
            }
        }
    }
}
