/*
 * Stores name/value settings in the GlobalPropertiesDtos table through LINQ to SQL. Each setting
 * belongs either to one taxpayer or, with a null TaxPayerId, to no taxpayer. The constructor reads
 * the connection type and string once from the current configuration. Every public method then
 * opens its own data context through Helper.GetDataContext, so no tracked rows carry over from one
 * call to the next. The two private mappers copy fields one by one between the GlobalProperty
 * entity and its DTO.
 */
namespace eDeklaracje.DataAccess.LinqImplementation
{
    using System.Collections.Generic;
    using System.Linq;

    using eDeklaracje.Configurator;
    using eDeklaracje.DataAccess.Contracts;
    using eDeklaracje.DataAccess.LinqImplementation.DataModel;
    using eDeklaracje.Entities;

    public class GlobalPropertiesRepository : IGlobalPropertiesRepository
    {
        private readonly DatabaseConnectionType connectionType;

        private readonly string connectionString;

        /// <summary>
        /// Configuration is read only here, so a later change to the current configuration reaches
        /// only repositories created after it.
        /// </summary>
        public GlobalPropertiesRepository()
        {
            var configuration = Configurator.GetCurrentConfiguration();
            this.connectionType = configuration.DatabaseConnectionType;
            this.connectionString = configuration.ConnectionString;
        }

        public void Add(GlobalProperty property)
        {
            var dataModel = Helper.GetDataContext(this.connectionType, this.connectionString);

            var globalPropertiesDto = GetGlobalPropertyDto(property);
            dataModel.GlobalPropertiesDtos.InsertOnSubmit(globalPropertiesDto);
            dataModel.SubmitChanges();
            // The Id is read from the DTO only after SubmitChanges, so any key value the insert
            // writes back reaches the caller's object.
            property.Id = globalPropertiesDto.Id;
        }

        public void Edit(GlobalProperty property)
        {
            var dataModel = Helper.GetDataContext(this.connectionType, this.connectionString);

            // Single throws when no row, or more than one row, has this Id, so the record must
            // already exist. Id only locates the row, while Name, Value and TaxPayerId are all
            // overwritten, including a change of owner.
            var globalPropertiesDto = dataModel.GlobalPropertiesDtos.Where(x => x.Id == property.Id).Single();
            globalPropertiesDto.Name = property.Name;
            globalPropertiesDto.Value = property.Value;
            globalPropertiesDto.TaxPayerId = property.TaxPayerId;
            dataModel.SubmitChanges();
        }

        public void Delete(int id)
        {
            // The row is looked up in this same context first, because LINQ to SQL's
            // DeleteOnSubmit works only on an entity that the context is tracking.
            var dataModel = Helper.GetDataContext(this.connectionType, this.connectionString);

            var globalPropertyDto = dataModel.GlobalPropertiesDtos.Where(x => x.Id == id).SingleOrDefault();
            dataModel.GlobalPropertiesDtos.DeleteOnSubmit(globalPropertyDto);
            dataModel.SubmitChanges();

        }

        public GlobalProperty GetGlobalPropertyById(int id)
        {
            var dataModel = Helper.GetDataContext(this.connectionType, this.connectionString);
            // For an unknown id SingleOrDefault gives null, and GetGlobalProperty passes that on,
            // so the caller receives null rather than an exception.
            return GetGlobalProperty(dataModel.GlobalPropertiesDtos.Where(x => x.Id == id).SingleOrDefault());
        }

        public GlobalProperty GetGlobalPropertyPropertyByName(int? taxPayerId, string name)
        {
            var dataModel = Helper.GetDataContext(this.connectionType, this.connectionString);
            // LINQ to SQL translates object.Equals with a null taxPayerId as IS NULL, so a null id
            // finds global settings. SingleOrDefault throws if the same name appears twice for one
            // owner.
            return GetGlobalProperty(dataModel.GlobalPropertiesDtos.Where(x => object.Equals(x.TaxPayerId, taxPayerId) && x.Name == name).SingleOrDefault());
        }

        public List<GlobalProperty> GetAll(int? taxPayerId)
        {
            var dataModel = Helper.GetDataContext(this.connectionType, this.connectionString);
            var list = new List<GlobalProperty>();
            // ToList runs the query once before any mapping. A null taxPayerId selects only the
            // settings owned by no taxpayer, not every row: GetAll(null) and GetAll(5) return
            // disjoint sets.
            foreach (var genericProperty in dataModel.GlobalPropertiesDtos.Where(p => object.Equals(p.TaxPayerId, taxPayerId)).ToList())
            {
                list.Add(GetGlobalProperty(genericProperty));
            }


            return list;
        }

        /// <summary>
        /// A null DTO maps to null, which is how lookups that find nothing return null.
        /// </summary>
        private static GlobalProperty GetGlobalProperty(GlobalPropertiesDto propertyDto)
        {
            GlobalProperty property = null;
            if (propertyDto != null)
            {
                property = new GlobalProperty();
                property.Id = propertyDto.Id;
                property.TaxPayerId = propertyDto.TaxPayerId;
                property.Name = propertyDto.Name;
                property.Value = propertyDto.Value;
            }
            return property;
        }

        /// <summary>
        /// Id is copied as well. For a new property it holds whatever value the caller set, and Add
        /// replaces it afterwards with the DTO's Id.
        /// </summary>
        private static GlobalPropertiesDto GetGlobalPropertyDto(GlobalProperty property)
        {
            GlobalPropertiesDto propertyDto = null;
            if (property != null)
            {
                propertyDto = new GlobalPropertiesDto();
                propertyDto.Id = property.Id;
                propertyDto.TaxPayerId = property.TaxPayerId;
                propertyDto.Name = property.Name;
                propertyDto.Value = property.Value;
            }
            return propertyDto;
        }
    }
}
