/*
 * Resolves schema references for XmlSchemaSet by reading a file from disk if one exists at the
 * resolved path. Otherwise it reads the embedded resource of the same file name, scoped by the
 * namespace of the type given to the constructor. Relative names without a base are resolved next
 * to the assembly file.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Xml;

namespace ePuap.Forms
{
    class ResourcesXmlResolver : XmlResolver
    {
        private Type type;
        private Assembly assembly;

        public ResourcesXmlResolver(Type typeInAssemblyWithTargetNamespace)
        {
            this.type = typeInAssemblyWithTargetNamespace;
            this.assembly = typeInAssemblyWithTargetNamespace.Assembly;
        }

        #region XmlResolver Members

        public override Uri ResolveUri(Uri baseUri, string relativeUri)
        {
            if (baseUri == null)
            {
                // Without a base, "a.xsd" resolves to a path beside the assembly's location, so
                // GetEntity first checks the disk there.
                baseUri = new Uri(assembly.Location);
            }

            return base.ResolveUri(baseUri, relativeUri);
        }

        public override ICredentials Credentials
        {
            // Setting credentials always throws, since entities come only from local files or
            // resources.
            set { throw new NotSupportedException(); }
        }

        public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
        {
            // File URIs give a local path. Other URIs are unescaped, so "%20" becomes a space
            // before the lookup.
            string fileName = absoluteUri.IsFile ? absoluteUri.LocalPath : Uri.UnescapeDataString(absoluteUri.AbsolutePath);
            Stream result;

            if (File.Exists(fileName))
            {
                result = new FileStream(fileName,
                    FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            else
            {
                // Only the last path segment is kept, so "schemas/common.xsd" is looked up as the
                // resource "common.xsd" in the type's namespace.
                result = assembly.GetManifestResourceStream(type, Path.GetFileName(fileName));
            }

            return result;
        }

        #endregion
    }
}
