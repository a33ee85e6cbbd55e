// Stand-in for the backend behind the WCF clients, which can't be had: one ServiceHost on basicHttpBinding
// serving the customer services and the reference data service from an in-memory store.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using RentAWorker.Business.Interfaces;
using RentAWorker.Desktop.Entities;

namespace Server
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class BackendService : ICustomerService, IManageCustomerService, IReferenceDataService
    {
        private readonly Dictionary<int, Customer> customers = new Dictionary<int, Customer>();
        private readonly Dictionary<Guid, int> customerIDsOfUsers = new Dictionary<Guid, int>();
        private readonly string[] machineStates = { "In Ordnung", "In Reparatur", "Defekt", "Ausgemustert" };
        private int lastCustomerID;

        /// <summary>
        /// Serves the three services at baseAddress followed by CustomerService, ManageCustomerService and
        /// ReferenceDataService.
        /// </summary>
        public static ServiceHost Open(string baseAddress)
        {
            ServiceHost host = new ServiceHost(new BackendService(), new Uri(baseAddress));
            host.AddServiceEndpoint(typeof(ICustomerService), new BasicHttpBinding(), "CustomerService");
            host.AddServiceEndpoint(typeof(IManageCustomerService), new BasicHttpBinding(), "ManageCustomerService");
            host.AddServiceEndpoint(typeof(IReferenceDataService), new BasicHttpBinding(), "ReferenceDataService");
            host.Open();
            return host;
        }

        static void Main()
        {
            string baseAddress = ConfigurationManager.AppSettings["BaseAddress"];
            using (Open(baseAddress))
            {
                Console.WriteLine("Serving at {0} until stopped.", baseAddress);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        #region ICustomerService Members

        public int RegisterNewCustomer(Guid membershipId, string companyName)
        {
            int customerID = ++lastCustomerID;
            customers[customerID] = new Customer { CustomerID = customerID, Name = companyName };
            customerIDsOfUsers[membershipId] = customerID;
            return customerID;
        }

        public Customer GetCustomer(int id)
        {
            Customer customer;
            customers.TryGetValue(id, out customer);
            return customer;
        }

        public int GetCustomerForUser(Guid membershipId)
        {
            int customerID;
            customerIDsOfUsers.TryGetValue(membershipId, out customerID);
            return customerID;
        }

        #endregion

        #region IManageCustomerService Members

        public Customer[] GetCustomers(string nameSearchString)
        {
            return customers.Values.Where(customer => customer.Name.Contains(nameSearchString)).ToArray();
        }

        public void UpdateCustomer(Customer customer)
        {
            if (customers.ContainsKey(customer.CustomerID))
            {
                customers[customer.CustomerID] = customer;
            }
        }

        public void DeleteCustomer(int customerId)
        {
            customers.Remove(customerId);
            foreach (Guid membershipId in customerIDsOfUsers.Where(user => user.Value == customerId).Select(user => user.Key).ToList())
            {
                customerIDsOfUsers.Remove(membershipId);
            }
        }

        #endregion

        #region IReferenceDataService Members

        public Location[] GetLocations()
        {
            return new[] { "Wien", "Innsbruck", "Graz" }.Select((name, index) => new Location { LocationID = (short)(index + 1), LocationName = name }).ToArray();
        }

        public MachineType[] GetMachineTypes()
        {
            return new[] { "Hammer", "Bagger" }.Select((name, index) => new MachineType { MachineTypeID = (short)(index + 1), MachineTypeName = name }).ToArray();
        }

        public RentalServiceState[] GetRentStates()
        {
            return new[] { "Requested", "Accepted", "Rejected", "Returned" }.Select((name, index) => new RentalServiceState { RentalServiceStateID = index + 1, RentalServiceStateName = name }).ToArray();
        }

        public string[] GetMachineStates(string prefix, int maxStates)
        {
            return machineStates.Where(state => state.StartsWith(prefix)).Take(maxStates).ToArray();
        }

        #endregion
    }
}
