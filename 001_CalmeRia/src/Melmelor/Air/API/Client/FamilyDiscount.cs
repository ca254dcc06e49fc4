namespace Melmelor.Air.API.Client {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FamilyDiscount", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class FamilyDiscount {
        
        private Melmelor.Air.API.TicketUnitTypes FamilyDiscountUnitTypeField;
        
        private int FamilyDiscountUnitsAvailableField;
        
        private Melmelor.Air.API.Client.EmployeeFamilyMembers[] FamilyMembersField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Melmelor.Air.API.TicketUnitTypes FamilyDiscountUnitType {
            get {
                return FamilyDiscountUnitTypeField;
            }
            set {
                FamilyDiscountUnitTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FamilyDiscountUnitsAvailable {
            get {
                return FamilyDiscountUnitsAvailableField;
            }
            set {
                FamilyDiscountUnitsAvailableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Melmelor.Air.API.Client.EmployeeFamilyMembers[] FamilyMembers {
            get {
                return FamilyMembersField;
            }
            set {
                FamilyMembersField = value;
            }
        }
    }
}
