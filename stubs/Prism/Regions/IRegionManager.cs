// Stand-in for the Composite Application Library (Prism 2) region manager contracts: only what the modules call.
using System.Collections.Generic;

namespace Microsoft.Practices.Composite.Regions
{
    public interface IRegionManager
    {
        IRegionCollection Regions { get; }

        void AddToRegion(string regionName, object view);
    }

    public interface IRegionCollection : IEnumerable<IRegion>
    {
        IRegion this[string regionName] { get; }

        /// <summary>
        /// A region replaces any region of the same name, so a view shown anew registers its regions again.
        /// </summary>
        void Add(IRegion region);
    }
}
