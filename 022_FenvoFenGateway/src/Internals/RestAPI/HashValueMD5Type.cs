using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace FenvoFen.Gateway.Internals.RestAPI
{
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("xsd", "4.6.1055.0")]
	[XmlType(Namespace = "http://e-dokumenty.mf.gov.pl")]
	public class HashValueMD5Type
	{
		private string algorithmField;
		private string encodingField;
		private string valueField;

		public HashValueMD5Type()
		{
			this.algorithmField = "ALGORITHM_PLACEHOLDER";
			this.encodingField = "Base64";
		}

		[XmlAttribute]
		public string algorithm
		{
			get { return this.algorithmField; }
			set { this.algorithmField = value; }
		}

		[XmlAttribute]
		public string encoding
		{
			get { return this.encodingField; }
			set { this.encodingField = value; }
		}

		[XmlText(DataType = "token")]
		public string Value
		{
			get { return this.valueField; }
			set { this.valueField = value; }
		}
	}
}
