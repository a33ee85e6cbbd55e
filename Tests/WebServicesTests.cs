/*
 * Opens the backend host in the field initializer and closes it in Dispose. xUnit makes a new
 * instance for each test, so each test gets its own host and frees the port for the next one. The
 * first test initializes ServicesModule and then WebServicesModule, in the same order as the
 * shell's startup, and resolves the customer services from the container. The second test calls
 * the reference data client directly.
 */
using System;
using System.Linq;
using System.ServiceModel;
using RentAWorker.Business.Interfaces;
using RentAWorker.Desktop.Entities;
using Server;
using Services;
using Unity;
using WebServices;
using WebServices.ReferenceDataService;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The server stand-in is hosted at the address of the client endpoints in the tests' App.config.
    /// </summary>
    public class WebServicesTests : IDisposable
    {
        readonly ServiceHost host = BackendService.Open("http://localhost:8734/RentAWorker/");

        public void Dispose()
        {
            host.Close();
        }

        [Fact]
        public void CustomerServicesCallTheConfiguredServiceAfterWebServicesModule()
        {
            IUnityContainer container = new UnityContainer();
            container.Resolve<ServicesModule>().Initialize();
            container.Resolve<WebServicesModule>().Initialize();
            ICustomerService customerService = container.Resolve<ICustomerService>();

            // New GUIDs give each run fresh memberships; the two registrations must get distinct
            // IDs, and reading one back must return its name.
            int huber = customerService.RegisterNewCustomer(Guid.NewGuid(), "Baufirma Huber");
            int wagner = customerService.RegisterNewCustomer(Guid.NewGuid(), "Tischlerei Wagner");
            Assert.NotEqual(huber, wagner);
            Assert.Equal("Tischlerei Wagner", customerService.GetCustomer(wagner).Name);

            // Searching for "Huber" must find exactly one customer, the one just registered as
            // "Baufirma Huber", so the search matches part of a name.
            Customer found = Assert.Single(container.Resolve<IManageCustomerService>().GetCustomers("Huber"));
            Assert.Equal(huber, found.CustomerID);
            Assert.Equal("Baufirma Huber", found.Name);
        }

        [Fact]
        public void ReferenceDataServiceClientReturnsTheReferenceDataAndNarrowsMachineStatesByPrefixAndCount()
        {
            // The using block disposes the client, which closes its channel.
            using (ReferenceDataServiceClient reference = new ReferenceDataServiceClient())
            {
                Assert.Contains("Wien", reference.GetLocations().Select(location => location.LocationName));
                Assert.Contains("Bagger", reference.GetMachineTypes().Select(machineType => machineType.MachineTypeName));
                Assert.Contains("Accepted", reference.GetRentStates().Select(state => state.RentalServiceStateName));
                // States are filtered by prefix and capped by the count: with "In" and 5 both
                // matching states come back, and with 1 only the first.
                Assert.Equal(new[] { "In Ordnung", "In Reparatur" }, reference.GetMachineStates("In", 5));
                Assert.Equal(new[] { "In Ordnung" }, reference.GetMachineStates("In", 1));
            }
        }
    }
}
