namespace RentAWorker.Management.Infrastructure
{
    /// <summary>
    /// A view's model gives the header the shell shows for the view.
    /// </summary>
    public interface IHeaderInfoProvider<T>
    {
        T HeaderInfo { get; }
    }
}
