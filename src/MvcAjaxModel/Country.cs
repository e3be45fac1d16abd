/*
 * Entity Framework entity for a country, keyed by Code rather than Id. Id is a required, non-key
 * integer. Scalar setters report each change to the tracking context. The City property is the
 * many side of the FK_City_Country association, read through the relationship manager.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace MvcAjaxModel
{
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName = "MvcAjaxModel", Name = "Country")]
    public partial class Country : EntityObject
    {

        /// <summary>
        /// Sets both required values, Id and the key Code. Name stays null until assigned.
        /// </summary>
        public static Country CreateCountry(int ID, string code)
        {
            Country country = new Country();
            country.Id = ID;
            country.Code = code;
            return country;
        }

        [EdmScalarPropertyAttribute(IsNullable = false)]
        [DataMember()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                ReportPropertyChanging("Id");
                _Id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id");
            }
        }
        private int _Id;

        /// <summary>
        /// Code is the entity key, and the city lookup in StaticData filters on it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                ReportPropertyChanging("Code");
                // The false argument forbids null, so assigning a null Code throws instead of
                // storing it.
                _Code = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Code");
            }
        }
        private string _Code;

        [EdmScalarPropertyAttribute()]
        [DataMember()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private string _Name;

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("MvcAjaxModel", "FK_City_Country", "City")]
        [Browsable(false)]
        public EntityCollection<City> City
        {
            get
            {
                // Returns the live related collection, which is empty until its cities are loaded
                // or added.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<City>("MvcAjaxModel.FK_City_Country", "City");
            }
            set
            {
                // A null assignment is ignored, leaving the current collection in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<City>("MvcAjaxModel.FK_City_Country", "City", value);
                }
            }
        }

    }

}
