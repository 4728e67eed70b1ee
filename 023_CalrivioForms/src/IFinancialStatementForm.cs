/*
 * Declares a filled financial statement form: it carries its XmlDocument, period dates, codes and
 * schema version, and links back to its IFinancialStatementFormType. It also offers validation,
 * schema lookup, conversion between the document and an object, and creation of a FormServiceBase.
 */
using System;
using System.Xml;

namespace Calrivio.Forms
{
	public interface IFinancialStatementForm
	{
		#region properties

		XmlDocument Document { get; }

		DateTime? DateFrom { get; }

		DateTime? DateTo { get; }

		DateTime? DateCreated { get; }

		string FormCode { get; }

		string FormSystemCode { get; }

		string SchemaVersion { get; }

		/// <summary>
		/// Numer NIP wypelnienia.
		/// </summary>
		string NIP { get; }

		/// <summary>
		/// CustomName is the only settable property on this interface; all others are read-only.
		/// </summary>
		string CustomName { get; set; }
			
		IFinancialStatementFormType FormType { get; }
		#endregion

		#region methods
		string[] Validate();

		FinancialStatementData GetFinancialStatementData();

		XmlDocument GetXmlSchemaDocument();

		object DeserializeDocumentToObject();

		void SerializeObjectToDocument(object data);

		FormServiceBase CreateFormService();
		#endregion


	}


}
