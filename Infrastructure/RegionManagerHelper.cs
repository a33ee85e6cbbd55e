/*
 * Provides one helper that empties a region of all its views.
 */
using System.Collections.Generic;
using Microsoft.Practices.Composite.Regions;

namespace RentAWorker.Management.Infrastructure
{
    public static class RegionManagerHelper
    {
        /// <summary>
        /// Removes every view of the region.
        /// </summary>
        public static void Clear(IRegion region)
        {
            // Loops over a copy of the views, since removing items from the collection being
            // enumerated would throw.
            foreach (object view in new List<object>(region.Views))
            {
                region.Remove(view);
            }
        }
    }
}
