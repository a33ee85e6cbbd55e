namespace WebServices.ReferenceDataService {
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ReferenceDataService.IReferenceDataService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IReferenceDataService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReferenceDataService/GetLocations", ReplyAction="http://tempuri.org/IReferenceDataService/GetLocationsResponse")]
        RentAWorker.Desktop.Entities.Location[] GetLocations();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReferenceDataService/GetMachineTypes", ReplyAction="http://tempuri.org/IReferenceDataService/GetMachineTypesResponse")]
        RentAWorker.Desktop.Entities.MachineType[] GetMachineTypes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IReferenceDataService/GetRentStates", ReplyAction="http://tempuri.org/IReferenceDataService/GetRentStatesResponse")]
        RentAWorker.Desktop.Entities.RentalServiceState[] GetRentStates();

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IReferenceDataService/GetMachineStates", ReplyAction = "http://tempuri.org/IReferenceDataService/GetMachineStatesResponse")]
        string[] GetMachineStates(string prefix, int maxStates);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class ReferenceDataServiceClient : System.ServiceModel.ClientBase<IReferenceDataService>, IReferenceDataService {
        
        public ReferenceDataServiceClient() {
        }
        
        public ReferenceDataServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ReferenceDataServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReferenceDataServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReferenceDataServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public RentAWorker.Desktop.Entities.Location[] GetLocations() {
            return base.Channel.GetLocations();
        }
        
        public RentAWorker.Desktop.Entities.MachineType[] GetMachineTypes() {
            return base.Channel.GetMachineTypes();
        }
        
        public RentAWorker.Desktop.Entities.RentalServiceState[] GetRentStates() {
            return base.Channel.GetRentStates();
        }

        public string[] GetMachineStates(string prefix, int maxStates)
        {
            return base.Channel.GetMachineStates(prefix, maxStates);
        }
    }
}
