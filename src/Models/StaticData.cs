/*
 * Reads countries and cities through a DataCoreConnection context for the views to use. Each
 * property get opens a new context, runs the query and disposes the context, so no result is
 * cached.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using MvcAjaxModel;
using Models;

namespace Models
{
	public class StaticData
	{

		public List<Country> CountryList
		{
			get { return GetAllCountries(); }
		}

		private static List<Country> GetAllCountries()
		{
			using (DataCoreConnection db = new DataCoreConnection())
			{
				// Query all countries
				return db.Country.ToList();
			}
		}

	}

	public class Cities
	{

		private string countryCode;

		public Cities(string CountryCode)
		{
			countryCode = CountryCode;
		}

		public List<City> CitiesForCountry
		{
			get { return GetCitiesForCountry(countryCode); }
		}

		private List<City> GetCitiesForCountry(string CountryCode)
		{
			using (DataCoreConnection db = new DataCoreConnection())
			{
				// The filter runs in the database as a join on the related country's Code, and an
				// unknown code gives an empty list.
				return db.City.Where(c => c.Country.Code == CountryCode).ToList();
			}
		}

	}

}
