namespace Jpk.Forms.JPK_V7M_1
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/05/08/9393/")]
	public class JPKDeklaracjaNaglowekKodFormularzaDekl
	{
		private string kodSystemowyField;

		private string kodPodatkuField;

		private string rodzajZobowiazaniaField;

		private string wersjaSchemyField;

		private TKodFormularzaVAT7 valueField;

		public JPKDeklaracjaNaglowekKodFormularzaDekl()
		{
			this.kodSystemowyField = "VAT-7 (21)";
			this.kodPodatkuField = "VAT";
			this.rodzajZobowiazaniaField = "Z";
			this.wersjaSchemyField = "1-2E";
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string kodSystemowy
		{
			get
			{
				return this.kodSystemowyField;
			}
			set
			{
				this.kodSystemowyField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string kodPodatku
		{
			get
			{
				return this.kodPodatkuField;
			}
			set
			{
				this.kodPodatkuField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string rodzajZobowiazania
		{
			get
			{
				return this.rodzajZobowiazaniaField;
			}
			set
			{
				this.rodzajZobowiazaniaField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string wersjaSchemy
		{
			get
			{
				return this.wersjaSchemyField;
			}
			set
			{
				this.wersjaSchemyField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public TKodFormularzaVAT7 Value
		{
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
	}
}
