/*
 * When the module loader calls Initialize, this module registers the worker list view and
 * presentation model in the container, then resolves and runs ModuleController. The registrations
 * must come first, because the toolbar command later resolves the presentation model, whose
 * constructor needs IWorkerListView.
 */
using Microsoft.Practices.Composite.Modularity;
using Unity;

namespace WorkerManagement
{
    public class WorkerManagementModule : IModule
    {
        #region Properties

        private IUnityContainer Container { get; set; }

        #endregion

        #region Constructor

        public WorkerManagementModule(IUnityContainer container)
        {
            Container = container;
        }

        #endregion

        #region IModule Interface

        public void Initialize()
        {
            RegisterTypes();

            Container.Resolve<ModuleController>().Run();
        }

        #endregion

        #region Support Methods

        private void RegisterTypes()
        {
            // No lifetime manager is given, so every resolve creates a new instance.
            Container.RegisterType<WorkerList.IWorkerListView, WorkerList.WorkerListView>();
            Container.RegisterType<WorkerList.IWorkerListPresentationModel, WorkerList.WorkerListPresentationModel>();
        }

        #endregion
    }
}
