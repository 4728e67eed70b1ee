/*
 * Resolves URIs while schemas and stylesheets load. An existing local file is opened directly;
 * otherwise the file name is looked up as a manifest resource beside the given type, then beside
 * the XSD marker type.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;
using System.Reflection;
using System.Text;

namespace Jpk.Forms
{
	internal class ResourcesXmlResolver : XmlResolver
	{
		private Type type;
		/// <param name="typeInAssemblyWithTargetNamespace">Typ który znajudje się w tym samym assembly w którym przechowywane są docelowe zasoby (schematy, nagłówki)</param>
		public ResourcesXmlResolver(Type typeInAssemblyWithTargetNamespace)
		{
			type = typeInAssemblyWithTargetNamespace;
			assembly = typeInAssemblyWithTargetNamespace.Assembly;
		}

		public override Uri ResolveUri(Uri baseUri, string relativeUri)
		{
			// Relative names with no base resolve against the assembly's location, giving a file
			// URI whose name GetEntity can use.
			if (baseUri == null)
				baseUri = new Uri(assembly.Location);
			return base.ResolveUri(baseUri, relativeUri);
		}

		private Assembly assembly;

		public override ICredentials Credentials
		{
			set { }
		}

		public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
		{
			var absolutePath = absoluteUri.AbsolutePath;

			if (absoluteUri.IsFile && File.Exists(absoluteUri.LocalPath))
			{
				return new FileStream(absoluteUri.LocalPath, FileMode.Open, FileAccess.Read, FileShare.Read);
			}


			// Only the unescaped file name is kept, so directory parts of an include path are
			// ignored when searching resources.
			var name = Path.GetFileName(Uri.UnescapeDataString(absolutePath));
			var stream = assembly.GetManifestResourceStream(type, name) ?? assembly.GetManifestResourceStream(typeof(XSD.XSD), name);
			if (stream != null)
				return stream;

			// A missing .xsd becomes an empty schema so that loading can continue; other missing
			// files throw.
			if (string.Equals(Path.GetExtension(name), ".xsd", StringComparison.OrdinalIgnoreCase))
				return new MemoryStream(Encoding.UTF8.GetBytes(@"<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema""/>"));

			throw new FileNotFoundException("Nie znaleziono osadzonego zasobu '" + name + "' (" + absoluteUri + ").", name);
		}
	}
}
