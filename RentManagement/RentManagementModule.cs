/*
 * Registers this module's services and views with the Unity container, then resolves and runs the
 * ModuleController. The comm service interface maps to ModuleController with a
 * container-controlled lifetime, so resolves of that interface share one instance. The list and
 * return models and views get no lifetime manager, so each resolve builds new ones. This is what
 * gives the list one row model per rental.
 */
using Microsoft.Practices.Composite.Modularity;
using Unity;
using Unity.Lifetime;
using RentAWorker.Management.Infrastructure;
using RentAWorker.Management.Infrastructure.CommunicationServices;

namespace RentManagement
{
    public class RentManagementModule : IModule
    {
        IUnityContainer Container
        {
            get;
            set;
        }

        public RentManagementModule(IUnityContainer container)
        {
            this.Container = container;
        }

        public void Initialize()
        {
            // Runs before the controller is resolved, so the mappings exist by the time the
            // controller resolves list models.
            RegisterTypes();

            ModuleController ctrl = Container.Resolve<ModuleController>();
            ctrl.Run();
        }

        void RegisterTypes()
        {
            Container.RegisterType<IRentManagementCommService, ModuleController>(new ContainerControlledLifetimeManager());
            Container.RegisterType<RentsList.IRentsListPresentationModel, RentsList.RentsListPresentationModel>();
            Container.RegisterType<RentsList.IRentsListView, RentsList.RentsListView>();

            Container.RegisterType<RentReturn.IRentReturnPresentationModel, RentReturn.RentReturnPresentationModel>();
            Container.RegisterType<RentReturn.IRentReturnView, RentReturn.RentReturnView>();
        }
    }
}
