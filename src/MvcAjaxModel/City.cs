/*
 * Entity Framework entity for a city, tracked by an ObjectContext. Each scalar setter reports the
 * change before and after storing the value, so the context can record it. The link to a country
 * is not kept in a field. It goes through the relationship manager under the FK_City_Country
 * association.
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
    [EdmEntityTypeAttribute(NamespaceName = "MvcAjaxModel", Name = "City")]
    public partial class City : EntityObject
    {

        /// <summary>
        /// Sets only the key Id. Name and Country stay null until they are assigned or loaded.
        /// </summary>
        public static City CreateCity(int ID)
        {
            City city = new City();
            city.Id = ID;
            return city;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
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
                // The true argument allows null, so a city may have no name.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private string _Name;

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("MvcAjaxModel", "FK_City_Country", "Country")]
        [Browsable(false)]
        public Country Country
        {
            get
            {
                // Returns null when no country is related or the reference has not been loaded
                // yet.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("MvcAjaxModel.FK_City_Country", "Country").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("MvcAjaxModel.FK_City_Country", "Country").Value = value;
            }
        }

        [Browsable(false)]
        [DataMember()]
        public EntityReference<Country> CountryReference
        {
            get
            {
                // Returns the reference object itself, so callers can check whether it is loaded
                // or load it explicitly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("MvcAjaxModel.FK_City_Country", "Country");
            }
            set
            {
                // A null assignment is ignored, and the existing reference is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Country>("MvcAjaxModel.FK_City_Country", "Country", value);
                }
            }
        }

    }

}
