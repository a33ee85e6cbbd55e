/*
 * Drives the rentals list for one customer, shown in the details region. The constructor links the
 * view to this model, sets a default header and a date window, and binds SearchCommand to
 * LoadRentalServices. Initialize with an ID then loads the customer and puts its name in the
 * header. A search sends the customer ID and the date window to the request service. On success it
 * clears RentalList, empties ConfirmAll and adds one new return row per rental.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Regions;
using Unity;
using RentAWorker.Business.DTO;
using RentAWorker.Business.Interfaces;
using RentAWorker.Desktop.Entities;
using RentAWorker.Management.Infrastructure;
using RentManagement;


namespace RentsList
{
    public class RentsListPresentationModel : IRentsListPresentationModel, INotifyPropertyChanged, IHeaderInfoProvider<string>, IClosingAware
    {
        IUnityContainer Container
        {
            get;
            set;
        }
        public DateTime FromDate
        {
            get { return _fromDate; }
            set
            {
                _fromDate = value;
                OnPropertyChanged("FromDate");
            }
        }
        public DateTime ToDate
        {
            get { return _toDate; }
            set
            {
                _toDate = value;
                OnPropertyChanged("ToDate");
            }
        }

        public Customer SelectedCustomer
        {
            get { return _selectedCustomer; }
            set
            {
                _selectedCustomer = value;
                OnPropertyChanged("SelectedCustomer");
            }
        }

        #region Services
        IRentRequestService RequestService
        {
            get;
            set;
        }
        ICustomerService CustomerService
        {
            get;
            set;
        }
        #endregion

        #region Commands
        public ICommand SearchCommand { get; set; }
        #endregion

        #region Class Members
        /// <summary>
        /// new DateTime() is DateTime.MinValue; the constructor replaces both ends with the default
        /// window.
        /// </summary>
        DateTime _fromDate = new DateTime();
        DateTime _toDate = new DateTime();
        Customer _selectedCustomer = null;
        string _headerInfo = null;
        #endregion

        #region Ctor
        /// <summary>
        /// Initializes a new instance of the <see cref="RentsListPresentationModel"/> class.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="view">The view.</param>
        /// <param name="customerSvc">The customer SVC.</param>
        /// <param name="requestSvc">The request SVC.</param>
        public RentsListPresentationModel(IUnityContainer container,
                                          IRentsListView view,
                                          ICustomerService customerSvc,
                                          IRentRequestService requestSvc)
        {
            this.Container = container;
            this.View = view;
            this.View.Model = this;
            this.RequestService = requestSvc;
            this.CustomerService = customerSvc;

            // No CanExecute delegate is given, so the command is always enabled.
            this.SearchCommand = new DelegateCommand<object>(this.LoadRentalServices);

            HeaderInfo = "Rentals";
            // Both ends keep the current time of day: 14 days back and 5 days ahead, a 19-day
            // span.
            FromDate = DateTime.Now.Subtract(TimeSpan.FromDays(14));
            ToDate = DateTime.Now.AddDays(5);
        }
        #endregion

        #region IRentsListPresentationModel Members

        public IRentsListView View
        {
            get;
            set;
        }

        /// <summary>
        /// This overload does nothing, so the header stays at its default and no customer is
        /// selected.
        /// </summary>
        public void Initialize()
        {
        }

        public void Initialize(int customerID)
        {
            // The customer must be set before the header is built, because the header reads its
            // Name.
            SelectedCustomer = CustomerService.GetCustomer(customerID);
            HeaderInfo = string.Format("Rentals for {0}", SelectedCustomer.Name);
        }

        void LoadRentalServices(object nullParam)
        {
            RentalServicesForCustomerRequest rsReq = new RentalServicesForCustomerRequest();
            // Reads the customer chosen by Initialize(customerID) and the current date window,
            // which the user may have changed through bindings.
            rsReq.CustomerId = SelectedCustomer.CustomerID;
            rsReq.FromDate = FromDate;
            rsReq.ToDate = ToDate;

            RentalServiceResponse rsResp = RequestService.GetRentalServicesForCustomer(rsReq);

            // On failure nothing changes: the old rows and their ConfirmAll registrations stay.
            if (rsResp.Succeeded)
            {
                IRegionManager rgmgr = Container.Resolve<IRegionManager>();
                // This removes the old row views, but their commands stay in ConfirmAll until the
                // loop below.
                RegionManagerHelper.Clear(rgmgr.Regions["RentalList"]);

                // remove all commands

                while (RentCommands.ConfirmAllCommand.RegisteredCommands.Count > 0)
                {
                    // Takes the first entry each time, so the loop ends when the collection is
                    // empty.
                    RentCommands.ConfirmAllCommand.UnregisterCommand(
                        RentCommands.ConfirmAllCommand.RegisteredCommands.First());
                }

                foreach (RentalService rs in rsResp.Services)
                {
                    // Each resolve builds a new row model whose constructor registers with
                    // ConfirmAll. With the composite just emptied, it ends up holding one command
                    // per returned rental.
                    RentReturn.IRentReturnPresentationModel rsModel = Container.Resolve<RentReturn.IRentReturnPresentationModel>();
                    rsModel.Initialize(rs);
                    rgmgr.AddToRegion("RentalList", rsModel.View);
                }
            }
        }

        /// <summary>
        /// Raises change notice so a bound header shows the customer's name once Initialize
        /// replaces the default text.
        /// </summary>
        public string HeaderInfo
        {
            get
            {
                return _headerInfo;
            }

            set
            {
                _headerInfo = value;
                OnPropertyChanged("HeaderInfo");
            }
        }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }


        #region IClosingAware Members

        /// <summary>
        /// CanClose is always true, so closing is never refused.
        /// </summary>
        public bool RequestClose()
        {
            return CanClose;
        }

        public bool CanClose
        {
            get
            {
                return true;
            }
        }

        #endregion
    }
}
