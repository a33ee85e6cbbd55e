/*
 * Declares the WCF contract for searching, updating and deleting Customer entities.
 */
using System.ServiceModel;

namespace RentAWorker.Business.Interfaces
{
    [ServiceContract]
    public interface IManageCustomerService
    {
        [OperationContract]
        RentAWorker.Desktop.Entities.Customer[] GetCustomers(string nameSearchString);

        [OperationContract]
        void UpdateCustomer(RentAWorker.Desktop.Entities.Customer customer);

        /// <summary>
        /// Takes only the int id, whereas UpdateCustomer receives a whole entity.
        /// </summary>
        [OperationContract]
        void DeleteCustomer(int customerId);
    }
}
