#pragma warning disable 1591

namespace System.Data {
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityKeyMember", Namespace="http://schemas.datacontract.org/2004/07/System.Data")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Data.Objects.DataClasses.EntityObject))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Data.Objects.DataClasses.StructuralObject))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Data.Objects.DataClasses.EntityReferenceOfLocationf7ZsOIiW))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Data.Objects.DataClasses.EntityReference))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Data.Objects.DataClasses.RelatedEnd))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Data.Objects.DataClasses.EntityReferenceOfCustomerf7ZsOIiW))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Data.Objects.DataClasses.EntityReferenceOfMachineTypef7ZsOIiW))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Data.Objects.DataClasses.EntityReferenceOfRentalServiceStatef7ZsOIiW))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Data.Objects.DataClasses.EntityReferenceOfRentResourcef7ZsOIiW))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RentAWorker.Desktop.Entities.RentalService[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RentAWorker.Desktop.Entities.RentalServiceState))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RentAWorker.Desktop.Entities.RentResource))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RentAWorker.Desktop.Entities.RentResource[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RentAWorker.Desktop.Entities.Location))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RentAWorker.Desktop.Entities.RentalService))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RentAWorker.Desktop.Entities.Customer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RentAWorker.Desktop.Entities.Machine))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RentAWorker.Desktop.Entities.MachineType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RentAWorker.Desktop.Entities.Worker))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EntityKey))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EntityKeyMember[]))]
    public class EntityKeyMember : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string KeyField;
        
        private object ValueField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Key {
            get {
                return this.KeyField;
            }
            set {
                this.KeyField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
}

#pragma warning restore 1591
