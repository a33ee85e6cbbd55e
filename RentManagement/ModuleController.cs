/*
 * Shows a customer's rentals in the DetailsRegion. Each request resolves a new rents-list model,
 * clears the region and drops every command still held by the shared ConfirmAll composite. It then
 * adds the new view, initializes the model with the customer ID and activates the view. Run does
 * nothing.
 */
using System.Windows;
using Microsoft.Practices.Composite.Regions;
using Unity;
using RentsList;
using RentAWorker.Business.Interfaces;
using RentAWorker.Management.Infrastructure.CommunicationServices;
using RentAWorker.Management.Infrastructure;

namespace RentManagement
{
    public class ModuleController : IRentManagementCommService
    {
        IRegionManager RegionManager
        {
            get;
            set;
        }

        IUnityContainer Container
        {
            get;
            set;
        }

        public ModuleController(IUnityContainer container, IRegionManager regionManager)
        {
            this.Container = container;
            this.RegionManager = regionManager;
        }

        public void Run()
        {
        }

        #region IRentManagementCommService Members

        public void ShowRentsForCustomer(int customerID)
        {
            // The list model is registered without a lifetime manager, so each call gets a fresh
            // model and view.
            IRentsListPresentationModel presentationModel = Container.Resolve<IRentsListPresentationModel>();

            RegionManagerHelper.Clear(RegionManager.Regions["DetailsRegion"]);
            // The rows of the list it replaces leave ConfirmAll with it.
            while (RentCommands.ConfirmAllCommand.RegisteredCommands.Count > 0)
            {
                // Always removes the first entry, so the loop ends once the collection is empty
                // and never enumerates a list that is shrinking.
                RentCommands.ConfirmAllCommand.UnregisterCommand(RentCommands.ConfirmAllCommand.RegisteredCommands[0]);
            }
            RegionManager.Regions["DetailsRegion"].Add(presentationModel.View);

            presentationModel.Initialize(customerID);
            RegionManager.Regions["DetailsRegion"].Activate(presentationModel.View);
        }

        #endregion
    }
}
