/*
 * Turns a JPK XML document into an IJpkForm. The KodFormularza header element gives the system
 * code and schema version, which pick a form class and an embedded schema name. Header elements
 * then fill in the NIP and the period dates. Unknown code and version pairs fall back to
 * GenericJpkForm, and the two lookup tables must be kept in step when a version is added.
 */
using System;
using System.Xml;

namespace Jpk.Forms
{
	public class JpkFormCreator
	{
		/// <summary>
		///Metoda tworzy obiekt implementujący interfejs IJpkForm na podstawie obiektu XmlDocument.
		///Jeśli dokument jest niepoprawnego typu (nie będzie za tym szło sparsowanie dty do konkretnego obiektu JPK_V7M_1.JpkForm), to zostanie zwrócony generyczny obiekt (GenericType), który tylko zawiera standardowe elementy Jpkowe.
		/// </summary>
		public static IJpkForm CreateJpkForm(XmlDocument document, string customName)
		{
			GenericJpkForm result = null;

			// Elements are matched by local name, so any namespace is accepted; a document without
			// this element is rejected with an exception.
			var formCodeElement = document.SelectSingleNode("//*[local-name() = 'Naglowek']/*[local-name() = 'KodFormularza']") as XmlElement;
			if (null == formCodeElement)
			{
				throw new InvalidOperationException("Nie rozpoznano pilku JPK");
			}

			// GetAttribute returns an empty string when the attribute is missing, which matches no
			// case below and so leads to GenericJpkForm and a null schema.
			var formSystemCode = formCodeElement.GetAttribute("kodSystemowy");
			var schemaVersion = formCodeElement.GetAttribute("wersjaSchemy");

			// Header fields are set after construction, so form subclasses cannot rely on them in
			// their constructors.
			result = CreateJpkFormObject(formSystemCode, schemaVersion);

			result.FormCode = formCodeElement.InnerText;
			result.FormSystemCode = formSystemCode;
			result.SchemaVersion = schemaVersion;
			result.Document = document;
			result.XmlSchema = GetXmlSchema(result.FormSystemCode, result.SchemaVersion);
			result.CustomName = customName;

			// Takes the first NIP anywhere below Podmiot1 and strips dashes, so 123-456-78-90
			// becomes 1234567890.
			var nipElement = document.SelectSingleNode("//*[local-name() = 'Podmiot1']//*[local-name() = 'NIP']") as XmlElement;
			if (null != nipElement)
			{
				result.NIP = nipElement.InnerText;
				if (result.NIP != null)
					result.NIP = result.NIP.Replace("-", "");
			}

			var dateCreatedElement = document.SelectSingleNode("//*[local-name() = 'Naglowek']/*[local-name() = 'DataWytworzeniaJPK']") as XmlElement;
			if (null != dateCreatedElement)
			{
				DateTime? dateCreatedTry = null;
				// An unparsable date leaves DateCreated null instead of failing the whole load;
				// DataOd and DataDo below follow the same rule.
				try
				{
					dateCreatedTry = DateTime.Parse(dateCreatedElement.InnerText, System.Globalization.CultureInfo.InvariantCulture);
				}
				catch
				{ }
				result.DateCreated = dateCreatedTry;
			}

			var dateFromElement = document.SelectSingleNode("//*[local-name() = 'Naglowek']/*[local-name() = 'DataOd']") as XmlElement;
			if (null != dateFromElement)
			{
				DateTime? dateFromTry = null;
				try
				{
					dateFromTry = DateTime.Parse(dateFromElement.InnerText, System.Globalization.CultureInfo.InvariantCulture);
				}
				catch
				{ }
				result.DateFrom = dateFromTry;
			}

			var dateToElement = document.SelectSingleNode("//*[local-name() = 'Naglowek']/*[local-name() = 'DataDo']") as XmlElement;
			if (null != dateToElement)
			{
				DateTime? dateToTry = null;
				try
				{
					dateToTry = DateTime.Parse(dateToElement.InnerText, System.Globalization.CultureInfo.InvariantCulture);
				}
				catch
				{ }
				result.DateTo = dateToTry;
			}

			// Only when both DataOd and DataDo are absent is the period built from Rok and Miesiac
			// as a whole calendar month.
			if (dateFromElement == null && dateToElement == null)
			{
				//JPK_V7 ma Rok i Miesiac:
				var rokElement = document.SelectSingleNode("//*[local-name() = 'Naglowek']/*[local-name() = 'Rok']") as XmlElement;
				var miesiacElement = document.SelectSingleNode("//*[local-name() = 'Naglowek']/*[local-name() = 'Miesiac']") as XmlElement;
				int rok, miesiac;
				if (null != rokElement && null != miesiacElement && int.TryParse(rokElement.InnerText, out rok) && int.TryParse(miesiacElement.InnerText, out miesiac))
				{
					// For Rok 2024 and Miesiac 2 this gives 2024-02-01 to 2024-02-29, since adding
					// a month and stepping back a day lands on the month's last day. A month
					// outside 1 to 12 makes the DateTime constructor throw.
					result.DateFrom = new DateTime(rok, miesiac, 1);
					result.DateTo = result.DateFrom.Value.AddMonths(1).AddDays(-1);
				}
			}

			return result;
		}

