namespace WebServices.CustomerService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class ManageCustomerServiceClient : System.ServiceModel.ClientBase<RentAWorker.Business.Interfaces.IManageCustomerService>, RentAWorker.Business.Interfaces.IManageCustomerService {
        
        public ManageCustomerServiceClient() {
        }
        
        public ManageCustomerServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ManageCustomerServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ManageCustomerServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ManageCustomerServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public RentAWorker.Desktop.Entities.Customer[] GetCustomers(string nameSearchString) {
            return base.Channel.GetCustomers(nameSearchString);
        }
        
        public void UpdateCustomer(RentAWorker.Desktop.Entities.Customer customer) {
            base.Channel.UpdateCustomer(customer);
        }
        
        public void DeleteCustomer(int customerId) {
            base.Channel.DeleteCustomer(customerId);
        }
    }
}
