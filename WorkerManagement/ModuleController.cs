/*
 * Adds a "Worker List" toolbar item to the shell and, when it is invoked, resolves a worker list
 * presentation model and shows its view in "MainRegion". Run resolves IExtendableShell from the
 * container, so the shell must be registered before Run is called.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Regions;
using Unity;
using RentAWorker.Management.Infrastructure;


namespace WorkerManagement
{
    public class ModuleController
    {
        #region Instance Variables

        private IRegionManager RegionManager { get; set; }
        private IUnityContainer Container { get; set; }

        #endregion

        #region Constructor

        public ModuleController(IUnityContainer container, IRegionManager regionManager)
        {
            Container = container;
            RegionManager = regionManager;
        }

        #endregion

        public void Run()
        {
            var shell = Container.Resolve<IExtendableShell>();
            shell.AddToolBarItem(this, "Worker List", null, new DelegateCommand<Object>(DisplayWorkerList));
            
        }

        #region Menu Event Handling

        private void DisplayWorkerList(Object nullparam)
        {
            var presenter = Container.Resolve<WorkerList.IWorkerListPresentationModel>();
            // With the registrations in WorkerManagementModule, each invocation resolves a new
            // model and view. The view is added to the region before Activate, because only a view
            // that is already in the region can be activated.
            RegionManager.AddToRegion("MainRegion", presenter.View);
            RegionManager.Regions["MainRegion"].Activate(presenter.View);
        }

        #endregion

    }
}
