// Data contracts of the program-registry web service (Services.IProgramWS) and of the shop
// client service (Services.IShopClientWS), in the shape of the generated client code; written
// from the callers in Template.cs. Shared with the stand-in server stubs/ProgramWS.
using System.Runtime.Serialization;

namespace AccountingService.Services
{
    /// <summary>Demo activation request (IProgramWS.activate).</summary>
    [DataContract(Name = "programInfo", Namespace = "http://www.program-registry.example/")]
    public partial class programInfo
    {
        [DataMember] public string app { get; set; }
        [DataMember] public string email { get; set; }
        [DataMember] public byte[] info { get; set; }
        [DataMember] public int index_local { get; set; }
        [DataMember] public int index_global { get; set; }
    }

    /// <summary>Error report to the developers (IProgramWS.error).</summary>
    [DataContract(Name = "errorInfo", Namespace = "http://www.program-registry.example/")]
    public partial class errorInfo
    {
        [DataMember] public string app { get; set; }
        [DataMember] public string message { get; set; }
        [DataMember] public string stacktrace { get; set; }
    }

    /// <summary>Task reminder handed to the service (IProgramWS.import).</summary>
    [DataContract(Name = "taskInfo", Namespace = "http://www.program-registry.example/")]
    public partial class taskInfo
    {
        [DataMember] public string app { get; set; }
        [DataMember] public System.DateTime date_send { get; set; }
        [DataMember] public string fio { get; set; }
        [DataMember] public string email { get; set; }
        [DataMember] public string message { get; set; }
        [DataMember] public int alarm { get; set; }
        [DataMember] public bool ismail { get; set; }
        [DataMember] public bool issms { get; set; }
    }

    /// <summary>Name/value parameter of IShopClientWS.updateBillExt.</summary>
    [DataContract(Name = "Param", Namespace = "http://client.ishop.mw.ru/")]
    public partial class Param
    {
        [DataMember] public string name { get; set; }
        [DataMember] public string value { get; set; }
    }
}
