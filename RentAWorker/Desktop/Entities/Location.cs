#pragma warning disable 1591

namespace RentAWorker.Desktop.Entities {
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Location", Namespace="http://schemas.datacontract.org/2004/07/RentAWorker.Desktop.Entities", IsReference=true)]
    public class Location : System.Data.Objects.DataClasses.EntityObject {
        
        private short LocationIDField;
        
        private string LocationNameField;
        
        private RentResource[] ResourcesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short LocationID {
            get {
                return this.LocationIDField;
            }
            set {
                this.LocationIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocationName {
            get {
                return this.LocationNameField;
            }
            set {
                this.LocationNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RentResource[] Resources {
            get {
                return this.ResourcesField;
            }
            set {
                this.ResourcesField = value;
            }
        }
    }
}

#pragma warning restore 1591
