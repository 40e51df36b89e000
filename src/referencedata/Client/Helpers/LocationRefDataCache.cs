using System.Collections.Generic;
using AlneDex.Entities;
using Fenlalio.ReferenceData.Entities.Core;

namespace AlneDex.ReferenceData.Entities.Client.Helpers
{
    /// <summary>
    /// The stored locations, each with its ParentLocation chain, loaded once from LocationRefData.xml
    /// </summary>
    public class LocationRefDataCache
    {
        public static readonly LocationRefDataCache Instance = new LocationRefDataCache();

        /// <summary>
        /// The file is read once, when Instance is first used. A failed read surfaces as
        /// TypeInitializationException, and later changes to the file go unseen.
        /// </summary>
        private readonly List<LocationRefData> locations = EntityStore.Load<LocationRefData>();

        public LocationRefData Get(string code, int version, string norm)
        {
            return this.locations.Find(location => location.Code == code && location.Version == version && location.Norm == norm);
        }
    }
}
