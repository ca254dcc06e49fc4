namespace Melmelor.Air.API {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Hierarchical structure of text block layout
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TermsAndConditionsItemLevels", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    public enum TermsAndConditionsItemLevels {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Section_Heading = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_Heading = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item_Heading = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Body_Text = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Footnote = 5,
    }
}
