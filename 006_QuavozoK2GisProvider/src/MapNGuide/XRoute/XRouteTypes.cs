// Client types of the xRoute SOAP service (generated style): only the types and members the
// route calculator and the request classes beside this file use.

namespace Quavozo.K2.GisProvider.MapNGuide.XRoute {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exception.core.jabba.ptvag.com")]
    public class BaseException : object {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transactionId;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://baseservices.service.jabba.ptvag.com")]
    public abstract class TransientVO : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://jwsdp.xroute.xserver.ptvag.com", ConfigurationName="MapNGuide.XRoute.XRouteWS")]
    public interface XRouteWS {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(XRouteException), Action="", Name="XRouteException", Namespace="http://xroute.xserver.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XServiceException), Action="", Name="XServiceException", Namespace="http://common.xserver.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemException), Action="", Name="SystemException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseException))]
        [System.ServiceModel.ServiceKnownType(typeof(TransientVO))]
        calculateExtendedRouteResponse calculateExtendedRoute(calculateExtendedRouteRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class XRouteWSClient : System.ServiceModel.ClientBase<XRouteWS>, XRouteWS {
        
        public XRouteWSClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        calculateExtendedRouteResponse XRouteWS.calculateExtendedRoute(calculateExtendedRouteRequest request) {
            return base.Channel.calculateExtendedRoute(request);
        }
        
        public ExtendedRoute calculateExtendedRoute(WaypointDesc[] ArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, ResultListOptions ResultListOptions_4, CountryInfoOptions CountryInfoOptions_5, CallerContext CallerContext_6) {
            calculateExtendedRouteRequest inValue = new calculateExtendedRouteRequest(ArrayOfWaypointDesc_1, ArrayOfRoutingOption_2, ArrayOfExceptionPath_3, ResultListOptions_4, CountryInfoOptions_5, CallerContext_6);
            calculateExtendedRouteResponse retVal = ((XRouteWS)(this)).calculateExtendedRoute(inValue);
            return retVal.result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calculateExtendedRouteResponse", WrapperNamespace="http://types.xroute.xserver.ptvag.com", IsWrapped=true)]
    public partial class calculateExtendedRouteResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ExtendedRoute result;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public partial class XServiceException : BusinessException { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class XRouteException : XServiceException { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exception.core.jabba.ptvag.com")]
    public partial class IllegalParameterException : BusinessException { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exception.core.jabba.ptvag.com")]
    public partial class ParameterNotSetException : BusinessException { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exception.core.jabba.ptvag.com")]
    public partial class SystemException : BaseException { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://baseservices.service.jabba.ptvag.com")]
    public partial class CallerContext : TransientVO {
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=0)]
        public CallerContextProperty[] wrappedProperties;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://baseservices.service.jabba.ptvag.com")]
    public partial class CallerContextProperty : TransientVO {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string key;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public partial class Point : TransientVO {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PlainPoint point;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public partial class PlainPoint : TransientVO {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double x;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double y;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public partial class LineString : TransientVO {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PlainLineString lineString;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public partial class PlainLineString : TransientVO {
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=0)]
        public PlainPoint[] wrappedPoints;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public partial class UniqueGeoID : TransientVO { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public partial class Interval : TransientVO {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int from;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int to;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class ExceptionPath : TransientVO { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class CountryInfoOptions : TransientVO { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class CountryInfoVehicleOptions : CountryInfoOptions {
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=0)]
        public VehicleOption[] wrappedOptions;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool allEuro;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool currencyDescription;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool detailedTollCosts;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool namedToll;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool namedTollSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool tollTotals;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tollTotalsSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool waypointIndexInTollCostInfo;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool waypointIndexInTollCostInfoSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class VehicleOption : TransientVO {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VehicleParameter parameter;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class MatrixOptions : TransientVO { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class IsochroneOptions : TransientVO { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class ExpansionDescription : TransientVO { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class CENEmissionConfiguration : TransientVO { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class DetailDescriptionOption : TransientVO { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class EmissionType : TransientVO { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class DistanceMatrixProgress : TransientVO { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class ExtendedRoute : TransientVO {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Route route;
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=1)]
        public CountryInfo[] wrappedCountryInfos;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class Route : TransientVO {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RouteInfo info;
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LineString polygon;
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=2)]
        public RouteManoeuvre[] wrappedManoeuvres;
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=3)]
        public RouteListSegment[] wrappedSegments;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class RouteInfo : TransientVO {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int distance;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int time;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class RouteManoeuvre : TransientVO {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string manoeuvreDesc;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int manoeuvreType;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int routeListSegmentIdx;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class RouteListSegment : TransientVO {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int accDist;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int accTime;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int firstPolyIdx;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int nC;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class CountryInfo : TransientVO {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TollTotals tollTotals;
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=1)]
        public TollCostInfo[] wrappedTollCostInfos;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Currency currency;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int iuCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class TollTotals : TransientVO {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double cost;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int distance;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class TollCostInfo : TransientVO {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TollStation tollStationFrom;
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TollStation tollStationTo;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int tollDistance;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double tollPrice;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int tollSectionID;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tollSectionName;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TollType tollType;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class TollStation : TransientVO {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int routeListIndex;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tollStationName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum HBEFAType {
        HBEFA_2_1,
        HBEFA_3_1,
        HBEFA_3_2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum ViaTypeEnum {
        VIA,
        PASSING,
        NONE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum LinkType {
        AUTO_LINKING,
        SMART_LINKING,
        FUZZY_LINKING,
        NEXT_SEGMENT,
        NEXT_NODE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum RoutingParameter {
        START_TIME,
        IS_DESTTIME,
        OPTIMIZATION,
        AVOID_FERRIES,
        REQUEST_VERSION,
        ROUTE_LANGUAGE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum VehicleParameter {
        TYPE,
        EMISSION_CLASS,
        TOTAL_WEIGHT,
        AXLE_WEIGHT,
        NUMBER_OF_AXLES,
        CYLINDER_CAPACITY,
        PARTICLE_FILTER_TYPE,
        HEIGHT,
        LENGTH,
        WIDTH,
        HEIGHT_ABOVE_FRONT_AXLE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum TollType {
        SPECIALCHARGE,
        NATIONALTOLL,
        CITYTOLL,
        SPECIALCHARGEBRIDGE,
        SPECIALCHARGETUNNEL,
        SPECIALCHARGEFERRY,
        SPECIALCHARGEINTERNATIONALFERRY,
        SPECIALCHARGEMOUNTAINPASS,
        NATIONALNAMEDTOLL,
        NATIONALSECTIONBASED,
        NATIONALDISTANCEBASED,
    }
}
