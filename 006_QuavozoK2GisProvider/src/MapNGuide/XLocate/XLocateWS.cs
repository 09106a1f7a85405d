namespace Quavozo.K2.GisProvider.MapNGuide.XLocate {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://jwsdp.xlocate.xserver.ptvag.com", ConfigurationName="MapNGuide.XLocate.XLocateWS")]
    public interface XLocateWS {
        
        // CODEGEN: Generating message contract since the wrapper  name (findAddress) of message findAddressRequest does not match the default value (findAddress)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OptimisticRollbackException), Action="", Name="OptimisticRollbackException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemException), Action="", Name="SystemException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XLocateException), Action="", Name="XLocateException", Namespace="http://xlocate.xserver.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedException), Action="", Name="UnexpectedException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(TableNotFoundException), Action="", Name="TableNotFoundException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConstraintViolationException), Action="", Name="ConstraintViolationException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(DatabaseException), Action="", Name="DatabaseException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XServiceException), Action="", Name="XServiceException", Namespace="http://common.xserver.ptvag.com")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransientVO))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        Quavozo.K2.GisProvider.MapNGuide.XLocate.findAddressResponse findAddress(Quavozo.K2.GisProvider.MapNGuide.XLocate.findAddressRequest request);
        
        // CODEGEN: Generating message contract since the wrapper  name (findAddressByText) of message findAddressByTextRequest does not match the default value (findAddressByText)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OptimisticRollbackException), Action="", Name="OptimisticRollbackException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemException), Action="", Name="SystemException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XLocateException), Action="", Name="XLocateException", Namespace="http://xlocate.xserver.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedException), Action="", Name="UnexpectedException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(TableNotFoundException), Action="", Name="TableNotFoundException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConstraintViolationException), Action="", Name="ConstraintViolationException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(DatabaseException), Action="", Name="DatabaseException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XServiceException), Action="", Name="XServiceException", Namespace="http://common.xserver.ptvag.com")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransientVO))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        Quavozo.K2.GisProvider.MapNGuide.XLocate.findAddressByTextResponse findAddressByText(Quavozo.K2.GisProvider.MapNGuide.XLocate.findAddressByTextRequest request);
        
        // CODEGEN: Generating message contract since the wrapper  name (findAddresses) of message findAddressesRequest does not match the default value (findAddresses)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OptimisticRollbackException), Action="", Name="OptimisticRollbackException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemException), Action="", Name="SystemException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XLocateException), Action="", Name="XLocateException", Namespace="http://xlocate.xserver.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedException), Action="", Name="UnexpectedException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(TableNotFoundException), Action="", Name="TableNotFoundException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConstraintViolationException), Action="", Name="ConstraintViolationException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(DatabaseException), Action="", Name="DatabaseException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XServiceException), Action="", Name="XServiceException", Namespace="http://common.xserver.ptvag.com")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransientVO))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        Quavozo.K2.GisProvider.MapNGuide.XLocate.findAddressesResponse findAddresses(Quavozo.K2.GisProvider.MapNGuide.XLocate.findAddressesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper  name (findCombinedTransportByLocation) of message findCombinedTransportByLocationRequest does not match the default value (findCombinedTransportByLocation)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OptimisticRollbackException), Action="", Name="OptimisticRollbackException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemException), Action="", Name="SystemException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XLocateException), Action="", Name="XLocateException", Namespace="http://xlocate.xserver.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedException), Action="", Name="UnexpectedException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(TableNotFoundException), Action="", Name="TableNotFoundException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConstraintViolationException), Action="", Name="ConstraintViolationException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(DatabaseException), Action="", Name="DatabaseException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XServiceException), Action="", Name="XServiceException", Namespace="http://common.xserver.ptvag.com")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransientVO))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        Quavozo.K2.GisProvider.MapNGuide.XLocate.findCombinedTransportByLocationResponse findCombinedTransportByLocation(Quavozo.K2.GisProvider.MapNGuide.XLocate.findCombinedTransportByLocationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper  name (findLocation) of message findLocationRequest does not match the default value (findLocation)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OptimisticRollbackException), Action="", Name="OptimisticRollbackException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemException), Action="", Name="SystemException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XLocateException), Action="", Name="XLocateException", Namespace="http://xlocate.xserver.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedException), Action="", Name="UnexpectedException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(TableNotFoundException), Action="", Name="TableNotFoundException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConstraintViolationException), Action="", Name="ConstraintViolationException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(DatabaseException), Action="", Name="DatabaseException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XServiceException), Action="", Name="XServiceException", Namespace="http://common.xserver.ptvag.com")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransientVO))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        Quavozo.K2.GisProvider.MapNGuide.XLocate.findLocationResponse findLocation(Quavozo.K2.GisProvider.MapNGuide.XLocate.findLocationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper  name (findLocations) of message findLocationsRequest does not match the default value (findLocations)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OptimisticRollbackException), Action="", Name="OptimisticRollbackException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemException), Action="", Name="SystemException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XLocateException), Action="", Name="XLocateException", Namespace="http://xlocate.xserver.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedException), Action="", Name="UnexpectedException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(TableNotFoundException), Action="", Name="TableNotFoundException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConstraintViolationException), Action="", Name="ConstraintViolationException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(DatabaseException), Action="", Name="DatabaseException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XServiceException), Action="", Name="XServiceException", Namespace="http://common.xserver.ptvag.com")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransientVO))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        Quavozo.K2.GisProvider.MapNGuide.XLocate.findLocationsResponse findLocations(Quavozo.K2.GisProvider.MapNGuide.XLocate.findLocationsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper  name (findObjectByText) of message findObjectByTextRequest does not match the default value (findObjectByText)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OptimisticRollbackException), Action="", Name="OptimisticRollbackException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemException), Action="", Name="SystemException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XLocateException), Action="", Name="XLocateException", Namespace="http://xlocate.xserver.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedException), Action="", Name="UnexpectedException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(TableNotFoundException), Action="", Name="TableNotFoundException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConstraintViolationException), Action="", Name="ConstraintViolationException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(DatabaseException), Action="", Name="DatabaseException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XServiceException), Action="", Name="XServiceException", Namespace="http://common.xserver.ptvag.com")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransientVO))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        Quavozo.K2.GisProvider.MapNGuide.XLocate.findObjectByTextResponse findObjectByText(Quavozo.K2.GisProvider.MapNGuide.XLocate.findObjectByTextRequest request);
        
        // CODEGEN: Generating message contract since the wrapper  name (findPoiByAddress) of message findPoiByAddressRequest does not match the default value (findPoiByAddress)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OptimisticRollbackException), Action="", Name="OptimisticRollbackException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemException), Action="", Name="SystemException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XLocateException), Action="", Name="XLocateException", Namespace="http://xlocate.xserver.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedException), Action="", Name="UnexpectedException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(TableNotFoundException), Action="", Name="TableNotFoundException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConstraintViolationException), Action="", Name="ConstraintViolationException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(DatabaseException), Action="", Name="DatabaseException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XServiceException), Action="", Name="XServiceException", Namespace="http://common.xserver.ptvag.com")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransientVO))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        Quavozo.K2.GisProvider.MapNGuide.XLocate.findPoiByAddressResponse findPoiByAddress(Quavozo.K2.GisProvider.MapNGuide.XLocate.findPoiByAddressRequest request);
        
        // CODEGEN: Generating message contract since the wrapper  name (findPoiByAddresses) of message findPoiByAddressesRequest does not match the default value (findPoiByAddresses)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OptimisticRollbackException), Action="", Name="OptimisticRollbackException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemException), Action="", Name="SystemException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XLocateException), Action="", Name="XLocateException", Namespace="http://xlocate.xserver.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedException), Action="", Name="UnexpectedException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(TableNotFoundException), Action="", Name="TableNotFoundException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConstraintViolationException), Action="", Name="ConstraintViolationException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(DatabaseException), Action="", Name="DatabaseException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XServiceException), Action="", Name="XServiceException", Namespace="http://common.xserver.ptvag.com")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransientVO))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        Quavozo.K2.GisProvider.MapNGuide.XLocate.findPoiByAddressesResponse findPoiByAddresses(Quavozo.K2.GisProvider.MapNGuide.XLocate.findPoiByAddressesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper  name (findPoiByLocation) of message findPoiByLocationRequest does not match the default value (findPoiByLocation)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OptimisticRollbackException), Action="", Name="OptimisticRollbackException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemException), Action="", Name="SystemException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XLocateException), Action="", Name="XLocateException", Namespace="http://xlocate.xserver.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedException), Action="", Name="UnexpectedException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(TableNotFoundException), Action="", Name="TableNotFoundException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConstraintViolationException), Action="", Name="ConstraintViolationException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(DatabaseException), Action="", Name="DatabaseException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XServiceException), Action="", Name="XServiceException", Namespace="http://common.xserver.ptvag.com")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransientVO))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        Quavozo.K2.GisProvider.MapNGuide.XLocate.findPoiByLocationResponse findPoiByLocation(Quavozo.K2.GisProvider.MapNGuide.XLocate.findPoiByLocationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper  name (findPoiByLocations) of message findPoiByLocationsRequest does not match the default value (findPoiByLocations)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OptimisticRollbackException), Action="", Name="OptimisticRollbackException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemException), Action="", Name="SystemException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XLocateException), Action="", Name="XLocateException", Namespace="http://xlocate.xserver.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedException), Action="", Name="UnexpectedException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(TableNotFoundException), Action="", Name="TableNotFoundException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConstraintViolationException), Action="", Name="ConstraintViolationException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(DatabaseException), Action="", Name="DatabaseException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XServiceException), Action="", Name="XServiceException", Namespace="http://common.xserver.ptvag.com")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransientVO))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        Quavozo.K2.GisProvider.MapNGuide.XLocate.findPoiByLocationsResponse findPoiByLocations(Quavozo.K2.GisProvider.MapNGuide.XLocate.findPoiByLocationsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper  name (findSuggestion) of message findSuggestionRequest does not match the default value (findSuggestion)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OptimisticRollbackException), Action="", Name="OptimisticRollbackException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemException), Action="", Name="SystemException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XLocateException), Action="", Name="XLocateException", Namespace="http://xlocate.xserver.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedException), Action="", Name="UnexpectedException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(TableNotFoundException), Action="", Name="TableNotFoundException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConstraintViolationException), Action="", Name="ConstraintViolationException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(DatabaseException), Action="", Name="DatabaseException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XServiceException), Action="", Name="XServiceException", Namespace="http://common.xserver.ptvag.com")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransientVO))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        Quavozo.K2.GisProvider.MapNGuide.XLocate.findSuggestionResponse findSuggestion(Quavozo.K2.GisProvider.MapNGuide.XLocate.findSuggestionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper  name (matchAddress) of message matchAddressRequest does not match the default value (matchAddress)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OptimisticRollbackException), Action="", Name="OptimisticRollbackException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemException), Action="", Name="SystemException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XLocateException), Action="", Name="XLocateException", Namespace="http://xlocate.xserver.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedException), Action="", Name="UnexpectedException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(TableNotFoundException), Action="", Name="TableNotFoundException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConstraintViolationException), Action="", Name="ConstraintViolationException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(DatabaseException), Action="", Name="DatabaseException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XServiceException), Action="", Name="XServiceException", Namespace="http://common.xserver.ptvag.com")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransientVO))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        Quavozo.K2.GisProvider.MapNGuide.XLocate.matchAddressResponse matchAddress(Quavozo.K2.GisProvider.MapNGuide.XLocate.matchAddressRequest request);
        
        // CODEGEN: Generating message contract since the wrapper  name (matchAddresses) of message matchAddressesRequest does not match the default value (matchAddresses)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OptimisticRollbackException), Action="", Name="OptimisticRollbackException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemException), Action="", Name="SystemException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XLocateException), Action="", Name="XLocateException", Namespace="http://xlocate.xserver.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedException), Action="", Name="UnexpectedException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(TableNotFoundException), Action="", Name="TableNotFoundException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConstraintViolationException), Action="", Name="ConstraintViolationException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(DatabaseException), Action="", Name="DatabaseException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XServiceException), Action="", Name="XServiceException", Namespace="http://common.xserver.ptvag.com")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransientVO))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        Quavozo.K2.GisProvider.MapNGuide.XLocate.matchAddressesResponse matchAddresses(Quavozo.K2.GisProvider.MapNGuide.XLocate.matchAddressesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper  name (matchLocation) of message matchLocationRequest does not match the default value (matchLocation)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OptimisticRollbackException), Action="", Name="OptimisticRollbackException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemException), Action="", Name="SystemException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XLocateException), Action="", Name="XLocateException", Namespace="http://xlocate.xserver.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedException), Action="", Name="UnexpectedException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(TableNotFoundException), Action="", Name="TableNotFoundException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConstraintViolationException), Action="", Name="ConstraintViolationException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(DatabaseException), Action="", Name="DatabaseException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XServiceException), Action="", Name="XServiceException", Namespace="http://common.xserver.ptvag.com")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransientVO))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        Quavozo.K2.GisProvider.MapNGuide.XLocate.matchLocationResponse matchLocation(Quavozo.K2.GisProvider.MapNGuide.XLocate.matchLocationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper  name (matchLocations) of message matchLocationsRequest does not match the default value (matchLocations)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OptimisticRollbackException), Action="", Name="OptimisticRollbackException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(SystemException), Action="", Name="SystemException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XLocateException), Action="", Name="XLocateException", Namespace="http://xlocate.xserver.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedException), Action="", Name="UnexpectedException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(TableNotFoundException), Action="", Name="TableNotFoundException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConstraintViolationException), Action="", Name="ConstraintViolationException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(DatabaseException), Action="", Name="DatabaseException", Namespace="http://exception.core.jabba.ptvag.com")]
        [System.ServiceModel.FaultContractAttribute(typeof(XServiceException), Action="", Name="XServiceException", Namespace="http://common.xserver.ptvag.com")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransientVO))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        Quavozo.K2.GisProvider.MapNGuide.XLocate.matchLocationsResponse matchLocations(Quavozo.K2.GisProvider.MapNGuide.XLocate.matchLocationsRequest request);
    }
}
