/*
 * Code-behind for the worker list control. Model is stored as the DataContext, so XAML bindings
 * resolve against the presentation model.
 */
using System.Windows;
using System.Windows.Controls;


namespace WorkerManagement.WorkerList
{
    /// <summary>
    /// Interaction logic for WorkerListView.xaml
    /// </summary>
    public partial class WorkerListView : UserControl, IWorkerListView
    {
        public WorkerListView()
        {
            InitializeComponent();
        }

        #region IWorkerListView Members

        public IWorkerListPresentationModel Model
        {
            get
            {
                // Returns null when DataContext is null, and throws InvalidCastException if an
                // object of some other type was set.
                return (IWorkerListPresentationModel)this.DataContext;
            }
            set
            {
                this.DataContext = value;
            }
        }

        #endregion

    }
}
