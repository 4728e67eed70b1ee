using System.Collections.Generic;
using eDeklaracje.Entities;

namespace eDeklaracje.DataAccess.Contracts
{
    /// <summary>
    /// Stores the people authorised to sign for a taxpayer, one of them selected.
    /// </summary>
    public interface ISigningAuthorizedPeopleRepository
    {
        void Add(SigningAuthorizedPerson person);
        void Edit(SigningAuthorizedPerson person);
        void SetSelected(int taxPayerId, SigningAuthorizedPerson person);
        SigningAuthorizedPerson GetSelected(int taxPayerId);
        SigningAuthorizedPerson GetSigningAuthorizedPersonById(int id);
        void Delete(int id);
        List<SigningAuthorizedPerson> GetAll(int taxPayerId);
    }
}
