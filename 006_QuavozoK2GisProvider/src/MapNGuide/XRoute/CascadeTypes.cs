namespace Quavozo.K2.GisProvider.MapNGuide.XRoute {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public class ResultListOptions : TransientVO {
        
        private CENEmissionConfiguration cenEmissionConfigurationField;
        
        private DetailDescriptionOption destDetailField;
        
        private EmissionType emissionsField;
        
        private HBEFAType hbefaTypeField;
        
        private DetailDescriptionOption startDetailField;
        
        private bool binaryPathDescField;
        
        private int boundingRectanglesCField;
        
        private int boundingRectanglesOffsetField;
        
        private bool brunnelManoeuvresField;
        
        private DetailLevel detailLevelField;
        
        private bool dynamicInfoField;
        
        private bool extSegmentsField;
        
        private bool extSegmentsFieldSpecified;
        
        private bool featureDescriptionsField;
        
        private bool featureDescriptionsFieldSpecified;
        
        private bool manoeuvreAttributesField;
        
        private double manoeuvreGroupRatioField;
        
        private bool manoeuvreGroupRatioFieldSpecified;
        
        private bool manoeuvreGroupsField;
        
        private bool manoeuvresField;
        
        private bool nodesField;
        
        private bool polygonField;
        
        private bool polygonElevationsField;
        
        private bool polygonElevationsFieldSpecified;
        
        private bool segmentAttributeNamedTollField;
        
        private bool segmentAttributeNamedTollFieldSpecified;
        
        private bool segmentAttributePiggybackField;
        
        private bool segmentAttributePiggybackFieldSpecified;
        
        private bool segmentAttributesField;
        
        private bool segmentsField;
        
        private bool speedLimitsField;
        
        private bool speedLimitsFieldSpecified;
        
        private bool textsField;
        
        private bool tollManoeuvresField;
        
        private bool totalRectangleField;
        
        private bool urbanManoeuvresField;
        
        private bool utcOffsetsField;
        
        private bool utcOffsetsFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public CENEmissionConfiguration cenEmissionConfiguration {
            get {
                return this.cenEmissionConfigurationField;
            }
            set {
                this.cenEmissionConfigurationField = value;
                this.RaisePropertyChanged("cenEmissionConfiguration");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public DetailDescriptionOption destDetail {
            get {
                return this.destDetailField;
            }
            set {
                this.destDetailField = value;
                this.RaisePropertyChanged("destDetail");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public EmissionType emissions {
            get {
                return this.emissionsField;
            }
            set {
                this.emissionsField = value;
                this.RaisePropertyChanged("emissions");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public HBEFAType hbefaType {
            get {
                return this.hbefaTypeField;
            }
            set {
                this.hbefaTypeField = value;
                this.RaisePropertyChanged("hbefaType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public DetailDescriptionOption startDetail {
            get {
                return this.startDetailField;
            }
            set {
                this.startDetailField = value;
                this.RaisePropertyChanged("startDetail");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool binaryPathDesc {
            get {
                return this.binaryPathDescField;
            }
            set {
                this.binaryPathDescField = value;
                this.RaisePropertyChanged("binaryPathDesc");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int boundingRectanglesC {
            get {
                return this.boundingRectanglesCField;
            }
            set {
                this.boundingRectanglesCField = value;
                this.RaisePropertyChanged("boundingRectanglesC");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int boundingRectanglesOffset {
            get {
                return this.boundingRectanglesOffsetField;
            }
            set {
                this.boundingRectanglesOffsetField = value;
                this.RaisePropertyChanged("boundingRectanglesOffset");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool brunnelManoeuvres {
            get {
                return this.brunnelManoeuvresField;
            }
            set {
                this.brunnelManoeuvresField = value;
                this.RaisePropertyChanged("brunnelManoeuvres");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DetailLevel detailLevel {
            get {
                return this.detailLevelField;
            }
            set {
                this.detailLevelField = value;
                this.RaisePropertyChanged("detailLevel");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool dynamicInfo {
            get {
                return this.dynamicInfoField;
            }
            set {
                this.dynamicInfoField = value;
                this.RaisePropertyChanged("dynamicInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool extSegments {
            get {
                return this.extSegmentsField;
            }
            set {
                this.extSegmentsField = value;
                this.RaisePropertyChanged("extSegments");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool extSegmentsSpecified {
            get {
                return this.extSegmentsFieldSpecified;
            }
            set {
                this.extSegmentsFieldSpecified = value;
                this.RaisePropertyChanged("extSegmentsSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool featureDescriptions {
            get {
                return this.featureDescriptionsField;
            }
            set {
                this.featureDescriptionsField = value;
                this.RaisePropertyChanged("featureDescriptions");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool featureDescriptionsSpecified {
            get {
                return this.featureDescriptionsFieldSpecified;
            }
            set {
                this.featureDescriptionsFieldSpecified = value;
                this.RaisePropertyChanged("featureDescriptionsSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool manoeuvreAttributes {
            get {
                return this.manoeuvreAttributesField;
            }
            set {
                this.manoeuvreAttributesField = value;
                this.RaisePropertyChanged("manoeuvreAttributes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double manoeuvreGroupRatio {
            get {
                return this.manoeuvreGroupRatioField;
            }
            set {
                this.manoeuvreGroupRatioField = value;
                this.RaisePropertyChanged("manoeuvreGroupRatio");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manoeuvreGroupRatioSpecified {
            get {
                return this.manoeuvreGroupRatioFieldSpecified;
            }
            set {
                this.manoeuvreGroupRatioFieldSpecified = value;
                this.RaisePropertyChanged("manoeuvreGroupRatioSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool manoeuvreGroups {
            get {
                return this.manoeuvreGroupsField;
            }
            set {
                this.manoeuvreGroupsField = value;
                this.RaisePropertyChanged("manoeuvreGroups");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool manoeuvres {
            get {
                return this.manoeuvresField;
            }
            set {
                this.manoeuvresField = value;
                this.RaisePropertyChanged("manoeuvres");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool nodes {
            get {
                return this.nodesField;
            }
            set {
                this.nodesField = value;
                this.RaisePropertyChanged("nodes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool polygon {
            get {
                return this.polygonField;
            }
            set {
                this.polygonField = value;
                this.RaisePropertyChanged("polygon");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool polygonElevations {
            get {
                return this.polygonElevationsField;
            }
            set {
                this.polygonElevationsField = value;
                this.RaisePropertyChanged("polygonElevations");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool polygonElevationsSpecified {
            get {
                return this.polygonElevationsFieldSpecified;
            }
            set {
                this.polygonElevationsFieldSpecified = value;
                this.RaisePropertyChanged("polygonElevationsSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool segmentAttributeNamedToll {
            get {
                return this.segmentAttributeNamedTollField;
            }
            set {
                this.segmentAttributeNamedTollField = value;
                this.RaisePropertyChanged("segmentAttributeNamedToll");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool segmentAttributeNamedTollSpecified {
            get {
                return this.segmentAttributeNamedTollFieldSpecified;
            }
            set {
                this.segmentAttributeNamedTollFieldSpecified = value;
                this.RaisePropertyChanged("segmentAttributeNamedTollSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool segmentAttributePiggyback {
            get {
                return this.segmentAttributePiggybackField;
            }
            set {
                this.segmentAttributePiggybackField = value;
                this.RaisePropertyChanged("segmentAttributePiggyback");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool segmentAttributePiggybackSpecified {
            get {
                return this.segmentAttributePiggybackFieldSpecified;
            }
            set {
                this.segmentAttributePiggybackFieldSpecified = value;
                this.RaisePropertyChanged("segmentAttributePiggybackSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool segmentAttributes {
            get {
                return this.segmentAttributesField;
            }
            set {
                this.segmentAttributesField = value;
                this.RaisePropertyChanged("segmentAttributes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool segments {
            get {
                return this.segmentsField;
            }
            set {
                this.segmentsField = value;
                this.RaisePropertyChanged("segments");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool speedLimits {
            get {
                return this.speedLimitsField;
            }
            set {
                this.speedLimitsField = value;
                this.RaisePropertyChanged("speedLimits");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool speedLimitsSpecified {
            get {
                return this.speedLimitsFieldSpecified;
            }
            set {
                this.speedLimitsFieldSpecified = value;
                this.RaisePropertyChanged("speedLimitsSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool texts {
            get {
                return this.textsField;
            }
            set {
                this.textsField = value;
                this.RaisePropertyChanged("texts");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool tollManoeuvres {
            get {
                return this.tollManoeuvresField;
            }
            set {
                this.tollManoeuvresField = value;
                this.RaisePropertyChanged("tollManoeuvres");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool totalRectangle {
            get {
                return this.totalRectangleField;
            }
            set {
                this.totalRectangleField = value;
                this.RaisePropertyChanged("totalRectangle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool urbanManoeuvres {
            get {
                return this.urbanManoeuvresField;
            }
            set {
                this.urbanManoeuvresField = value;
                this.RaisePropertyChanged("urbanManoeuvres");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool utcOffsets {
            get {
                return this.utcOffsetsField;
            }
            set {
                this.utcOffsetsField = value;
                this.RaisePropertyChanged("utcOffsets");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool utcOffsetsSpecified {
            get {
                return this.utcOffsetsFieldSpecified;
            }
            set {
                this.utcOffsetsFieldSpecified = value;
                this.RaisePropertyChanged("utcOffsetsSpecified");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public class ViaType : TransientVO {
        
        private ViaTypeEnum viaTypeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ViaTypeEnum viaType {
            get {
                return this.viaTypeField;
            }
            set {
                this.viaTypeField = value;
                this.RaisePropertyChanged("viaType");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public class RoutingOption : TransientVO {
        
        private RoutingParameter parameterField;
        
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RoutingParameter parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
                this.RaisePropertyChanged("parameter");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TourPointDesc))]
    public class WaypointDesc : TransientVO {
        
        private Point[] wrappedCoordsField;
        
        private UniqueGeoID nodeIDField;
        
        private RoutingOption[] wrappedRoutingOptionsField;
        
        private UniqueGeoID[] wrappedSegmentIDField;
        
        private VehicleOption[] wrappedVehicleOptionsField;
        
        private ViaType viaTypeField;
        
        private string combinedTransportIDField;
        
        private int fuzzyRadiusField;
        
        private int headingField;
        
        private bool headingFieldSpecified;
        
        private LinkType linkTypeField;
        
        private string streetField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://common.xserver.ptvag.com")]
        public Point[] wrappedCoords {
            get {
                return this.wrappedCoordsField;
            }
            set {
                this.wrappedCoordsField = value;
                this.RaisePropertyChanged("wrappedCoords");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public UniqueGeoID nodeID {
            get {
                return this.nodeIDField;
            }
            set {
                this.nodeIDField = value;
                this.RaisePropertyChanged("nodeID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=2)]
        public RoutingOption[] wrappedRoutingOptions {
            get {
                return this.wrappedRoutingOptionsField;
            }
            set {
                this.wrappedRoutingOptionsField = value;
                this.RaisePropertyChanged("wrappedRoutingOptions");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=3)]
        public UniqueGeoID[] wrappedSegmentID {
            get {
                return this.wrappedSegmentIDField;
            }
            set {
                this.wrappedSegmentIDField = value;
                this.RaisePropertyChanged("wrappedSegmentID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=4)]
        public VehicleOption[] wrappedVehicleOptions {
            get {
                return this.wrappedVehicleOptionsField;
            }
            set {
                this.wrappedVehicleOptionsField = value;
                this.RaisePropertyChanged("wrappedVehicleOptions");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ViaType viaType {
            get {
                return this.viaTypeField;
            }
            set {
                this.viaTypeField = value;
                this.RaisePropertyChanged("viaType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string combinedTransportID {
            get {
                return this.combinedTransportIDField;
            }
            set {
                this.combinedTransportIDField = value;
                this.RaisePropertyChanged("combinedTransportID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int fuzzyRadius {
            get {
                return this.fuzzyRadiusField;
            }
            set {
                this.fuzzyRadiusField = value;
                this.RaisePropertyChanged("fuzzyRadius");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int heading {
            get {
                return this.headingField;
            }
            set {
                this.headingField = value;
                this.RaisePropertyChanged("heading");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool headingSpecified {
            get {
                return this.headingFieldSpecified;
            }
            set {
                this.headingFieldSpecified = value;
                this.RaisePropertyChanged("headingSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LinkType linkType {
            get {
                return this.linkTypeField;
            }
            set {
                this.linkTypeField = value;
                this.RaisePropertyChanged("linkType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
                this.RaisePropertyChanged("street");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public class TourPointDesc : WaypointDesc {
        
        private Interval[] wrappedOpeningIntervalsField;
        
        private bool completeServiceInIntervalsField;
        
        private int minUninterruptedServicePeriodField;
        
        private bool minUninterruptedServicePeriodFieldSpecified;
        
        private int servicePeriodField;
        
        private int siteIDField;
        
        private bool siteIDFieldSpecified;
        
        private bool useServicePeriodForRecreationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=0)]
        public Interval[] wrappedOpeningIntervals {
            get {
                return this.wrappedOpeningIntervalsField;
            }
            set {
                this.wrappedOpeningIntervalsField = value;
                this.RaisePropertyChanged("wrappedOpeningIntervals");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool completeServiceInIntervals {
            get {
                return this.completeServiceInIntervalsField;
            }
            set {
                this.completeServiceInIntervalsField = value;
                this.RaisePropertyChanged("completeServiceInIntervals");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int minUninterruptedServicePeriod {
            get {
                return this.minUninterruptedServicePeriodField;
            }
            set {
                this.minUninterruptedServicePeriodField = value;
                this.RaisePropertyChanged("minUninterruptedServicePeriod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minUninterruptedServicePeriodSpecified {
            get {
                return this.minUninterruptedServicePeriodFieldSpecified;
            }
            set {
                this.minUninterruptedServicePeriodFieldSpecified = value;
                this.RaisePropertyChanged("minUninterruptedServicePeriodSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int servicePeriod {
            get {
                return this.servicePeriodField;
            }
            set {
                this.servicePeriodField = value;
                this.RaisePropertyChanged("servicePeriod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int siteID {
            get {
                return this.siteIDField;
            }
            set {
                this.siteIDField = value;
                this.RaisePropertyChanged("siteID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool siteIDSpecified {
            get {
                return this.siteIDFieldSpecified;
            }
            set {
                this.siteIDFieldSpecified = value;
                this.RaisePropertyChanged("siteIDSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool useServicePeriodForRecreation {
            get {
                return this.useServicePeriodForRecreationField;
            }
            set {
                this.useServicePeriodForRecreationField = value;
                this.RaisePropertyChanged("useServicePeriodForRecreation");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public class WatchOptions : TransientVO {
        
        private int maximumPollingPeriodField;
        
        private bool maximumPollingPeriodFieldSpecified;
        
        private int progressUpdatePeriodField;
        
        private bool progressUpdatePeriodFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maximumPollingPeriod {
            get {
                return this.maximumPollingPeriodField;
            }
            set {
                this.maximumPollingPeriodField = value;
                this.RaisePropertyChanged("maximumPollingPeriod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maximumPollingPeriodSpecified {
            get {
                return this.maximumPollingPeriodFieldSpecified;
            }
            set {
                this.maximumPollingPeriodFieldSpecified = value;
                this.RaisePropertyChanged("maximumPollingPeriodSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int progressUpdatePeriod {
            get {
                return this.progressUpdatePeriodField;
            }
            set {
                this.progressUpdatePeriodField = value;
                this.RaisePropertyChanged("progressUpdatePeriod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool progressUpdatePeriodSpecified {
            get {
                return this.progressUpdatePeriodFieldSpecified;
            }
            set {
                this.progressUpdatePeriodFieldSpecified = value;
                this.RaisePropertyChanged("progressUpdatePeriodSpecified");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public class OptimizationProgress : TransientVO {
        
        private int currentLoopIndexField;
        
        private int lastLoopIndexField;
        
        private int progressField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int currentLoopIndex {
            get {
                return this.currentLoopIndexField;
            }
            set {
                this.currentLoopIndexField = value;
                this.RaisePropertyChanged("currentLoopIndex");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int lastLoopIndex {
            get {
                return this.lastLoopIndexField;
            }
            set {
                this.lastLoopIndexField = value;
                this.RaisePropertyChanged("lastLoopIndex");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int progress {
            get {
                return this.progressField;
            }
            set {
                this.progressField = value;
                this.RaisePropertyChanged("progress");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public class KeyFigures : TransientVO {
        
        private int costOfObjectiveFunctionField;
        
        private int numberOfInfeasibleOrdersField;
        
        private int numberOfScheduledOrdersField;
        
        private int numberOfScheduledVehiclesField;
        
        private int numberOfUnscheduledOrdersField;
        
        private int totalChainCostField;
        
        private int totalChainPeriodField;
        
        private int totalTourCostField;
        
        private int totalTourCountField;
        
        private int totalTourDistanceField;
        
        private int totalTourDrivingPeriodField;
        
        private int totalTourPeriodField;
        
        private int totalTourWaitingPeriodField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int costOfObjectiveFunction {
            get {
                return this.costOfObjectiveFunctionField;
            }
            set {
                this.costOfObjectiveFunctionField = value;
                this.RaisePropertyChanged("costOfObjectiveFunction");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int numberOfInfeasibleOrders {
            get {
                return this.numberOfInfeasibleOrdersField;
            }
            set {
                this.numberOfInfeasibleOrdersField = value;
                this.RaisePropertyChanged("numberOfInfeasibleOrders");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int numberOfScheduledOrders {
            get {
                return this.numberOfScheduledOrdersField;
            }
            set {
                this.numberOfScheduledOrdersField = value;
                this.RaisePropertyChanged("numberOfScheduledOrders");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int numberOfScheduledVehicles {
            get {
                return this.numberOfScheduledVehiclesField;
            }
            set {
                this.numberOfScheduledVehiclesField = value;
                this.RaisePropertyChanged("numberOfScheduledVehicles");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int numberOfUnscheduledOrders {
            get {
                return this.numberOfUnscheduledOrdersField;
            }
            set {
                this.numberOfUnscheduledOrdersField = value;
                this.RaisePropertyChanged("numberOfUnscheduledOrders");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalChainCost {
            get {
                return this.totalChainCostField;
            }
            set {
                this.totalChainCostField = value;
                this.RaisePropertyChanged("totalChainCost");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalChainPeriod {
            get {
                return this.totalChainPeriodField;
            }
            set {
                this.totalChainPeriodField = value;
                this.RaisePropertyChanged("totalChainPeriod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalTourCost {
            get {
                return this.totalTourCostField;
            }
            set {
                this.totalTourCostField = value;
                this.RaisePropertyChanged("totalTourCost");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalTourCount {
            get {
                return this.totalTourCountField;
            }
            set {
                this.totalTourCountField = value;
                this.RaisePropertyChanged("totalTourCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalTourDistance {
            get {
                return this.totalTourDistanceField;
            }
            set {
                this.totalTourDistanceField = value;
                this.RaisePropertyChanged("totalTourDistance");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalTourDrivingPeriod {
            get {
                return this.totalTourDrivingPeriodField;
            }
            set {
                this.totalTourDrivingPeriodField = value;
                this.RaisePropertyChanged("totalTourDrivingPeriod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalTourPeriod {
            get {
                return this.totalTourPeriodField;
            }
            set {
                this.totalTourPeriodField = value;
                this.RaisePropertyChanged("totalTourPeriod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalTourWaitingPeriod {
            get {
                return this.totalTourWaitingPeriodField;
            }
            set {
                this.totalTourWaitingPeriodField = value;
                this.RaisePropertyChanged("totalTourWaitingPeriod");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public class ImprovementProgress : TransientVO {
        
        private KeyFigures bestPlanField;
        
        private KeyFigures currentPlanField;
        
        private KeyFigures initialPlanField;
        
        private int availableMachineTimeField;
        
        private int iterationIndexField;
        
        private int numberOfImprovementsField;
        
        private int usedMachineTimeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public KeyFigures bestPlan {
            get {
                return this.bestPlanField;
            }
            set {
                this.bestPlanField = value;
                this.RaisePropertyChanged("bestPlan");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public KeyFigures currentPlan {
            get {
                return this.currentPlanField;
            }
            set {
                this.currentPlanField = value;
                this.RaisePropertyChanged("currentPlan");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public KeyFigures initialPlan {
            get {
                return this.initialPlanField;
            }
            set {
                this.initialPlanField = value;
                this.RaisePropertyChanged("initialPlan");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int availableMachineTime {
            get {
                return this.availableMachineTimeField;
            }
            set {
                this.availableMachineTimeField = value;
                this.RaisePropertyChanged("availableMachineTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int iterationIndex {
            get {
                return this.iterationIndexField;
            }
            set {
                this.iterationIndexField = value;
                this.RaisePropertyChanged("iterationIndex");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int numberOfImprovements {
            get {
                return this.numberOfImprovementsField;
            }
            set {
                this.numberOfImprovementsField = value;
                this.RaisePropertyChanged("numberOfImprovements");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int usedMachineTime {
            get {
                return this.usedMachineTimeField;
            }
            set {
                this.usedMachineTimeField = value;
                this.RaisePropertyChanged("usedMachineTime");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public class DistanceMatrixCalculationProgress : TransientVO {
        
        private DistanceMatrixProgress currentDistanceMatrixProgressField;
        
        private int currentDimaIndexField;
        
        private int dimaIdField;
        
        private int lastDimaIndexField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public DistanceMatrixProgress currentDistanceMatrixProgress {
            get {
                return this.currentDistanceMatrixProgressField;
            }
            set {
                this.currentDistanceMatrixProgressField = value;
                this.RaisePropertyChanged("currentDistanceMatrixProgress");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int currentDimaIndex {
            get {
                return this.currentDimaIndexField;
            }
            set {
                this.currentDimaIndexField = value;
                this.RaisePropertyChanged("currentDimaIndex");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int dimaId {
            get {
                return this.dimaIdField;
            }
            set {
                this.dimaIdField = value;
                this.RaisePropertyChanged("dimaId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int lastDimaIndex {
            get {
                return this.lastDimaIndexField;
            }
            set {
                this.lastDimaIndexField = value;
                this.RaisePropertyChanged("lastDimaIndex");
            }
        }
    }
}
