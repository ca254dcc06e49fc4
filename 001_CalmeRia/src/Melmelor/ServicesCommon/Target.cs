// The environment a request is meant for (BaseRQRS.Target). No value is named in the app; the two values follow the
// OTA "Target" attribute the messages are modelled on. Melmelor.CCGateway.API.Target has the same numbering.
namespace Melmelor.ServicesCommon {
    using System.Runtime.Serialization;

    [DataContract(Name="Target", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.ServicesCommon")]
    public enum Target {

        [EnumMember()]
        Test = 0,

        [EnumMember()]
        Production = 1,
    }
}
