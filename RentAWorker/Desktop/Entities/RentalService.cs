#pragma warning disable 1591

namespace RentAWorker.Desktop.Entities {
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RentalService", Namespace="http://schemas.datacontract.org/2004/07/RentAWorker.Desktop.Entities", IsReference=true)]
    public class RentalService : System.Data.Objects.DataClasses.EntityObject {
        
        private Customer CustomerField;
        
        private System.DateTime StartDateField;
        
        private System.DateTime EndDateField;
        
        private RentalServiceState RentalServiceStateField;
        
        private RentResource ResourceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Customer Customer {
            get {
                return this.CustomerField;
            }
            set {
                this.CustomerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartDate {
            get {
                return this.StartDateField;
            }
            set {
                this.StartDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndDate {
            get {
                return this.EndDateField;
            }
            set {
                this.EndDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RentalServiceState RentalServiceState {
            get {
                return this.RentalServiceStateField;
            }
            set {
                this.RentalServiceStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RentResource Resource {
            get {
                return this.ResourceField;
            }
            set {
                this.ResourceField = value;
            }
        }
    }
}

#pragma warning restore 1591
