namespace RentAWorker.Management.Infrastructure.CommunicationServices
{
    /// <summary>
    /// What the rent management module offers other modules.
    /// </summary>
    public interface IRentManagementCommService
    {
        void ShowRentsForCustomer(int customerID);
    }
}
