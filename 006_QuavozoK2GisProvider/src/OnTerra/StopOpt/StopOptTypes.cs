// Client types of the OnTerra stop-sequence optimisation SOAP service (generated style): only
// the types and members the OnTerra route optimizer uses.

namespace Quavozo.K2.GisProvider.OnTerra.StopOpt {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class OnTerraStopOptClient : System.ServiceModel.ClientBase<Quavozo.K2.GisProvider.OnTerra.StopOpt.IOnTerraStopOpt>, Quavozo.K2.GisProvider.OnTerra.StopOpt.IOnTerraStopOpt {
        
        public OnTerraStopOptClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Quavozo.K2.GisProvider.OnTerra.StopOpt.RouteOutput GetStopOpt(Quavozo.K2.GisProvider.OnTerra.StopOpt.Location[] Locations, Quavozo.K2.GisProvider.OnTerra.StopOpt.RouteParameter Parameters) {
            return base.Channel.GetStopOpt(Locations, Parameters);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RouteParameter", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public partial class RouteParameter {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RouteType RouteType { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RouteOutput", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public partial class RouteOutput {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Location[] Locations { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TotalDistance { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TotalTime { get; set; }
    }
}
