/*
 * Exposes the eDeklaracje database tables to LINQ to SQL. The context maps its entity classes
 * through attributes and hands out one typed Table per DTO class. Repositories query, insert or
 * delete rows through these tables and then call SubmitChanges on the same context, so one context
 * instance tracks all of their changes.
 */
namespace eDeklaracje.DataAccess.LinqImplementation.DataModel
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using eDeklaracje.DataAccess.LinqImplementation.Properties;
    
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="eDeklaracje")]
	public class eDeklaracjeDataContext : System.Data.Linq.DataContext
	{
        /// <summary>
        /// Shared by every instance built without an explicit mapping source, so the
        /// attribute-based model is reused rather than rebuilt for each new context.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

		
		/// <summary>
		/// Takes its connection string from the eDeklaracjeConnectionString1 application setting;
		/// the other two connection-string settings are not used here.
		/// </summary>
		public eDeklaracjeDataContext() : 
				base(Settings.Default.eDeklaracjeConnectionString1, mappingSource)
		{

        }

        /// <summary>
        /// The caller supplies the connection string, bypassing the application settings.
        /// </summary>
        public eDeklaracjeDataContext(string connection) :
            base(connection, mappingSource)
        {
        	
        }
        /// <summary>
        /// Works over a connection object the caller already owns, instead of building one from a
        /// string.
        /// </summary>
        public eDeklaracjeDataContext(System.Data.IDbConnection connection) :
            base(connection, mappingSource)
        {

        }
        /// <summary>
        /// Lets the caller replace the shared attribute mapping with its own mapping source.
        /// </summary>
        public eDeklaracjeDataContext(string connection, MappingSource mappingSource) :
            base(connection, mappingSource)
        {

        }
        
        public eDeklaracjeDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) :
            base(connection, mappingSource)
        {

        }

        /// <summary>
        /// Each table property is a thin wrapper over GetTable, so every table returned belongs to
        /// this context and its change tracking.
        /// </summary>
        public System.Data.Linq.Table<TaxDeclarationDto> TaxDeclarationDtos
        {
            get
            {
                return this.GetTable<TaxDeclarationDto>();
            }
        }
		
		public System.Data.Linq.Table<TaxPayerDto> TaxPayerDtos
		{
			get
			{
				return this.GetTable<TaxPayerDto>();
			}
		}
		
		public System.Data.Linq.Table<TaxDeclarationFormDefaultsDto> TaxDeclarationFormDefaultsDtos
		{
			get
			{
				return this.GetTable<TaxDeclarationFormDefaultsDto>();
			}
		}
		
		public System.Data.Linq.Table<SigningAuthorizedPeapleDto> SigningAuthorizedPeapleDtos
		{
			get
			{
				return this.GetTable<SigningAuthorizedPeapleDto>();
			}
		}
		
		public System.Data.Linq.Table<JpkDocumentDto> JpkDocumentDtos
		{
			get
			{
				return this.GetTable<JpkDocumentDto>();
			}
		}
		
		public System.Data.Linq.Table<EPuapDocumentDto> EPuapDocumentDtos
		{
			get
			{
				return this.GetTable<EPuapDocumentDto>();
			}
		}
		
		public System.Data.Linq.Table<FinancialStatementDto> FinancialStatementDtos
		{
			get
			{
				return this.GetTable<FinancialStatementDto>();
			}
		}
		
		public System.Data.Linq.Table<FinancialStatementSignatureDto> FinancialStatementSignatureDtos
		{
			get
			{
				return this.GetTable<FinancialStatementSignatureDto>();
			}
		}
		
		public System.Data.Linq.Table<EPuapMailboxDto> EPuapMailboxDtos
		{
			get
			{
				return this.GetTable<EPuapMailboxDto>();
			}
		}
		
		public System.Data.Linq.Table<FenvoFenDocumentDto> FenvoFenDocumentDtos
		{
			get
			{
				return this.GetTable<FenvoFenDocumentDto>();
			}
		}
		
		public System.Data.Linq.Table<GlobalPropertiesDto> GlobalPropertiesDtos
		{
			get
			{
				return this.GetTable<GlobalPropertiesDto>();
			}
		}
	}
}
