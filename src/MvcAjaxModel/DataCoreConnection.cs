/*
 * Object context for the model. The constructors choose the connection, and by default it reads
 * the DataCoreConnection named connection string. The City and Country properties each build their
 * query on first use and then reuse it. The AddTo methods register new entities with their entity
 * sets.
 */
using System.Data.Entity.Core.Objects;
using System.ComponentModel;

namespace MvcAjaxModel
{
    public partial class DataCoreConnection : ObjectContext
    {

        private ObjectQuery<City> _City;
        private ObjectQuery<Country> _Country;

        public DataCoreConnection()
            : base("name=DataCoreConnection", "DataCoreConnection")
        {
        }

        public DataCoreConnection(string connectionString)
            : base(connectionString, "DataCoreConnection")
        {
        }

        public DataCoreConnection(System.Data.Entity.Core.EntityClient.EntityConnection connection)
            : base(connection, "DataCoreConnection")
        {
        }

        [Browsable(false)]
        public ObjectQuery<City> City
        {
            get
            {
                // The query is created on the first read and the same instance is returned
                // afterwards, for the life of this context.
                if ((_City == null))
                {
                    _City = base.CreateQuery<City>("[City]");
                }
                return _City;
            }
        }

        [Browsable(false)]
        public ObjectQuery<Country> Country
        {
            get
            {
                if ((_Country == null))
                {
                    _Country = base.CreateQuery<Country>("[Country]");
                }
                return _Country;
            }
        }

        public void AddToCity(City city)
        {
            // The string must match the entity set name, or the add fails.
            base.AddObject("City", city);
        }


        public void AddToCountry(Country country)
        {
            base.AddObject("Country", country);
        }

    }

}
