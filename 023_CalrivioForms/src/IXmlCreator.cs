using System;
using System.Xml;
using System.Xml.Serialization;

namespace Calrivio.Forms
{
	/// <summary>
	/// Defines methods needed for serializing/deserializing XmlDocument to/from any object.
	/// </summary>
	public interface IXmlCreator
	{
		/// <summary>
		/// Deserializes <see cref="XmlDocument"/> into <see cref="Object"/>.
		/// </summary>
		/// <param name="xml"><see cref="XmlDocument"/> to be deserialized.</param>
		/// <returns><see cref="Object"/>.</returns>
		Object DeserializeXml(XmlDocument xml);

		/// <summary>
		/// Serializes <see cref="Object"/> into <see cref="XmlDocument"/>.
		/// </summary>
		/// <param name="obj"><see cref="Object"/> to be serialized.</param>
		/// <param name="schemaVersion">Version of form that determines xml schema name, namespace and prefix.</param>
		/// <returns><see cref="XmlDocument"/>.</returns>
		XmlDocument SerializeObject(Object obj, string schemaVersion);		
	}
}
