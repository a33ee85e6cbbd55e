/*
 * Holds the workers found for a location and exposes a search command that the view can bind to.
 * The constructor sets itself as the injected view's model, which makes it the view's data
 * context. A search clears the observable list and refills it from the resource service, raising a
 * change notification for each item. It also supplies the header text and always allows closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using WorkerManagement.WorkerList;

using Microsoft.Practices.Composite.Presentation.Commands;
using Unity;
using RentAWorker.Management.Infrastructure;
using RentAWorker.Desktop.Entities;
using RentAWorker.Business.Interfaces;


namespace WorkerManagement.WorkerList
{
    public class WorkerListPresentationModel : IWorkerListPresentationModel, INotifyPropertyChanged,IHeaderInfoProvider<String>, IClosingAware
    {

        #region INotifyPropertyChanged Implementation

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached, so setting HeaderInfo in the constructor
        /// before any binding exists is harmless.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
        private String _header = null;

        private IUnityContainer Container { get; set; }
        private IManageResourceService ResourceService { get; set; }

        public System.Windows.Input.ICommand SearchCommand { get; set; }
        public ObservableCollection<Worker> WorkerList { get; set; }
        public WorkerListPresentationModel(IUnityContainer container,
                                            IWorkerListView view,IManageResourceService service)
        {
            Container = container;
            View = view;
            // This assignment makes this object the view's DataContext (see WorkerListView), so
            // bindings to WorkerList, SearchCommand and HeaderInfo resolve against it.
            View.Model = this;
            ResourceService = service;
            // The same collection instance is kept and only its contents change, so bound controls
            // update without the WorkerList property ever being reassigned.
            WorkerList = new ObservableCollection<Worker>();
            // The command parameter is the location text and is passed unchanged to the service.
            SearchCommand = new DelegateCommand<string>(SearchWorkerByLocation);
            HeaderInfo = "Worker List";
        }

        #region Command impl

        private void SearchWorkerByLocation(string searchString)
        {
            // Clearing first means a search that returns nothing leaves an empty list instead of
            // the previous results.
            WorkerList.Clear();

            foreach (var resource in ResourceService.GetResourcesByLocation(searchString, ResourceType.Worker))
            {
                // The cast assumes the service returns only Worker objects for
                // ResourceType.Worker; any other type throws InvalidCastException.
                WorkerList.Add((Worker)resource);
            }
        }
        #endregion
        public IWorkerListView View { get; set; }

        public string HeaderInfo
        {
            get { return _header; }
            set 
            {
                _header = value;
                OnPropertyChanged("HeaderInfo");
            }
        }


        /// <summary>
        /// Always returns true, because CanClose is fixed to true.
        /// </summary>
        public bool RequestClose()
        {
            return CanClose;
        }


        public bool CanClose
        {
            get { return true; }
        }
    }
}
