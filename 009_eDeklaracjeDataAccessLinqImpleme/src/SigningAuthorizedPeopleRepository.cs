/*
 * Stores the people allowed to sign declarations for each taxpayer, and keeps track of which one
 * of them is selected. Each public method opens its own data context from connection settings read
 * once in the constructor. It maps between the entity and its database DTO through two private
 * copy methods. Add, SetSelected and Delete all adjust the selection flag, so that a taxpayer's
 * first person becomes selected and a deleted selected person is replaced by another of the same
 * taxpayer when one remains.
 */
using System;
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
    /// class responsible for storing authorized signing people 
    /// </summary>  
    public class SigningAuthorizedPeopleRepository : ISigningAuthorizedPeopleRepository
    {
        /// <summary>
        /// Connection type and string are taken from the current configuration when the repository
        /// is constructed, so later configuration changes do not reach an existing instance.
        /// </summary>
        private readonly DatabaseConnectionType connectionType;
        private readonly string connectionString;

        public SigningAuthorizedPeopleRepository()
        {
            var conf = Configurator.Configurator.GetCurrentConfiguration();
            connectionType = conf.DatabaseConnectionType;
            connectionString = conf.ConnectionString;

        }
        /// <summary>  
        /// Adding authorized signing person
        /// </summary>  
        /// <param name="person">SigningAuthorizedPerson</param>  
        public void Add(SigningAuthorizedPerson person)
        {

            var dataContext = Helper.GetDataContext(connectionType, connectionString);

            // When the taxpayer has no stored people yet, the new person is forced to be selected.
            // Otherwise the IsSelected value passed by the caller is stored as given.
            if (dataContext.SigningAuthorizedPeapleDtos.Where(p => p.TaxPayerId == person.TaxPayerId).Count() == 0)
            {
                person.IsSelected = true;
            }

            var personDto = GetSigningAuthorizedPersonDto(person);

            dataContext.SigningAuthorizedPeapleDtos.InsertOnSubmit(personDto);
            dataContext.SubmitChanges();

            // The Id is read back after SubmitChanges, so any key assigned during the insert is
            // copied onto the caller's object.
            person.Id = personDto.Id;
        }
        /// <summary>  
        /// Editing authorized signing person
        /// </summary>  
        /// <param name="person">SigningAuthorizedPerson</param>  
        public void Edit(SigningAuthorizedPerson person)
        {
            var dataContext = Helper.GetDataContext(connectionType, connectionString);

            // Single throws unless exactly one row has this Id.
            var personDto = dataContext.SigningAuthorizedPeapleDtos.Where(x => x.Id == person.Id).Single();

            // IsSelected is deliberately not copied here, so editing never changes which person is
            // selected; only Add, SetSelected and Delete do.
            personDto.Name = person.Name;
            personDto.Surname = person.Surname;
            personDto.Telephone = person.Telephone;
            personDto.PESEL = person.PESEL;
            personDto.TaxPayerId = person.TaxPayerId;

            dataContext.SubmitChanges();
        }
        /// <summary>  
        /// Setting authorized signing person as selected
        /// </summary>  
        /// <param name="taxPayerId">taxPayerId</param>  
        /// <param name="person">SigningAuthorizedPerson</param>  
        public void SetSelected(int taxPayerId, SigningAuthorizedPerson person)
        {
            var dataContext = Helper.GetDataContext(connectionType, connectionString);

            // Every currently selected row of the taxpayer is cleared first, so at most the one
            // row set below stays selected. Passing a null person leaves the taxpayer with no
            // selection.
            foreach (var personFromDb in dataContext.SigningAuthorizedPeapleDtos.Where(p => p.TaxPayerId == taxPayerId && p.IsSelected))
            {
                personFromDb.IsSelected = false;
            }

            if (person != null)
            {
                // The target row is looked up by Id alone, and the caller's object is updated to
                // match the stored flag.
                dataContext.SigningAuthorizedPeapleDtos.Where(p => p.Id == person.Id).FirstOrDefault().IsSelected = true;
                person.IsSelected = true;
            }

            // The cleared flags and the newly set flag are all written by this single
            // SubmitChanges inside the transaction scope, so they are stored together.
            using (TransactionScope transactionScope = new TransactionScope())
            {
                dataContext.SubmitChanges();
                transactionScope.Complete();
            }

        }
        /// <summary>  
        /// Getting selected person for given taxPayer
        /// </summary>  
        /// <param name="taxPayerId">taxPayerId</param>  
        /// <returns>SigningAuthorizedPerson</returns> 
        public SigningAuthorizedPerson GetSelected(int taxPayerId)
        {
            var dataContext = Helper.GetDataContext(connectionType, connectionString);

            // Returns null when the taxpayer has no selected row. If several rows are flagged,
            // FirstOrDefault returns whichever row the database yields first.
            var selectedPersonDto = dataContext.SigningAuthorizedPeapleDtos.Where(p => p.TaxPayerId == taxPayerId && p.IsSelected).FirstOrDefault();

            SigningAuthorizedPerson person =null;

            if (selectedPersonDto != null)
            {
                person= GetSigningAuthorizedPerson(selectedPersonDto);
            }

            return person;
        }
        /// <summary>  
        ///  Gets SigningAuthorizedPerson by given id
        /// </summary>  
        /// <param name="id">Id</param>  
        /// <returns>SigningAuthorizedPerson</returns>
        public SigningAuthorizedPerson GetSigningAuthorizedPersonById(int id)
        {
            var dataContext = Helper.GetDataContext(connectionType, connectionString);

            // SingleOrDefault throws if more than one row shares the Id.
            return GetSigningAuthorizedPerson(dataContext.SigningAuthorizedPeapleDtos.Where(x => x.Id == id).SingleOrDefault());
        }
        /// <summary>  
        ///  Deletes authorized signing person by given id
        /// </summary>  
        /// <param name="id">Id</param>
        public void Delete(int id)
        {
            var dataContext = Helper.GetDataContext(connectionType, connectionString);

            var personDto = dataContext.SigningAuthorizedPeapleDtos.Where(x => x.Id == id).SingleOrDefault();

            // When the selected person is removed, another person of the same taxpayer is flagged
            // in their place. No ordering is applied, so which one is chosen depends on the
            // database.
            if (personDto.IsSelected)
            {
                var personDtoToBeSelected = dataContext.SigningAuthorizedPeapleDtos.Where(p => p.TaxPayerId == personDto.TaxPayerId && p.Id != personDto.Id).FirstOrDefault();
                if (personDtoToBeSelected != null)
                {
                    personDtoToBeSelected.IsSelected = true;
                }
            }


            // The deletion and any new selection go out in the same SubmitChanges call.
            dataContext.SigningAuthorizedPeapleDtos.DeleteOnSubmit(personDto);
            dataContext.SubmitChanges();

        }
        /// <summary>  
        /// Gets all authorized signing people for given taxPayer
        /// </summary>  
        /// <param name="taxPayerId">taxPayerId</param>  
        /// <returns>List of SigningAuthorizedPerson </returns>
        public List<SigningAuthorizedPerson> GetAll(int taxPayerId)
        {
            var dataContext = Helper.GetDataContext(connectionType, connectionString);

            List<SigningAuthorizedPerson> returnedPeople = new List<SigningAuthorizedPerson>();
            // Results are ordered by surname, then by name. ToList materialises the query before
            // mapping, and a taxpayer with no rows yields an empty list.
            foreach (var personDto in dataContext.SigningAuthorizedPeapleDtos.Where(p => p.TaxPayerId == taxPayerId).OrderBy(p => p.Surname).ThenBy(p => p.Name).ToList())
            {
                returnedPeople.Add(GetSigningAuthorizedPerson(personDto));
            }
            return returnedPeople;
        }
        //private methods
        private static SigningAuthorizedPerson GetSigningAuthorizedPerson(SigningAuthorizedPeapleDto personDto)
        {
            // Copies the same seven fields as GetSigningAuthorizedPersonDto, in the opposite
            // direction.
            return new SigningAuthorizedPerson
            {
                Id = personDto.Id,
                TaxPayerId = personDto.TaxPayerId,
                Name = personDto.Name,
                Surname = personDto.Surname,
                PESEL = personDto.PESEL,
                Telephone = personDto.Telephone,
                IsSelected = personDto.IsSelected
            };
        }
        private static SigningAuthorizedPeapleDto GetSigningAuthorizedPersonDto(SigningAuthorizedPerson person)
        {
            return new SigningAuthorizedPeapleDto
            {
                Id = person.Id,
                TaxPayerId = person.TaxPayerId,
                Name = person.Name,
                Surname = person.Surname,
                PESEL = person.PESEL,
                Telephone = person.Telephone,
                IsSelected = person.IsSelected
            };
        }



    }
}
