using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace FenvoFen.Gateway.Internals.RestAPI
{
	[Serializable]
	[GeneratedCode("xsd", "4.6.1055.0")]
	[XmlType(Namespace = "http://e-dokumenty.mf.gov.pl", AnonymousType = true)]
	[DebuggerStepThrough]
	public class InitUploadTypeEncryptionKey : EncryptionKeyRSAType
	{
	}
}