		/// <summary>
		/// Both the system code and the exact schema version must match; a known code with another
		/// version still gets GenericJpkForm.
		/// </summary>
		private static GenericJpkForm CreateJpkFormObject(string formSystemCode, string schemaVersion)
		{
			switch (formSystemCode)
			{
				case "JPK_V7M (1)":
					if ("1-2E" == schemaVersion)
						return new Jpk.Forms.JPK_V7M_1.JpkForm();
					break;
				case "JPK_V7M (2)":
					if ("1-0E" == schemaVersion)
						return new Jpk.Forms.JPK_V7M_2.JpkForm();
					break;
				case "JPK_V7K (1)":
					if ("1-2E" == schemaVersion)
						return new Jpk.Forms.JPK_V7K_1.JpkForm();
					break;
				case "JPK_V7M (3)":
					if ("1-0E" == schemaVersion)
						return new Jpk.Forms.JPK_V7M_3.JpkForm();
					break;
				case "JPK_V7K (2)":
					if ("1-0E" == schemaVersion)
						return new Jpk.Forms.JPK_V7K_2.JpkForm();
					break;
				case "JPK_V7K (3)":
					if ("1-0E" == schemaVersion)
						return new Jpk.Forms.JPK_V7K_3.JpkForm();
					break;
				case "JPK_KR_PD (1)":
					if ("1-1" == schemaVersion)
						return new Jpk.Forms.JPK_KR_PD_1.JpkForm();
					break;

			}
			return new GenericJpkForm();
		}

		/// <summary>
		/// Returns the embedded XSD resource name for a listed code and version pair, or null
		/// otherwise; for example, JPK_VAT (3) with version 1-0 gives null.
		/// </summary>
		public static string GetXmlSchema(string formSystemCode, string schemaVersion)
		{
			switch (formSystemCode)
			{
				case "JPK_EWP (1)":
					if ("1-0" == schemaVersion)
						return "Schemat_JPK_EWP_v1-0.xsd";
					break;
				case "JPK_FA (1)":
					if ("1-0" == schemaVersion)
						return "Schemat_JPK_FA(1)_v1-0.xsd";
					break;
				case "JPK_FA (2)":
					if ("1-0" == schemaVersion)
						return "Schemat_JPK_FA(2)_v1-0.xsd";
					break;
				case "JPK_FA (3)":
					if ("1-0" == schemaVersion)
						return "Faktury_VAT_-JPK_FA(3).xsd";
					break;
				case "JPK_FA (4)":
					if ("1-0" == schemaVersion)
						return "Schemat_JPK_FA(4)_v1-0.xsd";
					break;
				case "JPK_KR (1)":
					if ("1-0" == schemaVersion)
						return "Schemat_JPK_KR(1)_v1-0.xsd";
					break;
				case "JPK_MAG (1)":
					if ("1-0" == schemaVersion)
						return "Schemat_JPK_MAG(1)_v1-0.xsd";
					break;
				case "JPK_PKPIR (1)":
					if ("1-0" == schemaVersion)
						return "Schemat_JPK_PKPIR_v1-0.xsd";
					break;
				case "JPK_VAT (1)":
					if ("1-0" == schemaVersion)
						return "Schemat_JPK_VAT(1)_v1-0.xsd";
					break;
				case "JPK_VAT (2)":
					if ("1-0" == schemaVersion)
						return "Schemat_JPK_VAT(2)_v1-0.xsd";
					break;
				case "JPK_VAT (3)":
					if ("1-1" == schemaVersion)
						return "Schemat_JPK_VAT(3)_v1-1.xsd";
					break;
				case "JPK_V7M (1)":
					if ("1-2E" == schemaVersion)
						return "JPK_V7M_v1-2E.xsd";
					break;
				case "JPK_V7M (2)":
					if ("1-0E" == schemaVersion)
						return "JPK_V7M(2)_v1-0.xsd";
					break;
				case "JPK_V7M (3)":
					if ("1-0E" == schemaVersion)
						return "JPK_V7M(3)_v1-0.xsd";
					break;
				case "JPK_V7K (1)":
					if ("1-2E" == schemaVersion)
						return "JPK_V7K_v1-2E.xsd";
					break;
				case "JPK_V7K (2)":
					if ("1-0E" == schemaVersion)
						return "JPK_V7K(2)_v1-0.xsd";
					break;
				case "JPK_V7K (3)":
					if ("1-0E" == schemaVersion)
						return "JPK_V7K(3)_v1-0.xsd";
					break;
				case "JPK_WB (1)":
					if ("1-0" == schemaVersion)
						return "Schemat_JPK_WB(1)_v1-0.xsd";
					break;
				case "JPK_KR_PD (1)":
					if ("1-1" == schemaVersion)
						return "Schemat_JPK_KR_PD(1)_v1-1.xsd";
					break;
			}

			return null;
		}
	}
}
