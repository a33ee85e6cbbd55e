// Stand-in for the Composite Application Library (Prism 2) module contract: only what the modules call.
namespace Microsoft.Practices.Composite.Modularity
{
    public interface IModule
    {
        void Initialize();
    }
}
