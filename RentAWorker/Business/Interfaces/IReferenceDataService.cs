/*
 * Declares the WCF contract that supplies lookup lists: locations, machine types and rental
 * service states as entity arrays, and machine states as strings.
 */
using System.ServiceModel;

namespace RentAWorker.Business.Interfaces
{
    [ServiceContract]
    public interface IReferenceDataService
    {
        [OperationContract]
        RentAWorker.Desktop.Entities.Location[] GetLocations();

        [OperationContract]
        RentAWorker.Desktop.Entities.MachineType[] GetMachineTypes();

        [OperationContract]
        RentAWorker.Desktop.Entities.RentalServiceState[] GetRentStates();

        /// <summary>
        /// Returns plain strings rather than entities.
        /// </summary>
        [OperationContract]
        string[] GetMachineStates(string prefix, int maxStates);
    }
}
