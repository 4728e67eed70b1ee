/*
 * XmlResolver that serves schema and include files from disk or from resources embedded in the
 * assembly of a given type. ResolveUri anchors relative references to the assembly's file
 * location. GetEntity then tries an existing local file, then a resource next to the container
 * type, then one next to the XSD type. If all of these fail, a .xsd name can get an empty schema
 * when the flag is set; every other case throws FileNotFoundException.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using System.Reflection;
using System.Xml.Schema;
using FenvoFen.Forms.XSD;



namespace FenvoFen.Forms
{
    internal sealed class EasyXmlResolver : XmlResolver
    {
        private Type _container;
        private Assembly _assemblyContainer;
        private bool _returnDummyIfNotFound;
        /// <summary>
        /// A missing entity throws unless the two-argument constructor is used.
        /// </summary>
        public EasyXmlResolver(Type container) : this(container, false) { }
        public EasyXmlResolver(Type container, bool returnDummyIfNotFound)
        {
            _container = container;
            _assemblyContainer = container.Assembly;
            _returnDummyIfNotFound = returnDummyIfNotFound;
        }
        public override Uri ResolveUri(Uri baseUri, string relativeUri)
        {
            // Without a base, a reference such as "common.xsd" resolves next to the assembly file.
            if (baseUri == null)
                baseUri = new Uri(_assemblyContainer.Location);

            return base.ResolveUri(baseUri, relativeUri);
        }


        public override System.Net.ICredentials Credentials
        {
            set { throw new NotImplementedException(); }
        }

        public override Object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
        {
            string absolutePath = absoluteUri.AbsolutePath;

            // An existing local file wins over embedded resources and is opened read-only with
            // FileShare.Read.
            if (absoluteUri.IsFile && File.Exists(absoluteUri.LocalPath))
                return new FileStream(absoluteUri.LocalPath,FileMode.Open,FileAccess.Read,FileShare.Read);

            string resName = Path.GetFileName(Uri.UnescapeDataString(absolutePath));

            System.IO.Stream s = ResourceHelper.GetStreamFromAssembly(_assemblyContainer, _container, resName);

            s = s ?? ResourceHelper.GetStreamFromAssembly(_assemblyContainer, typeof(XSD.XSD), resName);

            if (s != null) return s;

            // The extension check ignores case. The empty schema defines no components, so
            // compilation can go on without the file.
            if (_returnDummyIfNotFound && string.Equals(Path.GetExtension(resName), ".xsd", StringComparison.OrdinalIgnoreCase))
                return new MemoryStream(Encoding.UTF8.GetBytes("<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"></xs:schema>"));

            throw new FileNotFoundException("The file '" + resName + "' could not be found in Stream loaded from " + absoluteUri.ToString() + ".", resName);
        }

    }
}
