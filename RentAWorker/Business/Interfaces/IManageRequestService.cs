/*
 * Declares the WCF contract that lists RentalService entities filtered by a status string and
 * approves or rejects one by its int id.
 */
using System.ServiceModel;

namespace RentAWorker.Business.Interfaces
{
    [ServiceContract]
    public interface IManageRequestService
    {
        [OperationContract]
        RentAWorker.Desktop.Entities.RentalService[] GetRentalServicesForManager(string status);

        [OperationContract]
        void ApproveRentalService(int rentalServiceId);

        [OperationContract]
        void RejectRentalService(int rentalServiceId);
    }
}
