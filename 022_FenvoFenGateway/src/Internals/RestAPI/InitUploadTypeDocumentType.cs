using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace FenvoFen.Gateway.Internals.RestAPI
{
	[Serializable]
	[XmlType(Namespace = "http://e-dokumenty.mf.gov.pl", AnonymousType = true)]
	[GeneratedCode("xsd", "4.6.1055.0")]
	public enum InitUploadTypeDocumentType
	{
		FenvoFen,
		FenvoFenAH,
	}
}
