/*
 * Stores default form field values for each taxpayer and declaration type, where the type key also
 * includes a version. SetDefaultValues replaces the whole stored set for one key inside a
 * transaction. GetDefaultValues reads the set back under a key built the same way, and
 * DeleteAllDefaultValues removes a taxpayer's defaults for all types. Each method opens and
 * disposes its own data context from connection settings read in the constructor.
 */
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.Entities;
using System.Transactions;
using eDeklaracje.DataAccess.LinqImplementation.DataModel;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Configurator;

namespace eDeklaracje.DataAccess.LinqImplementation
{
    /// <summary>  
    /// class responsible for storing default values in tax declaration forms
    /// </summary>  
    public class TaxDeclarationFormDefaultsRepository : ITaxDeclarationFormDefaultsRepository
    {
        /// <summary>
        /// Read once from the current configuration in the constructor and used by every method to
        /// create a fresh data context.
        /// </summary>
        private readonly DatabaseConnectionType connectionType;
        private readonly string connectionString;

        public TaxDeclarationFormDefaultsRepository()
        {
            var conf = Configurator.Configurator.GetCurrentConfiguration();
            connectionType = conf.DatabaseConnectionType;
            connectionString = conf.ConnectionString;

        }
        /// <summary>  
        /// Setting default values for tax declaration forms for given tax payer
        /// </summary>  
        /// <param name="taxPayerId">taxPayerId</param>  
        /// <param name="taxDeclarationType">taxDeclarationType</param>  
        /// <param name="defaultFields">TaxDeclarationFormField objects</param>  
        public void SetDefaultValues(int taxPayerId, string taxDeclarationType, int taxDeclarationTypeVersion, IEnumerable<TaxDeclarationFormField> defaultFields)
        {

            // The stored key is the type name alone for version 1, and otherwise the name plus ";"
            // and the version. For example, type "ABC" with version 1 gives "ABC", and with
            // version 3 gives "ABC;3". GetDefaultValues must build the key identically or it would
            // not find these rows.
            var taxDeclarationTypeWithVersion = taxDeclarationType + (taxDeclarationTypeVersion == 1 ? "" : ";" + taxDeclarationTypeVersion);

            using (eDeklaracjeDataContext dataContext = Helper.GetDataContext(connectionType, connectionString))
            {
                // The scope covers both the delete and the insert submits. If anything fails
                // before Complete, the old defaults are not lost without the new ones being
                // stored.
                using (TransactionScope transactionScope = new TransactionScope())
                {
                    var currentDefaultValues = dataContext.TaxDeclarationFormDefaultsDtos.Where(
                        defaultValue => defaultValue.TaxPayerId == taxPayerId && defaultValue.TaxDeclarationType == taxDeclarationTypeWithVersion);

                    dataContext.TaxDeclarationFormDefaultsDtos.DeleteAllOnSubmit(currentDefaultValues);
                    // The old rows are submitted for deletion before any new rows are queued, so
                    // re-saving the same field names replaces them rather than adding to them.
                    dataContext.SubmitChanges();

                    // An empty defaultFields simply leaves the key with no defaults after the
                    // delete.
                    foreach (var formField in defaultFields)
                    {
                        var defaultFieldDto = GetTaxDeclarationFormDefaultsDto(formField, taxDeclarationTypeWithVersion, taxPayerId);
                        dataContext.TaxDeclarationFormDefaultsDtos.InsertOnSubmit(defaultFieldDto);
                    }

                    dataContext.SubmitChanges();
                    // Without Complete, disposing the scope rolls back both submits.
                    transactionScope.Complete();
                }
            }
        }
        /// <summary>  
        /// Getting default values for tax declaration forms for given tax payer and tax declaration type
        /// </summary>  
        /// <param name="taxPayerId">taxPayerId</param>  
        /// <param name="taxDeclarationType">taxDeclarationType</param>  
        /// <returns>List of TaxDeclarationFormField objects </returns>
        public List<TaxDeclarationFormField> GetDefaultValues(int taxPayerId, string taxDeclarationType, int taxDeclarationTypeVersion)
        {

            // Same key format as in SetDefaultValues, for example "ABC;3" for version 3.
            var taxDeclarationTypeWithVersion = taxDeclarationType + (taxDeclarationTypeVersion == 1 ? "" : ";" + taxDeclarationTypeVersion);

            List<TaxDeclarationFormField> defaultFields = new List<TaxDeclarationFormField>();

            using (eDeklaracjeDataContext dataContext = Helper.GetDataContext(connectionType, connectionString))
            {
                // The query is enumerated inside the using block because the context is disposed
                // afterwards. No ordering is applied, and an unknown key returns an empty list.
                foreach (var defaultField in dataContext.TaxDeclarationFormDefaultsDtos.Where(defaultField => defaultField.TaxPayerId == taxPayerId && defaultField.TaxDeclarationType == taxDeclarationTypeWithVersion))
                {
                    defaultFields.Add(GetFormField(defaultField));
                }
            }
            return defaultFields;
        }
        /// <summary>  
        /// Deletes default values for tax declaration forms for given tax payer
        /// </summary>  
        /// <param name="taxPayerId">taxPayerId</param> 
        public void DeleteAllDefaultValues(int taxPayerId)
        {
            using (eDeklaracjeDataContext dataContext = Helper.GetDataContext(connectionType, connectionString))
            {
                // Matches every declaration type and version of the taxpayer, not just one key.
                var fieldsToDelete = dataContext.TaxDeclarationFormDefaultsDtos.Where(f => f.TaxPayerId == taxPayerId);

                dataContext.TaxDeclarationFormDefaultsDtos.DeleteAllOnSubmit(fieldsToDelete);
                dataContext.SubmitChanges();
            }
        }
        //private methods 
        private static TaxDeclarationFormField GetFormField(TaxDeclarationFormDefaultsDto defaultFieldDto)
        {
            // Only the field name and value are carried back, because the taxpayer and type are
            // already known to the caller.
            return new TaxDeclarationFormField
            {
                FieldName = defaultFieldDto.FieldName,
                Value = defaultFieldDto.DefaultValue
            };
        }
        /// <summary>
        /// The taxpayer and the versioned type key come from the method arguments, not from the
        /// form field.
        /// </summary>
        private static TaxDeclarationFormDefaultsDto GetTaxDeclarationFormDefaultsDto(TaxDeclarationFormField formField, string taxDeclarationType, int taxPayerId)
        {
            return new TaxDeclarationFormDefaultsDto
            {
                DefaultValue = formField.Value,
                FieldName = formField.FieldName,
                TaxPayerId = taxPayerId,
                TaxDeclarationType = taxDeclarationType
            };
        }


    }
}
