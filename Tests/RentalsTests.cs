/*
 * Drives the rent management module through its communication service, with doubles in place of
 * the WPF views. The constructor builds both regions, initializes the services and rent management
 * modules in a new container, and only then registers the view doubles. ShowRentsForCustomer
 * checks that a single list view is shown and active, and Rows reads the return rows from
 * RentalList. RentCommands.ConfirmAllCommand is static and shared by both tests, so each test
 * leaves it with no registered commands.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Composite.Regions;
using RentAWorker.Management.Infrastructure.CommunicationServices;
using RentManagement;
using RentReturn;
using RentsList;
using Services;
using Unity;
using Xunit;

namespace Tests
{
    public class RentalsTests
    {
        class RentsListViewDouble : IRentsListView
        {
            public IRentsListPresentationModel Model { get; set; }
        }

        class RentReturnViewDouble : IRentReturnView
        {
            public IRentReturnPresentationModel Model { get; set; }
        }

        readonly RegionManager regionManager = new RegionManager();
        readonly IRentManagementCommService commService;

        public RentalsTests()
        {
            regionManager.Regions.Add(new Region("DetailsRegion"));
            regionManager.Regions.Add(new Region("RentalList"));
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IRegionManager>(regionManager);
            new ServicesModule(container).Initialize();
            new RentManagementModule(container).Initialize();
            // Registered after Initialize, so Unity resolves these doubles even if a module mapped
            // the same view interfaces, because a later mapping replaces an earlier one.
            container.RegisterType<IRentsListView, RentsListViewDouble>();
            container.RegisterType<IRentReturnView, RentReturnViewDouble>();
            commService = container.Resolve<IRentManagementCommService>();
        }

        RentsListPresentationModel ShowRentsForCustomer(int customerID)
        {
            commService.ShowRentsForCustomer(customerID);
            IRegion detailsRegion = regionManager.Regions["DetailsRegion"];
            // The list view must be the only view in DetailsRegion and also the active one.
            IRentsListView view = (IRentsListView)Assert.Single(detailsRegion.Views);
            Assert.Same(view, detailsRegion.ActiveView);
            return (RentsListPresentationModel)view.Model;
        }

        List<RentReturnPresentationModel> Rows()
        {
            // Casts each row view to its concrete model, keeping the order of the region's views.
            return regionManager.Regions["RentalList"].Views.Select(view => (RentReturnPresentationModel)((IRentReturnView)view).Model).ToList();
        }

        [Fact]
        public void RentalsOfACustomerAreListedAndAllConfirmedOnceDecided()
        {
            RentsListPresentationModel rentsList = ShowRentsForCustomer(7);
            Assert.Equal("Rentals for Customer 7", rentsList.HeaderInfo);

            rentsList.SearchCommand.Execute(null);
            List<RentReturnPresentationModel> rows = Rows();
            // The search for customer 7 yields two rows in this order, taken from the services
            // module's data.
            Assert.Equal(new[] { "Max der Baumeister", "Das Tolle Werkzeug" }, rows.Select(row => row.RentalService.Resource.Name));

            CompositeCommand confirmAll = RentCommands.ConfirmAllCommand;
            // The handler is attached after the search, so the notifications raised while the rows
            // registered their commands are not counted.
            int canExecuteChanges = 0;
            confirmAll.CanExecuteChanged += delegate { canExecuteChanges++; };
            Assert.False(confirmAll.CanExecute(null));
            // Deciding one row is not enough, because the composite needs every registered command
            // to be able to run.
            rows[0].ReturnedOK = true;
            Assert.False(confirmAll.CanExecute(null));
            rows[1].ReturnedRuined = true;
            Assert.True(confirmAll.CanExecute(null));
            // One notification for each decided row: ReturnedOK on row 0 and ReturnedRuined on row
            // 1 make two.
            Assert.Equal(2, canExecuteChanges);

            confirmAll.Execute(null);
            // Confirming all removes every row and unregisters its command, so with none left
            // CanExecute turns false.
            Assert.Empty(regionManager.Regions["RentalList"].Views);
            Assert.Empty(confirmAll.RegisteredCommands);
            Assert.False(confirmAll.CanExecute(null));
        }

        [Fact]
        public void RowConfirmsOnceDecidedAndSearchOrShowingAgainReplacesRowsAndList()
        {
            RentsListPresentationModel rentsList = ShowRentsForCustomer(7);
            rentsList.SearchCommand.Execute(null);
            RentReturnPresentationModel row = Rows()[0];
            // A new row is undecided, so its own confirm command cannot run.
            Assert.False(row.ConfirmCommand.CanExecute(null));
            row.ReturnedOK = true;
            row.ConfirmCommand.Execute(null);
            // Confirming one row removes only that row, and only the other row's command stays
            // registered.
            Assert.DoesNotContain(row, Rows());
            Assert.Single(RentCommands.ConfirmAllCommand.RegisteredCommands);

            rentsList.SearchCommand.Execute(null);
            // A second search rebuilds both rows, and the composite then holds exactly their
            // commands in row order, with none left from the earlier rows.
            Assert.Equal(2, Rows().Count);
            Assert.Equal(Rows().Select(newRow => newRow.ConfirmCommand), RentCommands.ConfirmAllCommand.RegisteredCommands);

            // Showing another customer creates a new list model and drops the old rows' commands
            // even before any search.
            RentsListPresentationModel secondList = ShowRentsForCustomer(8);
            Assert.NotSame(rentsList, secondList);
            Assert.Equal("Rentals for Customer 8", secondList.HeaderInfo);
            Assert.Empty(RentCommands.ConfirmAllCommand.RegisteredCommands);
        }
    }
}
