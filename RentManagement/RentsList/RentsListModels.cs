/*
 * Contracts for the rents list: the model holds its view and loads itself for a customer ID.
 */
namespace RentsList
{
    public interface IRentsListPresentationModel
    {
        IRentsListView View { get; set; }

        void Initialize(int customerID);

        void Initialize();
    }

    public interface IRentsListView
    {
        IRentsListPresentationModel Model { get; set; }
    }
}
