/*
 * Declares the WCF contract for the customer side of renting: searching available resources,
 * requesting a rental service, and reading or changing a customer's rental services.
 */
using System.ServiceModel;

namespace RentAWorker.Business.Interfaces
{
    [ServiceContract]
    public interface IRentRequestService
    {
        [OperationContract]
        RentAWorker.Business.DTO.SearchResourceResponse SearchAvailableResources(RentAWorker.Business.DTO.SearchResourceRequest request);

        /// <summary>
        /// Every operation here except the search returns a RentalServiceResponse.
        /// </summary>
        [OperationContract]
        RentAWorker.Business.DTO.RentalServiceResponse RequestRentalService(RentAWorker.Business.DTO.RentalServiceRequest request);

        [OperationContract]
        RentAWorker.Business.DTO.RentalServiceResponse GetRentalServiceForCustomer(RentAWorker.Business.DTO.RentalServiceForCustomerRequest request);

        /// <summary>
        /// Differs from GetRentalServiceForCustomer only in its request type, and returns the same
        /// response type.
        /// </summary>
        [OperationContract]
        RentAWorker.Business.DTO.RentalServiceResponse GetRentalServicesForCustomer(RentAWorker.Business.DTO.RentalServicesForCustomerRequest request);
        
        [OperationContract]
        RentAWorker.Business.DTO.RentalServiceResponse ChangeRentalServiceForCustomer(RentAWorker.Business.DTO.RentalServiceChangeRequest request);
    }
}
