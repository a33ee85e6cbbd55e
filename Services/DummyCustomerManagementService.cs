/*
 * Answers the customer lookup and customer management interfaces with customer objects built in
 * memory on each call, so nothing is read from or written to any store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Business = RentAWorker.Business;
using Desktop = RentAWorker.Desktop;

namespace Services
{
    public class DummyCustomerManagementService : Business.Interfaces.IManageCustomerService, Business.Interfaces.ICustomerService
    {
        public Desktop.Entities.Customer[] GetCustomers(string nameSearchString)
        {
            List<Desktop.Entities.Customer> customers = new List<Desktop.Entities.Customer>();
            // The loop runs for i = 1 through 14, so every call returns exactly 14 customers with
            // ids 1 to 14, whatever the search string is.
            for (int i = 1; i < 15; i++)
            {
                Desktop.Entities.Customer c = new Desktop.Entities.Customer()
                {
                    CustomerID = i,
                    Name = string.Format("{0} {1}", nameSearchString, i),
                };

                customers.Add(c);

            }
            return customers.ToArray();
        }

        public void UpdateCustomer(Desktop.Entities.Customer customer)
        {
        }

        public void DeleteCustomer(int customerId)
        {
        }

        public int RegisterNewCustomer(Guid membershipId, string companyName)
        {
            return 0;
        }

        public Desktop.Entities.Customer GetCustomer(int id)
        {
            // A new customer is built on every call, so id 7 gives "Customer 7". No id is
            // rejected, including zero or negative ones.
            return new Desktop.Entities.Customer { CustomerID = id, Name = string.Format("Customer {0}", id), };
        }

        public int GetCustomerForUser(Guid membershipId)
        {
            return 0;
        }
    }
}
