namespace WebServices.CustomerService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class CustomerServiceClient : System.ServiceModel.ClientBase<RentAWorker.Business.Interfaces.ICustomerService>, RentAWorker.Business.Interfaces.ICustomerService {
        
        public CustomerServiceClient() {
        }
        
        public int RegisterNewCustomer(System.Guid membershipId, string companyName) {
            return base.Channel.RegisterNewCustomer(membershipId, companyName);
        }
        
        public RentAWorker.Desktop.Entities.Customer GetCustomer(int id) {
            return base.Channel.GetCustomer(id);
        }
        
        public int GetCustomerForUser(System.Guid membershipId) {
            return base.Channel.GetCustomerForUser(membershipId);
        }
    }
}
