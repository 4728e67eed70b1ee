namespace Jpk.Forms.JPK_V7K_1
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2020/05/08/9394/")]
	public class TIdentyfikatorOsobyNiefizycznej
	{
		private string nIPField;

		private string pelnaNazwaField;

		/// <remarks/>
		public string NIP
		{
			get
			{
				return this.nIPField;
			}
			set
			{
				this.nIPField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string PelnaNazwa
		{
			get
			{
				return this.pelnaNazwaField;
			}
			set
			{
				this.pelnaNazwaField = value;
			}
		}
	}
}
