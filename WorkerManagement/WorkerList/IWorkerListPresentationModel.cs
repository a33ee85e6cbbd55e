/*
 * Presentation model contract that exposes the view it drives.
 */
namespace WorkerManagement.WorkerList
{
    public interface IWorkerListPresentationModel
    {
        IWorkerListView View { get; set; }
    }
}
