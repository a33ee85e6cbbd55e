/*
 * Declares the rental service messages as data contracts. Two requests select a customer's
 * rentals, one of them also by a date range, and the response carries a success flag and the
 * matching rental services.
 */
using System;
using System.Runtime.Serialization;
using RentAWorker.Desktop.Entities;

namespace RentAWorker.Business.DTO
{
    /// <summary>
    /// Has no data members, so it serializes as an empty element; the same holds for the change
    /// request below.
    /// </summary>
    [DataContract]
    public class RentalServiceRequest
    {
    }

    [DataContract]
    public class RentalServiceResponse
    {
        [DataMember]
        public bool Succeeded { get; set; }

        [DataMember]
        public RentalService[] Services { get; set; }
    }

    [DataContract]
    public class RentalServiceForCustomerRequest
    {
        [DataMember]
        public int CustomerId { get; set; }
    }

    [DataContract]
    public class RentalServicesForCustomerRequest
    {
        [DataMember]
        public int CustomerId { get; set; }

        [DataMember]
        public DateTime FromDate { get; set; }

        [DataMember]
        public DateTime ToDate { get; set; }
    }

    [DataContract]
    public class RentalServiceChangeRequest
    {
    }
}
