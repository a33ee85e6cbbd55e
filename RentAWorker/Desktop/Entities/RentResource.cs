#pragma warning disable 1591

namespace RentAWorker.Desktop.Entities {
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RentResource", Namespace="http://schemas.datacontract.org/2004/07/RentAWorker.Desktop.Entities", IsReference=true)]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RentAWorker.Desktop.Entities.Worker))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RentAWorker.Desktop.Entities.Machine))]
    public class RentResource : System.Data.Objects.DataClasses.EntityObject {
        
        private string NameField;
        
        private Location LocationField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Location Location {
            get {
                return this.LocationField;
            }
            set {
                this.LocationField = value;
            }
        }
    }
}

#pragma warning restore 1591
