using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Models;
using MvcAjaxModel;
using Xunit;

namespace Tests
{
    // Runs against the site that test.sh starts, and against its database.
    public class SiteTests
    {
        /// <summary>
        /// Redirects are turned off so that DefaultPageRedirectsToHome sees the 302 and its
        /// Location header rather than the page it points to.
        /// </summary>
        private static readonly HttpClient client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = new Uri("http://127.0.0.1:8080") };

        private static string Get(string path)
        {
            // Blocks on Result, so a request that fails surfaces as an exception inside the
            // calling test.
            HttpResponseMessage response = client.GetAsync(path).Result;
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return response.Content.ReadAsStringAsync().Result;
        }

        [Fact]
        public void DefaultPageRedirectsToHome()
        {
            HttpResponseMessage response = client.GetAsync("/Default.aspx").Result;
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            Assert.Equal("/Home", response.Headers.Location.OriginalString);
        }

        [Fact]
        public void HomeListsEverySeededCountry()
        {
            string page = Get("/Home");
            // Each fragment needs the quote that closes the value attribute to be followed
            // directly by the country name, so a value attribute followed by any other attribute
            // would fail to match.
            foreach (string option in new[] { "\"FR\">France", "\"DE\">Germany", "\"IT\">Italy", "\"IS\">Iceland" })
                Assert.Contains(option, page);
        }

        [Fact]
        public void UpdateCitiesListsOnlyThatCountrysCities()
        {
            string cities = Get("/Home/UpdateCities/FR");
            foreach (string city in new[] { "Paris", "Lyon", "Marseille" })
                Assert.Contains("<option>" + city + "</option>", cities);
            Assert.DoesNotContain("Berlin", cities);
            // Having no "<html" shows the response is a bare list for the script to insert, not a
            // full page rendered inside the master page.
            Assert.DoesNotContain("<html", cities);
        }

        [Theory]
        [InlineData("/Home/UpdateCities/XX")]
        [InlineData("/Home/UpdateCities")]
        public void UpdateCitiesWithUnknownOrMissingCodeGivesEmptyList(string path)
        {
            // Both an unknown code and a missing code must still answer 200 with a select element
            // that has no options.
            string cities = Get(path);
            Assert.Contains("<select", cities);
            Assert.DoesNotContain("<option", cities);
        }

        [Fact]
        public void HomePageScriptFetchesTheCitiesOfThePickedCountry()
        {
            string page = Get("/Home");
            Assert.Contains("onchange=\"showCities(this.value)\"", page);
            string open = "request.open(\"GET\", \"";
            // Takes the text from just after the first request.open("GET", " up to the next quote;
            // if the script held "/Home/UpdateCities/" + code, the url would be
            // "/Home/UpdateCities/" and the request below would go to "/Home/UpdateCities/DE".
            int start = page.IndexOf(open) + open.Length;
            string url = page.Substring(start, page.IndexOf('"', start) - start);
            Assert.Contains("<option>Berlin</option>", Get(url + "DE"));
        }

        [Theory]
        [InlineData("/Home/About", "<h1>About</h1>")]
        [InlineData("/New/Index/5", "<h1>New</h1>")]
        public void PageRendersInsideMasterPage(string path, string content)
        {
            string page = Get(path);
            Assert.Contains(content, page);
            // This link comes from the master page, so finding it shows the view was rendered
            // inside it.
            Assert.Contains("<a href=\"/Home/About\">About</a>", page);
        }

        [Fact]
        public void AddedCountryAndCityAreFoundThroughTheirRelationship()
        {
            // One random number serves as the country id, the city id and the code suffix, for
            // example 4821 gives code "T4821", so a rerun against the same database is unlikely to
            // collide with rows it already wrote.
            int id = new Random().Next(1000, 100000000);
            string code = "T" + id;
            using (DataCoreConnection db = new DataCoreConnection())
            {
                Country country = Country.CreateCountry(id, code);
                City city = City.CreateCity(id);
                city.Name = "Test city";
                city.Country = country;
                db.AddToCountry(country);
                db.AddToCity(city);
                db.SaveChanges();
            }
            // Single throws unless exactly one city is found for the new code, so this checks both
            // the count and the name.
            Assert.Equal("Test city", new Cities(code).CitiesForCountry.Single().Name);
            // Queries are written as SQL Server writes them, so Single runs in memory, not as TOP (2).
            using (DataCoreConnection db = new DataCoreConnection())
            {
                City city = db.City.Where(c => c.Id == id).ToList().Single();
                // The country is fetched through the relationship in this fresh context, which
                // checks the link from the city's side.
                city.CountryReference.Load();
                Assert.Equal(code, city.Country.Code);
            }
            using (DataCoreConnection db = new DataCoreConnection())
            {
                Country country = db.Country.Where(c => c.Code == code).ToList().Single();
                // Single checks that exactly one city belongs to the new country and that it is
                // the one added above.
                country.City.Load();
                Assert.Equal(id, country.City.Single().Id);
            }
        }
    }
}
