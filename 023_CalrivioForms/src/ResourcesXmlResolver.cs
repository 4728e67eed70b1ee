/*
 * Lets schema loading resolve includes and imports from disk first and, failing that, from
 * manifest resources stored beside a given type.
 */
using System;
using System.Xml;

namespace Calrivio.Forms
{
    class ResourcesXmlResolver : XmlResolver
    {
        System.Type type;
        System.Reflection.Assembly assembly;

        public ResourcesXmlResolver(System.Type typeInAssemblyWithTargetNamespace)
        {
            type = typeInAssemblyWithTargetNamespace;
            assembly = typeInAssemblyWithTargetNamespace.Assembly;
        }

        public override Uri ResolveUri(Uri baseUri, string relativeUri)
        {
            if (baseUri == null)
            {
                // With no base, relative names resolve against the assembly file, so a bare schema
                // name becomes a path in the assembly's folder.
                baseUri = new Uri(assembly.Location);
            }
            return base.ResolveUri(baseUri, relativeUri);
        }

        public override System.Net.ICredentials Credentials
        {
            set
            {
                throw new NotSupportedException();
            }
        }

        public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
        {
            string path = absoluteUri.IsFile ? absoluteUri.LocalPath : Uri.UnescapeDataString(absoluteUri.AbsolutePath);
            System.IO.Stream resultStream;
            if (System.IO.File.Exists(path))
            {
                resultStream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
            }
            else
            {
                // Falls back to a resource named by the path's last segment in the type's
                // namespace; the result is null when no such resource exists.
                resultStream = assembly.GetManifestResourceStream(type, System.IO.Path.GetFileName(path));
            }
            return resultStream;
        }
    }
}
