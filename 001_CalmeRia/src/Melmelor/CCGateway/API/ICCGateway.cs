namespace Melmelor.CCGateway.API {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Melmelor.CCGateway.API.ICCGateway")]
    public interface ICCGateway {
        
        // CODEGEN: Generating message contract since the wrapper name (CCGatewayDataRQ) of message CCGatewayDataRQ does not match the default value (CCGatewayData)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICCGateway/CCGatewayData", ReplyAction="http://tempuri.org/ICCGateway/CCGatewayDataResponse")]
        Melmelor.CCGateway.API.CCGatewayDataRS CCGatewayData(Melmelor.CCGateway.API.CCGatewayDataRQ request);
        
        // CODEGEN: Generating message contract since the wrapper name (CCGatewayDataRQ) of message CCGatewayDataRQ does not match the default value (CCGatewayData)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICCGateway/CCGatewayData", ReplyAction="http://tempuri.org/ICCGateway/CCGatewayDataResponse")]
        System.Threading.Tasks.Task<Melmelor.CCGateway.API.CCGatewayDataRS> CCGatewayDataAsync(Melmelor.CCGateway.API.CCGatewayDataRQ request);
        
        // CODEGEN: Generating message contract since the wrapper name (CCTransactionRecordRQ) of message CCTransactionRecordRQ does not match the default value (CCTransactionRecord)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICCGateway/CCTransactionRecord", ReplyAction="http://tempuri.org/ICCGateway/CCTransactionRecordResponse")]
        Melmelor.CCGateway.API.CCTransactionRecordRS CCTransactionRecord(Melmelor.CCGateway.API.CCTransactionRecordRQ request);
        
        // CODEGEN: Generating message contract since the wrapper name (CCTransactionRecordRQ) of message CCTransactionRecordRQ does not match the default value (CCTransactionRecord)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICCGateway/CCTransactionRecord", ReplyAction="http://tempuri.org/ICCGateway/CCTransactionRecordResponse")]
        System.Threading.Tasks.Task<Melmelor.CCGateway.API.CCTransactionRecordRS> CCTransactionRecordAsync(Melmelor.CCGateway.API.CCTransactionRecordRQ request);
        
        // CODEGEN: Generating message contract since the wrapper name (CCTransactionRetrieveRQ) of message CCTransactionRetrieveRQ does not match the default value (CCTransactionRetrieve)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICCGateway/CCTransactionRetrieve", ReplyAction="http://tempuri.org/ICCGateway/CCTransactionRetrieveResponse")]
        Melmelor.CCGateway.API.CCTransactionRetrieveRS CCTransactionRetrieve(Melmelor.CCGateway.API.CCTransactionRetrieveRQ request);
        
        // CODEGEN: Generating message contract since the wrapper name (CCTransactionRetrieveRQ) of message CCTransactionRetrieveRQ does not match the default value (CCTransactionRetrieve)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICCGateway/CCTransactionRetrieve", ReplyAction="http://tempuri.org/ICCGateway/CCTransactionRetrieveResponse")]
        System.Threading.Tasks.Task<Melmelor.CCGateway.API.CCTransactionRetrieveRS> CCTransactionRetrieveAsync(Melmelor.CCGateway.API.CCTransactionRetrieveRQ request);
        
        // CODEGEN: Generating message contract since the wrapper name (CCTransactionUpdateRQ) of message CCTransactionUpdateRQ does not match the default value (CCTransactionUpdate)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICCGateway/CCTransactionUpdate", ReplyAction="http://tempuri.org/ICCGateway/CCTransactionUpdateResponse")]
        Melmelor.CCGateway.API.CCTransactionUpdateRS CCTransactionUpdate(Melmelor.CCGateway.API.CCTransactionUpdateRQ request);
        
        // CODEGEN: Generating message contract since the wrapper name (CCTransactionUpdateRQ) of message CCTransactionUpdateRQ does not match the default value (CCTransactionUpdate)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICCGateway/CCTransactionUpdate", ReplyAction="http://tempuri.org/ICCGateway/CCTransactionUpdateResponse")]
        System.Threading.Tasks.Task<Melmelor.CCGateway.API.CCTransactionUpdateRS> CCTransactionUpdateAsync(Melmelor.CCGateway.API.CCTransactionUpdateRQ request);
    }
}
