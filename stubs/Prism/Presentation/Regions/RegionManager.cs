// Stand-in for the Composite Application Library (Prism 2) region manager: regions by name.
using System.Collections;
using System.Collections.Generic;
using Microsoft.Practices.Composite.Regions;

namespace Microsoft.Practices.Composite.Presentation.Regions
{
    public class RegionManager : IRegionManager
    {
        public RegionManager()
        {
            Regions = new RegionCollection();
        }

        public IRegionCollection Regions { get; private set; }

        public void AddToRegion(string regionName, object view)
        {
            Regions[regionName].Add(view);
        }

        private class RegionCollection : IRegionCollection
        {
            private readonly Dictionary<string, IRegion> regions = new Dictionary<string, IRegion>();

            public IRegion this[string regionName]
            {
                get { return regions[regionName]; }
            }

            public void Add(IRegion region)
            {
                // Here a region whose name is already registered replaces the old one, where
                // Prism's region collection throws an ArgumentException instead.
                regions[region.Name] = region;
            }

            public IEnumerator<IRegion> GetEnumerator()
            {
                return regions.Values.GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
    }
}
