namespace RentAWorker.Management.Infrastructure
{
    /// <summary>
    /// A view's model is asked before the shell closes; false keeps the shell open.
    /// </summary>
    public interface IClosingAware
    {
        bool RequestClose();

        bool CanClose { get; }
    }
}
