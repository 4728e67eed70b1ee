/*
 * Stores and loads tax payers through LINQ to SQL, copying only Id and Name between the TaxPayer
 * entity and the TaxPayerDto row. Each public method builds a fresh data context from the
 * connection type and string read at construction, runs its query or change, and submits. Delete
 * first asks the declaration repository whether the payer still has declarations. It then removes
 * the payer's form defaults and authorized signers through the other repositories before deleting
 * the payer row itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.DataAccess.Contracts;
using eDeklaracje.Entities;
using eDeklaracje.DataAccess.LinqImplementation.DataModel;
using eDeklaracje.Configurator;

namespace eDeklaracje.DataAccess.LinqImplementation
{
    public class TaxPayerRepository : ITaxPayerRepository
    {
        private readonly DatabaseConnectionType connectionType;
        private readonly string connectionString;
        private readonly TaxDeclarationRepository declarationRepository;
        private readonly TaxDeclarationFormDefaultsRepository declarationDefaultsReposiotry;
        private readonly SigningAuthorizedPeopleRepository signingAuthorizedPeopleRepository;
        /// <summary>
        /// Configuration is read once here, so a later connection change does not reach an existing
        /// instance.
        /// </summary>
        public TaxPayerRepository()
        {
            Configuration conf = Configurator.Configurator.GetCurrentConfiguration();
            connectionType = conf.DatabaseConnectionType;
            connectionString = conf.ConnectionString;

            declarationRepository = new TaxDeclarationRepository();
            declarationDefaultsReposiotry = new TaxDeclarationFormDefaultsRepository();
            signingAuthorizedPeopleRepository = new SigningAuthorizedPeopleRepository();
        }
        #region ITaxPayerRepository Members

        public void Add(TaxPayer taxPayer)
        {
            eDeklaracjeDataContext dataContext = Helper.GetDataContext(connectionType, connectionString);

            TaxPayerDto taxPayerDto = GetTaxPayerDto(taxPayer);

            dataContext.TaxPayerDtos.InsertOnSubmit(taxPayerDto);
            dataContext.SubmitChanges();

            // Copies the Id back only after SubmitChanges, because that is when LINQ to SQL fills
            // in any key the mapping sets on insert.
            taxPayer.Id = taxPayerDto.Id;
        }

        public void Edit(TaxPayer taxPayer)
        {
            eDeklaracjeDataContext dataContext = Helper.GetDataContext(connectionType, connectionString);

            // Single throws when no row or more than one row matches. Only Name is copied, so any
            // other columns keep their stored values.
            TaxPayerDto taxPayerDto = dataContext.TaxPayerDtos.Where(x => x.Id == taxPayer.Id).Single();

            taxPayerDto.Name = taxPayer.Name;

            dataContext.SubmitChanges();
        }

        public TaxPayer GetTaxPayerById(int id)
        {
            eDeklaracjeDataContext dataContext = Helper.GetDataContext(connectionType, connectionString);

            // SingleOrDefault yields null rather than throwing when no row has this id.
            TaxPayerDto taxPayerDto = dataContext.TaxPayerDtos.Where(x => x.Id == id).SingleOrDefault();

            return GetTaxPayer(taxPayerDto);
        }

        public TaxPayer[] GetTaxPayerByName(string name)
        {
            eDeklaracjeDataContext dataContext = Helper.GetDataContext(connectionType, connectionString);

            // Matches the name exactly and returns every hit; an empty array means no payer has
            // that name.
            return dataContext.TaxPayerDtos.Where(x => x.Name == name).Select(x => GetTaxPayer(x)).ToArray();
        }


        public void Update(TaxPayer taxPayer)
        {
            eDeklaracjeDataContext dataContext = Helper.GetDataContext(connectionType, connectionString);

            TaxPayerDto taxPayerDto = GetTaxPayerDto(taxPayer);

            // Attaching makes this context track a DTO that it did not load itself.
            dataContext.TaxPayerDtos.Attach(taxPayerDto);
            // KeepCurrentValues loads the database row as the original values but keeps the DTO's
            // values as current. SubmitChanges therefore sees the differences and writes them as
            // an UPDATE.
            dataContext.Refresh(System.Data.Linq.RefreshMode.KeepCurrentValues, taxPayerDto);
            dataContext.SubmitChanges();
        }

        public void Delete(int id)
        {
            // Refuses the delete before anything is removed, so a payer with even one declaration
            // is left fully intact.
            if (declarationRepository.GetTaxDeclarationCountForTaxPayer(id) > 0)
                throw new ArgumentException("Istnieją deklaracje");
            // Dependent defaults and signers are removed before the payer row itself.
            declarationDefaultsReposiotry.DeleteAllDefaultValues(id);

            foreach (var person in signingAuthorizedPeopleRepository.GetAll(id))
            {
                signingAuthorizedPeopleRepository.Delete(person.Id);
            }
            eDeklaracjeDataContext dataContext = Helper.GetDataContext(connectionType, connectionString);
            TaxPayerDto taxPayerDto = dataContext.TaxPayerDtos.Where(x => x.Id == id).SingleOrDefault();
            dataContext.TaxPayerDtos.DeleteOnSubmit(taxPayerDto);
            dataContext.SubmitChanges();

        }

        public List<TaxPayer> GetAll()
        {
            eDeklaracjeDataContext dataContext = Helper.GetDataContext(connectionType, connectionString);

            List<TaxPayer> taxPayers = new List<TaxPayer>();
            
            // ToList runs the ordered query once and materializes the rows before the entities are
            // built.
            foreach (var taxPayerDto in dataContext.TaxPayerDtos.OrderBy( p => p.Name ).ToList())
                taxPayers.Add(GetTaxPayer(taxPayerDto));
            
            return taxPayers;
        }
        public int GetTaxPayerCount()
        {
            eDeklaracjeDataContext dataContext = Helper.GetDataContext(connectionType, connectionString);
            // Count runs as a single count query in the database, without loading any rows.
            return dataContext.TaxPayerDtos.Count();
        }
        #endregion
        private static TaxPayer GetTaxPayer(TaxPayerDto taxPayerDto)
        {
            return new TaxPayer { Id = taxPayerDto.Id, Name = taxPayerDto.Name };
        }
        private static TaxPayerDto GetTaxPayerDto(TaxPayer taxPayer)
        {
            return new TaxPayerDto { Id = taxPayer.Id, Name = taxPayer.Name };
        }
    }
}
