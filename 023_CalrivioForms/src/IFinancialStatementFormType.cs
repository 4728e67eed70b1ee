using System;
using System.Xml;

namespace Calrivio.Forms
{
	/// <summary>
	/// Charakteryzuje dany obiekt formy finansowo-ksiegowej. Informacje te nie wynikaja z tresci sprawozdania, ale sa wspolne
	/// dla wszystkich obiektow zadeklarowanego typu
	/// </summary>
	public interface IFinancialStatementFormType
	{
		/// <summary>
		/// Shared data for one form type; its values do not come from the content of any particular
		/// statement.
		/// </summary>
		string FormCode { get; }

		string FormSystemCode { get; }

		string SchemaVersion { get; }

		DateTime ValidSince { get; }

		string CompanyProfile { get; }

		string DisplayName { get; }

		string Description { get; }

		string XmlSchemaDocumentMain { get; }


		string GetXmlSchemaFile(object obj);

		XmlDocument GetXmlSchemaDocument(object obj);

		XmlDocument GetXmlSchemaDocument(string schemaName);

		/// <summary>
		/// Factory methods for new forms of this type, either empty or loaded from XML.
		/// </summary>
		IFinancialStatementForm CreateEmptyForm(string customName);

		IFinancialStatementForm CreateForm(string customName, XmlDocument xml);

	}



}
