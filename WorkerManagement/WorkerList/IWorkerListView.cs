/*
 * View contract whose Model property links back to its presentation model.
 */
namespace WorkerManagement.WorkerList
{
    public interface IWorkerListView
    {
        IWorkerListPresentationModel Model { get; set; }
    }
}
