/*
 * Declares the WCF contract that registers a customer for a membership Guid and finds customers by
 * id or by that Guid.
 */
using System.ServiceModel;

namespace RentAWorker.Business.Interfaces
{
    [ServiceContract]
    public interface ICustomerService
    {
        [OperationContract]
        int RegisterNewCustomer(System.Guid membershipId, string companyName);

        [OperationContract]
        RentAWorker.Desktop.Entities.Customer GetCustomer(int id);

        /// <summary>
        /// Returns an int rather than a Customer entity, unlike GetCustomer.
        /// </summary>
        [OperationContract]
        int GetCustomerForUser(System.Guid membershipId);
    }
}
