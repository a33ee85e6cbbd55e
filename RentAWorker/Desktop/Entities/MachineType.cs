#pragma warning disable 1591

namespace RentAWorker.Desktop.Entities {
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MachineType", Namespace="http://schemas.datacontract.org/2004/07/RentAWorker.Desktop.Entities", IsReference=true)]
    public class MachineType : System.Data.Objects.DataClasses.EntityObject {
        
        private short MachineTypeIDField;
        
        private string MachineTypeNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short MachineTypeID {
            get {
                return this.MachineTypeIDField;
            }
            set {
                this.MachineTypeIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MachineTypeName {
            get {
                return this.MachineTypeNameField;
            }
            set {
                this.MachineTypeNameField = value;
            }
        }
    }
}

#pragma warning restore 1591
