// Stand-in for the maker's reference data entity Fenlalio.ReferenceData.Entities.Core.LocationRefData,
// which is not to be had here: a location and the location it belongs to.
namespace Fenlalio.ReferenceData.Entities.Core
{
    public class LocationRefData
    {
        public string Code { get; set; }
        public int Version { get; set; }
        public string Norm { get; set; }
        public int Level { get; set; }
        public string Description { get; set; }
        public LocationRefData ParentLocation { get; set; }
    }
}
