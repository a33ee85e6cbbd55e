/*
 * Registers the in-memory service classes with the Unity container when the module is initialized,
 * so later resolutions of the business interfaces produce these classes.
 */
using Microsoft.Practices.Composite.Modularity;
using Unity;
using RentAWorker.Business.Interfaces;

namespace Services
{
    public class ServicesModule : IModule
    {
        private IUnityContainer Container { get; set; }

        public ServicesModule(IUnityContainer container)
        {
            Container = container;
        }

        public void Initialize()
        {
            RegisterTypes();
        }

        private void RegisterTypes()
        {
            Container.RegisterType<IManageResourceService, DummyResourceManagementService>();
            Container.RegisterType<IManageCustomerService, DummyCustomerManagementService>();
            // Both customer interfaces map to the same class through separate registrations, so
            // each resolution creates its own instance under Unity's default transient lifetime.
            Container.RegisterType<ICustomerService, DummyCustomerManagementService>();
            Container.RegisterType<IRentRequestService, DummyRentRequestService>();
        }
    }
}
