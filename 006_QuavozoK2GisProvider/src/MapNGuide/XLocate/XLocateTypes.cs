// Client types of the xLocate SOAP service (generated style): only the types and members the
// geocoder and the service interface beside this file use.

namespace Quavozo.K2.GisProvider.MapNGuide.XLocate {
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class XLocateWSClient : System.ServiceModel.ClientBase<XLocateWS>, XLocateWS {
        
        public XLocateWSClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        findAddressResponse XLocateWS.findAddress(findAddressRequest request) {
            return base.Channel.findAddress(request);
        }
        
        public AddressResponse findAddress(Address Address_1, SearchOption[] ArrayOfSearchOption_2, SortOption[] ArrayOfSortOption_3, ResultField[] ArrayOfResultField_4, CallerContext CallerContext_5) {
            findAddressRequest inValue = new findAddressRequest();
            inValue.Address_1 = Address_1;
            inValue.ArrayOfSearchOption_2 = ArrayOfSearchOption_2;
            inValue.ArrayOfSortOption_3 = ArrayOfSortOption_3;
            inValue.ArrayOfResultField_4 = ArrayOfResultField_4;
            inValue.CallerContext_5 = CallerContext_5;
            findAddressResponse retVal = ((XLocateWS)(this)).findAddress(inValue);
            return retVal.result;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        findAddressByTextResponse XLocateWS.findAddressByText(findAddressByTextRequest request) {
            return base.Channel.findAddressByText(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        findAddressesResponse XLocateWS.findAddresses(findAddressesRequest request) {
            return base.Channel.findAddresses(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        findCombinedTransportByLocationResponse XLocateWS.findCombinedTransportByLocation(findCombinedTransportByLocationRequest request) {
            return base.Channel.findCombinedTransportByLocation(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        findLocationResponse XLocateWS.findLocation(findLocationRequest request) {
            return base.Channel.findLocation(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        findLocationsResponse XLocateWS.findLocations(findLocationsRequest request) {
            return base.Channel.findLocations(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        findObjectByTextResponse XLocateWS.findObjectByText(findObjectByTextRequest request) {
            return base.Channel.findObjectByText(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        findPoiByAddressResponse XLocateWS.findPoiByAddress(findPoiByAddressRequest request) {
            return base.Channel.findPoiByAddress(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        findPoiByAddressesResponse XLocateWS.findPoiByAddresses(findPoiByAddressesRequest request) {
            return base.Channel.findPoiByAddresses(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        findPoiByLocationResponse XLocateWS.findPoiByLocation(findPoiByLocationRequest request) {
            return base.Channel.findPoiByLocation(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        findPoiByLocationsResponse XLocateWS.findPoiByLocations(findPoiByLocationsRequest request) {
            return base.Channel.findPoiByLocations(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        findSuggestionResponse XLocateWS.findSuggestion(findSuggestionRequest request) {
            return base.Channel.findSuggestion(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        matchAddressResponse XLocateWS.matchAddress(matchAddressRequest request) {
            return base.Channel.matchAddress(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        matchAddressesResponse XLocateWS.matchAddresses(matchAddressesRequest request) {
            return base.Channel.matchAddresses(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        matchLocationResponse XLocateWS.matchLocation(matchLocationRequest request) {
            return base.Channel.matchLocation(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        matchLocationsResponse XLocateWS.matchLocations(matchLocationsRequest request) {
            return base.Channel.matchLocations(request);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findAddress", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class findAddressRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xlocate.xserver.ptvag.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Address Address_1;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xlocate.xserver.ptvag.com", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
        public SearchOption[] ArrayOfSearchOption_2;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xlocate.xserver.ptvag.com", Order=2)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
        public SortOption[] ArrayOfSortOption_3;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xlocate.xserver.ptvag.com", Order=3)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
        public ResultField[] ArrayOfResultField_4;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xlocate.xserver.ptvag.com", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CallerContext CallerContext_5;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findAddressResponse", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class findAddressResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xlocate.xserver.ptvag.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AddressResponse result;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findAddressByText", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class findAddressByTextRequest { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findAddressByTextResponse", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class findAddressByTextResponse { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findAddresses", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class findAddressesRequest { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findAddressesResponse", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class findAddressesResponse { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findCombinedTransportByLocation", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class findCombinedTransportByLocationRequest { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findCombinedTransportByLocationResponse", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class findCombinedTransportByLocationResponse { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findLocation", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class findLocationRequest { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findLocationResponse", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class findLocationResponse { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findLocations", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class findLocationsRequest { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findLocationsResponse", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class findLocationsResponse { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findObjectByText", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class findObjectByTextRequest { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findObjectByTextResponse", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class findObjectByTextResponse { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findPoiByAddress", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class findPoiByAddressRequest { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findPoiByAddressResponse", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class findPoiByAddressResponse { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findPoiByAddresses", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class findPoiByAddressesRequest { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findPoiByAddressesResponse", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class findPoiByAddressesResponse { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findPoiByLocation", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class findPoiByLocationRequest { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findPoiByLocationResponse", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class findPoiByLocationResponse { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findPoiByLocations", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class findPoiByLocationsRequest { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findPoiByLocationsResponse", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class findPoiByLocationsResponse { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findSuggestion", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class findSuggestionRequest { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findSuggestionResponse", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class findSuggestionResponse { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="matchAddress", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class matchAddressRequest { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="matchAddressResponse", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class matchAddressResponse { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="matchAddresses", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class matchAddressesRequest { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="matchAddressesResponse", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class matchAddressesResponse { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="matchLocation", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class matchLocationRequest { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="matchLocationResponse", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class matchLocationResponse { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="matchLocations", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class matchLocationsRequest { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="matchLocationsResponse", WrapperNamespace="http://types.xlocate.xserver.ptvag.com", IsWrapped=true)]
    public partial class matchLocationsResponse { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exception.core.jabba.ptvag.com")]
    public partial class BusinessException : BaseException { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public partial class XServiceException : BusinessException { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class XLocateException : XServiceException { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exception.core.jabba.ptvag.com")]
    public partial class SystemException : BaseException { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exception.core.jabba.ptvag.com")]
    public partial class UnexpectedException : SystemException { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exception.core.jabba.ptvag.com")]
    public partial class DatabaseException : SystemException { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exception.core.jabba.ptvag.com")]
    public partial class TableNotFoundException : DatabaseException { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exception.core.jabba.ptvag.com")]
    public partial class OptimisticRollbackException : DatabaseException { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exception.core.jabba.ptvag.com")]
    public partial class ConstraintViolationException : DatabaseException { }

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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class Address : TransientVO {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string city;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string city2;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string country;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string houseNumber;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string postCode;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string state;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string street;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class SearchOption : TransientVO {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SearchParameter param;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class SortOption : TransientVO { }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class AddressResponse : TransientVO {
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=0)]
        public ResultAddress[] wrappedResultList;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class ResultAddress : Address {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Point coordinates;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DetailLevelDescription detailLevelDescription;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public enum ResultField {
        ADMINISTRATIVE_REGION,
        CITY,
        CITY2,
        COUNTRY,
        HOUSENUMBER,
        POSTCODE,
        STATE,
        STREET,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public enum SearchParameter {
        SEARCH_BINARY,
        SEARCH_PHONETIC,
        SEARCH_FUZZY,
        STREET_RETURNALLHNR,
        CITY_RETURNALLCITY2,
        MULTIWORDINDEX_ENABLE,
        POSTCODE_AGGREGATE,
        INTERSECTIONS_ENABLE,
        ASTERISKMODE,
        COUNTRY_CODETYPE,
        STREET_HNRPOSITION,
        SWAPANDSPLITMODE,
        HNR_OFFSET,
        RESULT_LANGUAGE,
        MAX_RESULT,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public enum DetailLevelDescription {
        COUNTRY,
        STATE,
        CITY,
        CITY2,
        EXTPOSTCODE,
        POSTCODE,
        STREET,
        HNRLINK,
        INTERSECTION,
        HNRSECTION,
        HNRINTERPOLATED,
        HNREXACT,
        HIGHWAYSECTION,
        HIGHWAYREFERENCE,
    }
}
