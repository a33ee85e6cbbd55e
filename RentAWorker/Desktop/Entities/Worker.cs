#pragma warning disable 1591

namespace RentAWorker.Desktop.Entities {
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Worker", Namespace="http://schemas.datacontract.org/2004/07/RentAWorker.Desktop.Entities", IsReference=true)]
    public class Worker : RentResource {
        
        private string SSNoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SSNo {
            get {
                return this.SSNoField;
            }
            set {
                this.SSNoField = value;
            }
        }
    }
}

#pragma warning restore 1591
