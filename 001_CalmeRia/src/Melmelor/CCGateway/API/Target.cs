// The environment a CCGateway request is meant for; the same numbering as Melmelor.ServicesCommon.Target, which the app
// casts to this type.
namespace Melmelor.CCGateway.API {
    using System.Runtime.Serialization;

    [DataContract(Name="Target", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.ServicesCommon")]
    public enum Target {

        [EnumMember()]
        Test = 0,

        [EnumMember()]
        Production = 1,
    }
}
