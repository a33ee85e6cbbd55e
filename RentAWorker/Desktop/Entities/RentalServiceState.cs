#pragma warning disable 1591

namespace RentAWorker.Desktop.Entities {
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RentalServiceState", Namespace="http://schemas.datacontract.org/2004/07/RentAWorker.Desktop.Entities", IsReference=true)]
    public class RentalServiceState : System.Data.Objects.DataClasses.EntityObject {
        
        private int RentalServiceStateIDField;
        
        private string RentalServiceStateNameField;
        
        private RentalService[] RentalServicesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RentalServiceStateID {
            get {
                return this.RentalServiceStateIDField;
            }
            set {
                this.RentalServiceStateIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RentalServiceStateName {
            get {
                return this.RentalServiceStateNameField;
            }
            set {
                this.RentalServiceStateNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RentalService[] RentalServices {
            get {
                return this.RentalServicesField;
            }
            set {
                this.RentalServicesField = value;
            }
        }
    }
}

#pragma warning restore 1591
