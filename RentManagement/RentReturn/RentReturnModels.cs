/*
 * Contracts that pair one rental's return row model with its view, each holding a reference to the
 * other.
 */
using RentAWorker.Desktop.Entities;

namespace RentReturn
{
    public interface IRentReturnPresentationModel
    {
        IRentReturnView View { get; set; }

        void Initialize(RentalService rent);
    }

    public interface IRentReturnView
    {
        IRentReturnPresentationModel Model { get; set; }
    }
}
