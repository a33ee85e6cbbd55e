// Stand-in for the Composite Application Library (Prism 2) region contract: only what the modules call.
using System.Collections.ObjectModel;

namespace Microsoft.Practices.Composite.Regions
{
    public interface IRegion
    {
        string Name { get; }

        ReadOnlyObservableCollection<object> Views { get; }

        object ActiveView { get; }

        void Add(object view);

        void Remove(object view);

        void Activate(object view);
    }
}
