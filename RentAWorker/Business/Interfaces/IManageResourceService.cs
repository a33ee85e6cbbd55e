/*
 * Declares the WCF contract to read, create, update and delete RentResource entities, and to list
 * them by location with an optional ResourceType filter.
 */
using System.ServiceModel;

namespace RentAWorker.Business.Interfaces
{
    [ServiceContract]
    public interface IManageResourceService
    {
        [OperationContract]
        RentAWorker.Desktop.Entities.RentResource GetResource(int id);

        /// <summary>
        /// The type parameter is a nullable ResourceType, so a caller can pass null.
        /// </summary>
        [OperationContract]
        RentAWorker.Desktop.Entities.RentResource[] GetResourcesByLocation(string location, ResourceType? type);

        /// <summary>
        /// Returns a RentResource, while UpdateResource returns nothing.
        /// </summary>
        [OperationContract]
        RentAWorker.Desktop.Entities.RentResource SubmitResource(RentAWorker.Desktop.Entities.RentResource resourceToCreate);

        [OperationContract]
        void UpdateResource(RentAWorker.Desktop.Entities.RentResource resourceToUpdate);

        [OperationContract]
        void DeleteResource(int id);
    }

    /// <summary>
    /// Enum used as the optional filter of GetResourcesByLocation.
    /// </summary>
    public enum ResourceType
    {
        Machine, Worker
    }
}
