namespace Quavozo.K2.GisProvider.MapNGuide.XRoute {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
   
    /// <summary>
    /// Represents a request to send to the calculateExtendedRoute endpoint.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calculateExtendedRoute", WrapperNamespace="http://types.xroute.xserver.ptvag.com", IsWrapped=true)]
    public partial class calculateExtendedRouteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.WaypointDesc[] ArrayOfWaypointDesc_1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.RoutingOption[] ArrayOfRoutingOption_2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=2)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.ExceptionPath[] ArrayOfExceptionPath_3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.ResultListOptions ResultListOptions_4;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.CountryInfoOptions CountryInfoOptions_5;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.CallerContext CallerContext_6;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="calculateExtendedRouteRequest"/> class.
        /// </summary>
        public calculateExtendedRouteRequest() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="calculateExtendedRouteRequest"/> class.
        /// </summary>
        public calculateExtendedRouteRequest(Quavozo.K2.GisProvider.MapNGuide.XRoute.WaypointDesc[] ArrayOfWaypointDesc_1, Quavozo.K2.GisProvider.MapNGuide.XRoute.RoutingOption[] ArrayOfRoutingOption_2, Quavozo.K2.GisProvider.MapNGuide.XRoute.ExceptionPath[] ArrayOfExceptionPath_3, Quavozo.K2.GisProvider.MapNGuide.XRoute.ResultListOptions ResultListOptions_4, Quavozo.K2.GisProvider.MapNGuide.XRoute.CountryInfoOptions CountryInfoOptions_5, Quavozo.K2.GisProvider.MapNGuide.XRoute.CallerContext CallerContext_6) {
            this.ArrayOfWaypointDesc_1 = ArrayOfWaypointDesc_1;
            this.ArrayOfRoutingOption_2 = ArrayOfRoutingOption_2;
            this.ArrayOfExceptionPath_3 = ArrayOfExceptionPath_3;
            this.ResultListOptions_4 = ResultListOptions_4;
            this.CountryInfoOptions_5 = CountryInfoOptions_5;
            this.CallerContext_6 = CallerContext_6;
        }
    }
    
    /// <summary>
    /// Represents a request to send to the calculateIsochrones endpoint.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calculateIsochrones", WrapperNamespace="http://types.xroute.xserver.ptvag.com", IsWrapped=true)]
    public partial class calculateIsochronesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.WaypointDesc WaypointDesc_1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.RoutingOption[] ArrayOfRoutingOption_2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.IsochroneOptions IsochroneOptions_3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.CallerContext CallerContext_4;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="calculateIsochronesRequest"/> class.
        /// </summary>
        public calculateIsochronesRequest() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="calculateIsochronesRequest"/> class.
        /// </summary>
        public calculateIsochronesRequest(Quavozo.K2.GisProvider.MapNGuide.XRoute.WaypointDesc WaypointDesc_1, Quavozo.K2.GisProvider.MapNGuide.XRoute.RoutingOption[] ArrayOfRoutingOption_2, Quavozo.K2.GisProvider.MapNGuide.XRoute.IsochroneOptions IsochroneOptions_3, Quavozo.K2.GisProvider.MapNGuide.XRoute.CallerContext CallerContext_4) {
            this.WaypointDesc_1 = WaypointDesc_1;
            this.ArrayOfRoutingOption_2 = ArrayOfRoutingOption_2;
            this.IsochroneOptions_3 = IsochroneOptions_3;
            this.CallerContext_4 = CallerContext_4;
        }
    }
    
    /// <summary>
    /// Represents a request to send to the calculateMatrixInfo endpoint.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calculateMatrixInfo", WrapperNamespace="http://types.xroute.xserver.ptvag.com", IsWrapped=true)]
    public partial class calculateMatrixInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.WaypointDesc[] ArrayOfWaypointDesc_1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.WaypointDesc[] ArrayOfWaypointDesc_2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=2)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.RoutingOption[] ArrayOfRoutingOption_3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.MatrixOptions MatrixOptions_4;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.CallerContext CallerContext_5;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="calculateMatrixInfoRequest"/> class.
        /// </summary>
        public calculateMatrixInfoRequest() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="calculateMatrixInfoRequest"/> class.
        /// </summary>
        public calculateMatrixInfoRequest(Quavozo.K2.GisProvider.MapNGuide.XRoute.WaypointDesc[] ArrayOfWaypointDesc_1, Quavozo.K2.GisProvider.MapNGuide.XRoute.WaypointDesc[] ArrayOfWaypointDesc_2, Quavozo.K2.GisProvider.MapNGuide.XRoute.RoutingOption[] ArrayOfRoutingOption_3, Quavozo.K2.GisProvider.MapNGuide.XRoute.MatrixOptions MatrixOptions_4, Quavozo.K2.GisProvider.MapNGuide.XRoute.CallerContext CallerContext_5) {
            this.ArrayOfWaypointDesc_1 = ArrayOfWaypointDesc_1;
            this.ArrayOfWaypointDesc_2 = ArrayOfWaypointDesc_2;
            this.ArrayOfRoutingOption_3 = ArrayOfRoutingOption_3;
            this.MatrixOptions_4 = MatrixOptions_4;
            this.CallerContext_5 = CallerContext_5;
        }
    }
    
    /// <summary>
    /// Represents a request to send to the calculateReachableObjects endpoint.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calculateReachableObjects", WrapperNamespace="http://types.xroute.xserver.ptvag.com", IsWrapped=true)]
    public partial class calculateReachableObjectsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.WaypointDesc WaypointDesc_1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string String_2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=2)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.WaypointDesc[] ArrayOfWaypointDesc_3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=3)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.RoutingOption[] ArrayOfRoutingOption_4;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.ExpansionDescription ExpansionDescription_5;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.CallerContext CallerContext_6;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="calculateReachableObjectsRequest"/> class.
        /// </summary>
        public calculateReachableObjectsRequest() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="calculateReachableObjectsRequest"/> class.
        /// </summary>
        public calculateReachableObjectsRequest(Quavozo.K2.GisProvider.MapNGuide.XRoute.WaypointDesc WaypointDesc_1, string String_2, Quavozo.K2.GisProvider.MapNGuide.XRoute.WaypointDesc[] ArrayOfWaypointDesc_3, Quavozo.K2.GisProvider.MapNGuide.XRoute.RoutingOption[] ArrayOfRoutingOption_4, Quavozo.K2.GisProvider.MapNGuide.XRoute.ExpansionDescription ExpansionDescription_5, Quavozo.K2.GisProvider.MapNGuide.XRoute.CallerContext CallerContext_6) {
            this.WaypointDesc_1 = WaypointDesc_1;
            this.String_2 = String_2;
            this.ArrayOfWaypointDesc_3 = ArrayOfWaypointDesc_3;
            this.ArrayOfRoutingOption_4 = ArrayOfRoutingOption_4;
            this.ExpansionDescription_5 = ExpansionDescription_5;
            this.CallerContext_6 = CallerContext_6;
        }
    }
    
    /// <summary>
    /// Represents a request to send to the calculateRoute endpoint.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calculateRoute", WrapperNamespace="http://types.xroute.xserver.ptvag.com", IsWrapped=true)]
    public partial class calculateRouteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.WaypointDesc[] ArrayOfWaypointDesc_1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.RoutingOption[] ArrayOfRoutingOption_2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=2)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.ExceptionPath[] ArrayOfExceptionPath_3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.ResultListOptions ResultListOptions_4;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.CallerContext CallerContext_5;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="calculateRouteRequest"/> class.
        /// </summary>
        public calculateRouteRequest() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="calculateRouteRequest"/> class.
        /// </summary>
        public calculateRouteRequest(Quavozo.K2.GisProvider.MapNGuide.XRoute.WaypointDesc[] ArrayOfWaypointDesc_1, Quavozo.K2.GisProvider.MapNGuide.XRoute.RoutingOption[] ArrayOfRoutingOption_2, Quavozo.K2.GisProvider.MapNGuide.XRoute.ExceptionPath[] ArrayOfExceptionPath_3, Quavozo.K2.GisProvider.MapNGuide.XRoute.ResultListOptions ResultListOptions_4, Quavozo.K2.GisProvider.MapNGuide.XRoute.CallerContext CallerContext_5) {
            this.ArrayOfWaypointDesc_1 = ArrayOfWaypointDesc_1;
            this.ArrayOfRoutingOption_2 = ArrayOfRoutingOption_2;
            this.ArrayOfExceptionPath_3 = ArrayOfExceptionPath_3;
            this.ResultListOptions_4 = ResultListOptions_4;
            this.CallerContext_5 = CallerContext_5;
        }
    }
    
    /// <summary>
    /// Represents a request to send to the calculateRouteInfo endpoint.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calculateRouteInfo", WrapperNamespace="http://types.xroute.xserver.ptvag.com", IsWrapped=true)]
    public partial class calculateRouteInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.WaypointDesc[] ArrayOfWaypointDesc_1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.RoutingOption[] ArrayOfRoutingOption_2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=2)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.ExceptionPath[] ArrayOfExceptionPath_3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.CallerContext CallerContext_4;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="calculateRouteInfoRequest"/> class.
        /// </summary>
        public calculateRouteInfoRequest() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="calculateRouteInfoRequest"/> class.
        /// </summary>
        public calculateRouteInfoRequest(Quavozo.K2.GisProvider.MapNGuide.XRoute.WaypointDesc[] ArrayOfWaypointDesc_1, Quavozo.K2.GisProvider.MapNGuide.XRoute.RoutingOption[] ArrayOfRoutingOption_2, Quavozo.K2.GisProvider.MapNGuide.XRoute.ExceptionPath[] ArrayOfExceptionPath_3, Quavozo.K2.GisProvider.MapNGuide.XRoute.CallerContext CallerContext_4) {
            this.ArrayOfWaypointDesc_1 = ArrayOfWaypointDesc_1;
            this.ArrayOfRoutingOption_2 = ArrayOfRoutingOption_2;
            this.ArrayOfExceptionPath_3 = ArrayOfExceptionPath_3;
            this.CallerContext_4 = CallerContext_4;
        }
    }
    
    /// <summary>
    /// Represents a request to send to the calculateTour endpoint.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calculateTour", WrapperNamespace="http://types.xroute.xserver.ptvag.com", IsWrapped=true)]
    public partial class calculateTourRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.WaypointDesc[] ArrayOfWaypointDesc_1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.RoutingOption[] ArrayOfRoutingOption_2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=2)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.ExceptionPath[] ArrayOfExceptionPath_3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.ResultListOptions ResultListOptions_4;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.CountryInfoOptions CountryInfoOptions_5;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.CallerContext CallerContext_6;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="calculateTourRequest"/> class.
        /// </summary>
        public calculateTourRequest() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="calculateTourRequest"/> class.
        /// </summary>
        public calculateTourRequest(Quavozo.K2.GisProvider.MapNGuide.XRoute.WaypointDesc[] ArrayOfWaypointDesc_1, Quavozo.K2.GisProvider.MapNGuide.XRoute.RoutingOption[] ArrayOfRoutingOption_2, Quavozo.K2.GisProvider.MapNGuide.XRoute.ExceptionPath[] ArrayOfExceptionPath_3, Quavozo.K2.GisProvider.MapNGuide.XRoute.ResultListOptions ResultListOptions_4, Quavozo.K2.GisProvider.MapNGuide.XRoute.CountryInfoOptions CountryInfoOptions_5, Quavozo.K2.GisProvider.MapNGuide.XRoute.CallerContext CallerContext_6) {
            this.ArrayOfWaypointDesc_1 = ArrayOfWaypointDesc_1;
            this.ArrayOfRoutingOption_2 = ArrayOfRoutingOption_2;
            this.ArrayOfExceptionPath_3 = ArrayOfExceptionPath_3;
            this.ResultListOptions_4 = ResultListOptions_4;
            this.CountryInfoOptions_5 = CountryInfoOptions_5;
            this.CallerContext_6 = CallerContext_6;
        }
    }
    
    /// <summary>
    /// Represents a request to send to the fetchBulkRouteInfo endpoint.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="fetchBulkRouteInfo", WrapperNamespace="http://types.xroute.xserver.ptvag.com", IsWrapped=true)]
    public partial class fetchBulkRouteInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string String_1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.CallerContext CallerContext_2;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="fetchBulkRouteInfoRequest"/> class.
        /// </summary>
        public fetchBulkRouteInfoRequest() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="fetchBulkRouteInfoRequest"/> class.
        /// </summary>
        public fetchBulkRouteInfoRequest(string String_1, Quavozo.K2.GisProvider.MapNGuide.XRoute.CallerContext CallerContext_2) {
            this.String_1 = String_1;
            this.CallerContext_2 = CallerContext_2;
        }
    }
    
    /// <summary>
    /// Represents a request to send to the fetchMatrixInfo endpoint.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="fetchMatrixInfo", WrapperNamespace="http://types.xroute.xserver.ptvag.com", IsWrapped=true)]
    public partial class fetchMatrixInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string String_1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xroute.xserver.ptvag.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Quavozo.K2.GisProvider.MapNGuide.XRoute.CallerContext CallerContext_2;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="fetchMatrixInfoRequest"/> class.
        /// </summary>
        public fetchMatrixInfoRequest() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="fetchMatrixInfoRequest"/> class.
        /// </summary>
        public fetchMatrixInfoRequest(string String_1, Quavozo.K2.GisProvider.MapNGuide.XRoute.CallerContext CallerContext_2) {
            this.String_1 = String_1;
            this.CallerContext_2 = CallerContext_2;
        }
    }
}
