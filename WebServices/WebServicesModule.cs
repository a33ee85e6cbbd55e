/*
 * When the module initializes, it creates one WCF client for each of two service contracts and
 * registers it in the Unity container, so later resolves of either interface return that shared
 * object.
 */
using Microsoft.Practices.Composite.Modularity;
using Unity;
using RentAWorker.Business.Interfaces;
using WebServices.CustomerService;

namespace WebServices
{
    public class WebServicesModule : IModule
    {
        private IUnityContainer Container { get; set; }

        public WebServicesModule(IUnityContainer container)
        {
            Container = container;
        }

        public void Initialize()
        {
            RegisterTypes();
        }

        private void RegisterTypes()
        {
            // Registering an instance rather than a type means each consumer shares this single
            // client and its channel.
            Container.RegisterInstance<IManageCustomerService>(new ManageCustomerServiceClient());
            Container.RegisterInstance<ICustomerService>(new CustomerServiceClient());
        }
    }
}
