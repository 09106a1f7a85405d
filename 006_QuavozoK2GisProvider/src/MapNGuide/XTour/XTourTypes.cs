namespace Quavozo.K2.GisProvider.MapNGuide.XTour
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xtour.xserver.ptvag.com")]
    public class TourEvent : TransientVO {
        
        private string[] wrappedDescriptionsField;
        
        private string[] wrappedViolationsField;
        
        private int logisticPointIdField;
        
        private int periodField;
        
        private int startTimeField;
        
        private int tourIndexField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("String", Namespace="http://wrappertypes.service.jabba.ptvag.com")]
        public string[] wrappedDescriptions {
            get {
                return this.wrappedDescriptionsField;
            }
            set {
                this.wrappedDescriptionsField = value;
                this.RaisePropertyChanged("wrappedDescriptions");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("String", Namespace="http://wrappertypes.service.jabba.ptvag.com")]
        public string[] wrappedViolations {
            get {
                return this.wrappedViolationsField;
            }
            set {
                this.wrappedViolationsField = value;
                this.RaisePropertyChanged("wrappedViolations");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int logisticPointId {
            get {
                return this.logisticPointIdField;
            }
            set {
                this.logisticPointIdField = value;
                this.RaisePropertyChanged("logisticPointId");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
                this.RaisePropertyChanged("period");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int startTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
                this.RaisePropertyChanged("startTime");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int tourIndex {
            get {
                return this.tourIndexField;
            }
            set {
                this.tourIndexField = value;
                this.RaisePropertyChanged("tourIndex");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xtour.xserver.ptvag.com")]
    public class UnscheduledOrderAnalysisResult : TransientVO {
        
        private TourViolations[] wrappedTourViolationsField;
        
        private VehicleViolations[] wrappedVehicleViolationsField;
        
        private int orderIdField;
        
        private UnscheduledStopStatus statusField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=0)]
        public TourViolations[] wrappedTourViolations {
            get {
                return this.wrappedTourViolationsField;
            }
            set {
                this.wrappedTourViolationsField = value;
                this.RaisePropertyChanged("wrappedTourViolations");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=1)]
        public VehicleViolations[] wrappedVehicleViolations {
            get {
                return this.wrappedVehicleViolationsField;
            }
            set {
                this.wrappedVehicleViolationsField = value;
                this.RaisePropertyChanged("wrappedVehicleViolations");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int orderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
                this.RaisePropertyChanged("orderId");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public UnscheduledStopStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xtour.xserver.ptvag.com")]
    public class TourViolations : TransientVO {
        
        private string[] wrappedViolationsField;
        
        private int tourIdField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("String", Namespace="http://wrappertypes.service.jabba.ptvag.com")]
        public string[] wrappedViolations {
            get {
                return this.wrappedViolationsField;
            }
            set {
                this.wrappedViolationsField = value;
                this.RaisePropertyChanged("wrappedViolations");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int tourId {
            get {
                return this.tourIdField;
            }
            set {
                this.tourIdField = value;
                this.RaisePropertyChanged("tourId");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xtour.xserver.ptvag.com")]
    public class VehicleViolations : TransientVO {
        
        private string[] wrappedViolationsField;
        
        private int trailerIdField;
        
        private int trainIdField;
        
        private int vehicleIdField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("String", Namespace="http://wrappertypes.service.jabba.ptvag.com")]
        public string[] wrappedViolations {
            get {
                return this.wrappedViolationsField;
            }
            set {
                this.wrappedViolationsField = value;
                this.RaisePropertyChanged("wrappedViolations");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int trailerId {
            get {
                return this.trailerIdField;
            }
            set {
                this.trailerIdField = value;
                this.RaisePropertyChanged("trailerId");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int trainId {
            get {
                return this.trainIdField;
            }
            set {
                this.trainIdField = value;
                this.RaisePropertyChanged("trainId");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int vehicleId {
            get {
                return this.vehicleIdField;
            }
            set {
                this.vehicleIdField = value;
                this.RaisePropertyChanged("vehicleId");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xtour.xserver.ptvag.com")]
    public class SequencingPlan : TransientVO {
        
        private SequencingPlanResult resultField;
        
        private SequencingTour tourField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public SequencingPlanResult result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("result");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public SequencingTour tour {
            get {
                return this.tourField;
            }
            set {
                this.tourField = value;
                this.RaisePropertyChanged("tour");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xtour.xserver.ptvag.com")]
    public class SequencingTour : AbstractTour {
        
        private SequencingTourResult resultField;
        
        private SequencingTourPoint[] wrappedTourPointsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public SequencingTourResult result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("result");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=1)]
        public SequencingTourPoint[] wrappedTourPoints {
            get {
                return this.wrappedTourPointsField;
            }
            set {
                this.wrappedTourPointsField = value;
                this.RaisePropertyChanged("wrappedTourPoints");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xtour.xserver.ptvag.com")]
    public class SequencingTourResult : AbstractTourResult {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TourResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SequencingTourResult))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xtour.xserver.ptvag.com")]
    public abstract class AbstractTourResult : TransientVO {
        
        private Quantities deliveryQuantitiesField;
        
        private Quantities maxQuantitiesField;
        
        private Quantities pickupQuantitiesField;
        
        private TotalCosts totalCostsField;
        
        private string[] wrappedViolationsField;
        
        private int breakPeriodField;
        
        private bool coDriverRequiredField;
        
        private int depotAvailabilityForDeliveriesField;
        
        private bool depotAvailabilityForDeliveriesFieldSpecified;
        
        private int depotAvailabilityForPickupsField;
        
        private bool depotAvailabilityForPickupsFieldSpecified;
        
        private int depotUnloadingPeriodField;
        
        private int depotUploadingPeriodField;
        
        private int distanceField;
        
        private int distanceFromFirstToLastTransportPointField;
        
        private int drivingPeriodField;
        
        private int earlinessField;
        
        private int maxDistanceBetweenTransportPointsField;
        
        private int periodField;
        
        private string remainingPeriodsField;
        
        private int restPeriodField;
        
        private int servicePeriodField;
        
        private int startTimeField;
        
        private int startTimeLatestField;
        
        private bool tourChangedField;
        
        private int transportPointCountField;
        
        private int waitingPeriodField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public Quantities deliveryQuantities {
            get {
                return this.deliveryQuantitiesField;
            }
            set {
                this.deliveryQuantitiesField = value;
                this.RaisePropertyChanged("deliveryQuantities");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public Quantities maxQuantities {
            get {
                return this.maxQuantitiesField;
            }
            set {
                this.maxQuantitiesField = value;
                this.RaisePropertyChanged("maxQuantities");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public Quantities pickupQuantities {
            get {
                return this.pickupQuantitiesField;
            }
            set {
                this.pickupQuantitiesField = value;
                this.RaisePropertyChanged("pickupQuantities");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public TotalCosts totalCosts {
            get {
                return this.totalCostsField;
            }
            set {
                this.totalCostsField = value;
                this.RaisePropertyChanged("totalCosts");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("String", Namespace="http://wrappertypes.service.jabba.ptvag.com")]
        public string[] wrappedViolations {
            get {
                return this.wrappedViolationsField;
            }
            set {
                this.wrappedViolationsField = value;
                this.RaisePropertyChanged("wrappedViolations");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int breakPeriod {
            get {
                return this.breakPeriodField;
            }
            set {
                this.breakPeriodField = value;
                this.RaisePropertyChanged("breakPeriod");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool coDriverRequired {
            get {
                return this.coDriverRequiredField;
            }
            set {
                this.coDriverRequiredField = value;
                this.RaisePropertyChanged("coDriverRequired");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int depotAvailabilityForDeliveries {
            get {
                return this.depotAvailabilityForDeliveriesField;
            }
            set {
                this.depotAvailabilityForDeliveriesField = value;
                this.RaisePropertyChanged("depotAvailabilityForDeliveries");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool depotAvailabilityForDeliveriesSpecified {
            get {
                return this.depotAvailabilityForDeliveriesFieldSpecified;
            }
            set {
                this.depotAvailabilityForDeliveriesFieldSpecified = value;
                this.RaisePropertyChanged("depotAvailabilityForDeliveriesSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int depotAvailabilityForPickups {
            get {
                return this.depotAvailabilityForPickupsField;
            }
            set {
                this.depotAvailabilityForPickupsField = value;
                this.RaisePropertyChanged("depotAvailabilityForPickups");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool depotAvailabilityForPickupsSpecified {
            get {
                return this.depotAvailabilityForPickupsFieldSpecified;
            }
            set {
                this.depotAvailabilityForPickupsFieldSpecified = value;
                this.RaisePropertyChanged("depotAvailabilityForPickupsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int depotUnloadingPeriod {
            get {
                return this.depotUnloadingPeriodField;
            }
            set {
                this.depotUnloadingPeriodField = value;
                this.RaisePropertyChanged("depotUnloadingPeriod");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int depotUploadingPeriod {
            get {
                return this.depotUploadingPeriodField;
            }
            set {
                this.depotUploadingPeriodField = value;
                this.RaisePropertyChanged("depotUploadingPeriod");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
                this.RaisePropertyChanged("distance");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int distanceFromFirstToLastTransportPoint {
            get {
                return this.distanceFromFirstToLastTransportPointField;
            }
            set {
                this.distanceFromFirstToLastTransportPointField = value;
                this.RaisePropertyChanged("distanceFromFirstToLastTransportPoint");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int drivingPeriod {
            get {
                return this.drivingPeriodField;
            }
            set {
                this.drivingPeriodField = value;
                this.RaisePropertyChanged("drivingPeriod");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int earliness {
            get {
                return this.earlinessField;
            }
            set {
                this.earlinessField = value;
                this.RaisePropertyChanged("earliness");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxDistanceBetweenTransportPoints {
            get {
                return this.maxDistanceBetweenTransportPointsField;
            }
            set {
                this.maxDistanceBetweenTransportPointsField = value;
                this.RaisePropertyChanged("maxDistanceBetweenTransportPoints");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
                this.RaisePropertyChanged("period");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string remainingPeriods {
            get {
                return this.remainingPeriodsField;
            }
            set {
                this.remainingPeriodsField = value;
                this.RaisePropertyChanged("remainingPeriods");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int restPeriod {
            get {
                return this.restPeriodField;
            }
            set {
                this.restPeriodField = value;
                this.RaisePropertyChanged("restPeriod");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int startTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
                this.RaisePropertyChanged("startTime");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int startTimeLatest {
            get {
                return this.startTimeLatestField;
            }
            set {
                this.startTimeLatestField = value;
                this.RaisePropertyChanged("startTimeLatest");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool tourChanged {
            get {
                return this.tourChangedField;
            }
            set {
                this.tourChangedField = value;
                this.RaisePropertyChanged("tourChanged");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int transportPointCount {
            get {
                return this.transportPointCountField;
            }
            set {
                this.transportPointCountField = value;
                this.RaisePropertyChanged("transportPointCount");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int waitingPeriod {
            get {
                return this.waitingPeriodField;
            }
            set {
                this.waitingPeriodField = value;
                this.RaisePropertyChanged("waitingPeriod");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xtour.xserver.ptvag.com")]
    public class TourResult : AbstractTourResult {
        
        private LoadingArea maxLoadingAreaField;
        
        private LoadingArea minLoadingAreaField;
        
        private int[] wrappedVehicleExclusionsField;
        
        private int[] wrappedVehicleRequirementsField;
        
        private string trailerDescriptionField;
        
        private string trainDescriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public LoadingArea maxLoadingArea {
            get {
                return this.maxLoadingAreaField;
            }
            set {
                this.maxLoadingAreaField = value;
                this.RaisePropertyChanged("maxLoadingArea");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public LoadingArea minLoadingArea {
            get {
                return this.minLoadingAreaField;
            }
            set {
                this.minLoadingAreaField = value;
                this.RaisePropertyChanged("minLoadingArea");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Int", Namespace="http://wrappertypes.service.jabba.ptvag.com", IsNullable=false)]
        public int[] wrappedVehicleExclusions {
            get {
                return this.wrappedVehicleExclusionsField;
            }
            set {
                this.wrappedVehicleExclusionsField = value;
                this.RaisePropertyChanged("wrappedVehicleExclusions");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Int", Namespace="http://wrappertypes.service.jabba.ptvag.com", IsNullable=false)]
        public int[] wrappedVehicleRequirements {
            get {
                return this.wrappedVehicleRequirementsField;
            }
            set {
                this.wrappedVehicleRequirementsField = value;
                this.RaisePropertyChanged("wrappedVehicleRequirements");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string trailerDescription {
            get {
                return this.trailerDescriptionField;
            }
            set {
                this.trailerDescriptionField = value;
                this.RaisePropertyChanged("trailerDescription");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string trainDescription {
            get {
                return this.trainDescriptionField;
            }
            set {
                this.trainDescriptionField = value;
                this.RaisePropertyChanged("trainDescription");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xtour.xserver.ptvag.com")]
    public class SequencingTourPoint : AbstractTourPoint {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TourPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SequencingTourPoint))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xtour.xserver.ptvag.com")]
    public abstract class AbstractTourPoint : TransientVO {
        
        private TourPointResult resultField;
        
        private string descriptionField;
        
        private int idField;
        
        private TourPointType typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public TourPointResult result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("result");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TourPointType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xtour.xserver.ptvag.com")]
    public class TourPointResult : TransientVO {
        
        private Quantities currentQuantitiesField;
        
        private string[] wrappedTourPointViolationsField;
        
        private int arrivalTimeField;
        
        private int breakPeriodAtTourPointField;
        
        private int breakPeriodOnRoadField;
        
        private int delayField;
        
        private int departureTimeField;
        
        private int drivingDistanceField;
        
        private int drivingPeriodField;
        
        private int earlinessField;
        
        private int endServiceTimeField;
        
        private int orderIdField;
        
        private bool orderIdFieldSpecified;
        
        private int restPeriodAtTourPointField;
        
        private int restPeriodOnRoadField;
        
        private int servicePeriodField;
        
        private int startDistanceField;
        
        private int startServiceTimeField;
        
        private int waitingPeriodField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public Quantities currentQuantities {
            get {
                return this.currentQuantitiesField;
            }
            set {
                this.currentQuantitiesField = value;
                this.RaisePropertyChanged("currentQuantities");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("String", Namespace="http://wrappertypes.service.jabba.ptvag.com")]
        public string[] wrappedTourPointViolations {
            get {
                return this.wrappedTourPointViolationsField;
            }
            set {
                this.wrappedTourPointViolationsField = value;
                this.RaisePropertyChanged("wrappedTourPointViolations");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int arrivalTime {
            get {
                return this.arrivalTimeField;
            }
            set {
                this.arrivalTimeField = value;
                this.RaisePropertyChanged("arrivalTime");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int breakPeriodAtTourPoint {
            get {
                return this.breakPeriodAtTourPointField;
            }
            set {
                this.breakPeriodAtTourPointField = value;
                this.RaisePropertyChanged("breakPeriodAtTourPoint");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int breakPeriodOnRoad {
            get {
                return this.breakPeriodOnRoadField;
            }
            set {
                this.breakPeriodOnRoadField = value;
                this.RaisePropertyChanged("breakPeriodOnRoad");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int delay {
            get {
                return this.delayField;
            }
            set {
                this.delayField = value;
                this.RaisePropertyChanged("delay");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int departureTime {
            get {
                return this.departureTimeField;
            }
            set {
                this.departureTimeField = value;
                this.RaisePropertyChanged("departureTime");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int drivingDistance {
            get {
                return this.drivingDistanceField;
            }
            set {
                this.drivingDistanceField = value;
                this.RaisePropertyChanged("drivingDistance");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int drivingPeriod {
            get {
                return this.drivingPeriodField;
            }
            set {
                this.drivingPeriodField = value;
                this.RaisePropertyChanged("drivingPeriod");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int earliness {
            get {
                return this.earlinessField;
            }
            set {
                this.earlinessField = value;
                this.RaisePropertyChanged("earliness");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int endServiceTime {
            get {
                return this.endServiceTimeField;
            }
            set {
                this.endServiceTimeField = value;
                this.RaisePropertyChanged("endServiceTime");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int orderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
                this.RaisePropertyChanged("orderId");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderIdSpecified {
            get {
                return this.orderIdFieldSpecified;
            }
            set {
                this.orderIdFieldSpecified = value;
                this.RaisePropertyChanged("orderIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int restPeriodAtTourPoint {
            get {
                return this.restPeriodAtTourPointField;
            }
            set {
                this.restPeriodAtTourPointField = value;
                this.RaisePropertyChanged("restPeriodAtTourPoint");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int restPeriodOnRoad {
            get {
                return this.restPeriodOnRoadField;
            }
            set {
                this.restPeriodOnRoadField = value;
                this.RaisePropertyChanged("restPeriodOnRoad");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int startDistance {
            get {
                return this.startDistanceField;
            }
            set {
                this.startDistanceField = value;
                this.RaisePropertyChanged("startDistance");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int startServiceTime {
            get {
                return this.startServiceTimeField;
            }
            set {
                this.startServiceTimeField = value;
                this.RaisePropertyChanged("startServiceTime");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int waitingPeriod {
            get {
                return this.waitingPeriodField;
            }
            set {
                this.waitingPeriodField = value;
                this.RaisePropertyChanged("waitingPeriod");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xtour.xserver.ptvag.com")]
    public class TourPoint : AbstractTourPoint {
        
        private bool remainPlannedField;
        
        private bool tourFixedField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool remainPlanned {
            get {
                return this.remainPlannedField;
            }
            set {
                this.remainPlannedField = value;
                this.RaisePropertyChanged("remainPlanned");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool tourFixed {
            get {
                return this.tourFixedField;
            }
            set {
                this.tourFixedField = value;
                this.RaisePropertyChanged("tourFixed");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SequencingTour))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tour))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xtour.xserver.ptvag.com")]
    public abstract class AbstractTour : TransientVO {
        
        private int startTimeEarliestField;
        
        private bool startTimeEarliestFieldSpecified;
        
        private bool startTimeFixedField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int startTimeEarliest {
            get {
                return this.startTimeEarliestField;
            }
            set {
                this.startTimeEarliestField = value;
                this.RaisePropertyChanged("startTimeEarliest");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startTimeEarliestSpecified {
            get {
                return this.startTimeEarliestFieldSpecified;
            }
            set {
                this.startTimeEarliestFieldSpecified = value;
                this.RaisePropertyChanged("startTimeEarliestSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool startTimeFixed {
            get {
                return this.startTimeFixedField;
            }
            set {
                this.startTimeFixedField = value;
                this.RaisePropertyChanged("startTimeFixed");
            }
        }
    }
}
