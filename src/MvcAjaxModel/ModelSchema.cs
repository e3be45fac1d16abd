using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects.DataClasses;
using MvcAjaxModel;

// Lets Entity Framework load the EntityObject classes of this assembly and their relationship.
[assembly: EdmSchema]
[assembly: EdmRelationship("MvcAjaxModel", "FK_City_Country", "Country", RelationshipMultiplicity.ZeroOrOne, typeof(Country), "City", RelationshipMultiplicity.Many, typeof(City))]
