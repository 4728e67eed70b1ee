using System.Collections.Generic;
using eDeklaracje.Entities;

namespace eDeklaracje.DataAccess.Contracts
{
    /// <summary>
    /// Stores named settings, of the whole program (taxpayer id null) or of one taxpayer.
    /// </summary>
    public interface IGlobalPropertiesRepository
    {
        void Add(GlobalProperty property);
        void Edit(GlobalProperty property);
        void Delete(int id);
        GlobalProperty GetGlobalPropertyById(int id);
        GlobalProperty GetGlobalPropertyPropertyByName(int? taxPayerId, string name);
        List<GlobalProperty> GetAll(int? taxPayerId);
    }
}
