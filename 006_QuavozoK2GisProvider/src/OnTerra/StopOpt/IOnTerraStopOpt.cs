namespace Quavozo.K2.GisProvider.OnTerra.StopOpt {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RouteType", Namespace="http://schemas.datacontract.org/2004/07/")]
    public enum RouteType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RoundTrip = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FixedStartOpenEnd = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FixedStartFixedEnd = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="OnTerra.StopOpt.IOnTerraStopOpt")]
    public interface IOnTerraStopOpt {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnTerraStopOpt/GetStopOpt", ReplyAction="http://tempuri.org/IOnTerraStopOpt/GetStopOptResponse")]
        RouteOutput GetStopOpt(Location[] Locations, RouteParameter Parameters);
    }
}
