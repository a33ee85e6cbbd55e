/*
 * Backs one row in the RentalList region for a single rental. On construction it links itself to
 * its view and registers ConfirmCommand with the shared ConfirmAll composite, so confirming all
 * runs every row's command. Confirm can run only after the user marks the rental returned OK or
 * ruined. Each of those setters raises change notice and requeries the command. Running Confirm
 * takes the command out of ConfirmAll and removes the view from RentalList.
 */
using System.ComponentModel;
using System.Windows.Controls;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Regions;
using Unity;
using RentAWorker.Business.Interfaces;
using RentAWorker.Management.Infrastructure;
using RentAWorker.Desktop.Entities;

namespace RentReturn
{
    public class RentReturnPresentationModel : IRentReturnPresentationModel, INotifyPropertyChanged, IClosingAware
    {
        #region IRentReturnPresentationModel Members

        public IRentReturnView View { get; set; }

        public void Initialize(RentalService rent)
        {
            this.RentalService = rent;
        }

        #endregion

        IUnityContainer Container
        {
            get;
            set;
        }

        public DelegateCommand<object> ConfirmCommand { get; set; }

        public IRentRequestService RequestService { get; set; }

        bool _returnedOK = false;
        bool _returnedRuined = false;
        RentalService _rentalService = null;

        public RentReturnPresentationModel(IUnityContainer container, 
                                            IRentReturnView view,
                                            IRentRequestService requestSvc)
        {
            this.Container = container;
            this.View = view;
            // Setting the view's Model makes this object the view's DataContext, so XAML bindings
            // read these properties.
            this.View.Model = this;

            ConfirmCommand = new DelegateCommand<object>(
                        this.Confirm,
                        this.Confirm_CanExecute);

            // Every row model built by the container joins ConfirmAll here and stays there until
            // it confirms or a new list load clears the composite.
            RentManagement.RentCommands.ConfirmAllCommand.RegisterCommand(ConfirmCommand);

            this.RequestService = requestSvc;
        }

        void Confirm(object nullparam)
        {
            // The command leaves the composite before the view leaves the region, so ConfirmAll no
            // longer counts this row.
            RentManagement.RentCommands.ConfirmAllCommand.UnregisterCommand(ConfirmCommand);

            IRegionManager rm = Container.Resolve<IRegionManager>();
            rm.Regions["RentalList"].Remove(View);
        }

        bool Confirm_CanExecute(object nullparam)
        {
            // Either flag enables confirm. While both are false the command is disabled, and a
            // Prism CompositeCommand cannot execute while any registered command cannot.
            return this.ReturnedOK || this.ReturnedRuined;
        }

        public bool ReturnedOK {
            get { return _returnedOK; }
            set {
                _returnedOK = value;
                OnPropertyChanged("ReturnedOK");
                // Requerying lets both this command and ConfirmAll pick up the new CanExecute
                // result.
                ConfirmCommand.RaiseCanExecuteChanged();
            }
        }
        public bool ReturnedRuined {
            get { return _returnedRuined; }
            set {
                _returnedRuined = value;
                OnPropertyChanged("ReturnedRuined");
                ConfirmCommand.RaiseCanExecuteChanged();
            }
        }
        public RentalService RentalService {
            get { return _rentalService; }
            set {
                _rentalService = value;
                OnPropertyChanged("RentalService");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #region IClosingAware Members

        public bool RequestClose()
        {
            // CanClose is always true, so closing is never refused.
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
