/*
 * Implements the rental request interface with responses assembled in memory. The search and
 * request calls return freshly constructed, empty response objects. The two per-customer lookups
 * return fixed rental services tagged with the caller's customer id, dated from the current time
 * and marked "Accepted". The change call reports success without reading its request. Nothing is
 * kept between calls, so each call produces new objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Business = RentAWorker.Business;
using Desktop = RentAWorker.Desktop;

namespace Services
{
    public class DummyRentRequestService : Business.Interfaces.IRentRequestService
    {
        #region IRentRequestService Members

        public Business.DTO.SearchResourceResponse SearchAvailableResources(Business.DTO.SearchResourceRequest request)
        {
            // The request is not read. The caller gets whatever defaults the response type's
            // constructor sets.
            return new Business.DTO.SearchResourceResponse();
        }

        public Business.DTO.RentalServiceResponse RequestRentalService(Business.DTO.RentalServiceRequest request)
        {
            return new Business.DTO.RentalServiceResponse();
        }

        public Business.DTO.RentalServiceResponse GetRentalServiceForCustomer(Business.DTO.RentalServiceForCustomerRequest request)
        {
            // The customer id is read from the request, so a null request throws
            // NullReferenceException.
            Business.DTO.RentalServiceResponse response = new Business.DTO.RentalServiceResponse();
            response.Succeeded = true;
            // The list is turned into an array with ToArray because Services holds an array of
            // RentalService.
            response.Services = new List<Desktop.Entities.RentalService>()
            {
                new Desktop.Entities.RentalService()
                {
                    Customer = new Desktop.Entities.Customer(){CustomerID = request.CustomerId, Name = string.Format("Customer {0}", request.CustomerId)},
                    StartDate = DateTime.Now, 
                    EndDate = DateTime.Now.AddDays(2), 
                    RentalServiceState = new Desktop.Entities.RentalServiceState() { RentalServiceStateName = "Accepted" }, 
                    Resource = new Desktop.Entities.Worker() { Name = "Max der Baumeister", Location = new Desktop.Entities.Location(){LocationName = "Wien"} } 
                }
            }.ToArray();

            return response;
        }

        public Business.DTO.RentalServiceResponse GetRentalServicesForCustomer(Business.DTO.RentalServicesForCustomerRequest request)
        {
            Business.DTO.RentalServiceResponse response = new Business.DTO.RentalServiceResponse();
            response.Succeeded = true;
            // Returns two services for the same customer, one backed by a Worker and one by a
            // Machine, so callers receive both resource kinds in a single response.
            response.Services = new List<Desktop.Entities.RentalService>()
            {
                new Desktop.Entities.RentalService()
                {
                    Customer = new Desktop.Entities.Customer(){CustomerID = request.CustomerId, Name = string.Format("Customer {0}", request.CustomerId)},
                    StartDate = DateTime.Now, 
                    EndDate = DateTime.Now.AddDays(2), 
                    RentalServiceState = new Desktop.Entities.RentalServiceState() { RentalServiceStateName = "Accepted" }, 
                    Resource = new Desktop.Entities.Worker(){ SSNo = "54321", Name = "Max der Baumeister", Location = new Desktop.Entities.Location(){LocationName = "Wien"} }
                },
                new Desktop.Entities.RentalService()
                {
                    Customer = new Desktop.Entities.Customer(){CustomerID = request.CustomerId, Name = string.Format("Customer {0}", request.CustomerId)},
                    StartDate = DateTime.Now, 
                    EndDate = DateTime.Now.AddDays(2), 
                    RentalServiceState = new Desktop.Entities.RentalServiceState() { RentalServiceStateName = "Accepted" }, 
                    Resource = new Desktop.Entities.Machine(){ SerialNo = "12345", Name = "Das Tolle Werkzeug", Location = new Desktop.Entities.Location(){LocationName = "Wien"} }
                }
            }.ToArray();

            return response;
        }

        public Business.DTO.RentalServiceResponse ChangeRentalServiceForCustomer(Business.DTO.RentalServiceChangeRequest request)
        {
            // Success is reported whatever the request contains, and no service data is attached
            // to the response.
            return new Business.DTO.RentalServiceResponse() { Succeeded = true };
        }

        #endregion
    }
}
