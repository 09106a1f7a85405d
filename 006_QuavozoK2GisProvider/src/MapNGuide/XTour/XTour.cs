using Newtonsoft.Json;
using System;

namespace Quavozo.K2.GisProvider.MapNGuide.XTour
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xtour.xserver.ptvag.com")]
    public class Tour : AbstractTour
    {

        private TourRestrictions restrictionsField;

        private TourResult resultField;

        private TourPoint[] wrappedTourPointsField;

        private int areaNumberField;

        private bool areaNumberFieldSpecified;

        private string descriptionField;

        private int idField;

        private bool ignoreIntermediatePeriodOfPreviousTourField;

        private TourPointFixation tourPointFixationField;

        private bool trailerFixedField;

        private bool trailerFixedFieldSpecified;

        private int trailerIdField;

        private bool trailerIdFieldSpecified;

        private int trainIdField;

        private bool trainIdFieldSpecified;

        private bool vehicleFixedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public TourRestrictions restrictions
        {
            get
            {
                return this.restrictionsField;
            }
            set
            {
                this.restrictionsField = value;
                this.RaisePropertyChanged("restrictions");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public TourResult result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
                this.RaisePropertyChanged("result");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 2)]
        public TourPoint[] wrappedTourPoints
        {
            get
            {
                return this.wrappedTourPointsField;
            }
            set
            {
                this.wrappedTourPointsField = value;
                this.RaisePropertyChanged("wrappedTourPoints");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int areaNumber
        {
            get
            {
                return this.areaNumberField;
            }
            set
            {
                this.areaNumberField = value;
                this.RaisePropertyChanged("areaNumber");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool areaNumberSpecified
        {
            get
            {
                return this.areaNumberFieldSpecified;
            }
            set
            {
                this.areaNumberFieldSpecified = value;
                this.RaisePropertyChanged("areaNumberSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ignoreIntermediatePeriodOfPreviousTour
        {
            get
            {
                return this.ignoreIntermediatePeriodOfPreviousTourField;
            }
            set
            {
                this.ignoreIntermediatePeriodOfPreviousTourField = value;
                this.RaisePropertyChanged("ignoreIntermediatePeriodOfPreviousTour");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TourPointFixation tourPointFixation
        {
            get
            {
                return this.tourPointFixationField;
            }
            set
            {
                this.tourPointFixationField = value;
                this.RaisePropertyChanged("tourPointFixation");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool trailerFixed
        {
            get
            {
                return this.trailerFixedField;
            }
            set
            {
                this.trailerFixedField = value;
                this.RaisePropertyChanged("trailerFixed");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool trailerFixedSpecified
        {
            get
            {
                return this.trailerFixedFieldSpecified;
            }
            set
            {
                this.trailerFixedFieldSpecified = value;
                this.RaisePropertyChanged("trailerFixedSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int trailerId
        {
            get
            {
                return this.trailerIdField;
            }
            set
            {
                this.trailerIdField = value;
                this.RaisePropertyChanged("trailerId");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool trailerIdSpecified
        {
            get
            {
                return this.trailerIdFieldSpecified;
            }
            set
            {
                this.trailerIdFieldSpecified = value;
                this.RaisePropertyChanged("trailerIdSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int trainId
        {
            get
            {
                return this.trainIdField;
            }
            set
            {
                this.trainIdField = value;
                this.RaisePropertyChanged("trainId");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool trainIdSpecified
        {
            get
            {
                return this.trainIdFieldSpecified;
            }
            set
            {
                this.trainIdFieldSpecified = value;
                this.RaisePropertyChanged("trainIdSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool vehicleFixed
        {
            get
            {
                return this.vehicleFixedField;
            }
            set
            {
                this.vehicleFixedField = value;
                this.RaisePropertyChanged("vehicleFixed");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xtour.xserver.ptvag.com")]
    public class TourRestrictions : TransientVO
    {

        private int maxDistanceField;

        private bool maxDistanceFieldSpecified;

        private int maxDistanceBetweenTransportPointsField;

        private bool maxDistanceBetweenTransportPointsFieldSpecified;

        private int maxDistanceFromFirstToLastTransportPointField;

        private bool maxDistanceFromFirstToLastTransportPointFieldSpecified;

        private int maxDrivingPeriodField;

        private bool maxDrivingPeriodFieldSpecified;

        private int maxPeriodField;

        private bool maxPeriodFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxDistance
        {
            get
            {
                return this.maxDistanceField;
            }
            set
            {
                this.maxDistanceField = value;
                this.RaisePropertyChanged("maxDistance");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxDistanceSpecified
        {
            get
            {
                return this.maxDistanceFieldSpecified;
            }
            set
            {
                this.maxDistanceFieldSpecified = value;
                this.RaisePropertyChanged("maxDistanceSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxDistanceBetweenTransportPoints
        {
            get
            {
                return this.maxDistanceBetweenTransportPointsField;
            }
            set
            {
                this.maxDistanceBetweenTransportPointsField = value;
                this.RaisePropertyChanged("maxDistanceBetweenTransportPoints");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxDistanceBetweenTransportPointsSpecified
        {
            get
            {
                return this.maxDistanceBetweenTransportPointsFieldSpecified;
            }
            set
            {
                this.maxDistanceBetweenTransportPointsFieldSpecified = value;
                this.RaisePropertyChanged("maxDistanceBetweenTransportPointsSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxDistanceFromFirstToLastTransportPoint
        {
            get
            {
                return this.maxDistanceFromFirstToLastTransportPointField;
            }
            set
            {
                this.maxDistanceFromFirstToLastTransportPointField = value;
                this.RaisePropertyChanged("maxDistanceFromFirstToLastTransportPoint");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxDistanceFromFirstToLastTransportPointSpecified
        {
            get
            {
                return this.maxDistanceFromFirstToLastTransportPointFieldSpecified;
            }
            set
            {
                this.maxDistanceFromFirstToLastTransportPointFieldSpecified = value;
                this.RaisePropertyChanged("maxDistanceFromFirstToLastTransportPointSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxDrivingPeriod
        {
            get
            {
                return this.maxDrivingPeriodField;
            }
            set
            {
                this.maxDrivingPeriodField = value;
                this.RaisePropertyChanged("maxDrivingPeriod");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxDrivingPeriodSpecified
        {
            get
            {
                return this.maxDrivingPeriodFieldSpecified;
            }
            set
            {
                this.maxDrivingPeriodFieldSpecified = value;
                this.RaisePropertyChanged("maxDrivingPeriodSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxPeriod
        {
            get
            {
                return this.maxPeriodField;
            }
            set
            {
                this.maxPeriodField = value;
                this.RaisePropertyChanged("maxPeriod");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxPeriodSpecified
        {
            get
            {
                return this.maxPeriodFieldSpecified;
            }
            set
            {
                this.maxPeriodFieldSpecified = value;
                this.RaisePropertyChanged("maxPeriodSpecified");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xtour.xserver.ptvag.com")]
    public class PlanResult : TransientVO
    {

        private int[] wrappedScheduledOrderIdsField;

        private int[] wrappedScheduledVehicleIdsField;

        private UnscheduledOrderAnalysisResult[] wrappedUnscheduledOrderAnalysisResultsField;

        private int[] wrappedUnscheduledOrderIdsField;

        private int[] wrappedUnscheduledVehicleIdsField;

        private double totalChainCostsField;

        private double totalTourCostsField;

        private int totalTourCountField;

        private int totalTourDistanceField;

        private int totalTourDrivingPeriodField;

        private int totalTourPeriodField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Int", Namespace = "http://wrappertypes.service.jabba.ptvag.com", IsNullable = false)]
        public int[] wrappedScheduledOrderIds
        {
            get
            {
                return this.wrappedScheduledOrderIdsField;
            }
            set
            {
                this.wrappedScheduledOrderIdsField = value;
                this.RaisePropertyChanged("wrappedScheduledOrderIds");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Int", Namespace = "http://wrappertypes.service.jabba.ptvag.com", IsNullable = false)]
        public int[] wrappedScheduledVehicleIds
        {
            get
            {
                return this.wrappedScheduledVehicleIdsField;
            }
            set
            {
                this.wrappedScheduledVehicleIdsField = value;
                this.RaisePropertyChanged("wrappedScheduledVehicleIds");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 2)]
        public UnscheduledOrderAnalysisResult[] wrappedUnscheduledOrderAnalysisResults
        {
            get
            {
                return this.wrappedUnscheduledOrderAnalysisResultsField;
            }
            set
            {
                this.wrappedUnscheduledOrderAnalysisResultsField = value;
                this.RaisePropertyChanged("wrappedUnscheduledOrderAnalysisResults");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Int", Namespace = "http://wrappertypes.service.jabba.ptvag.com", IsNullable = false)]
        public int[] wrappedUnscheduledOrderIds
        {
            get
            {
                return this.wrappedUnscheduledOrderIdsField;
            }
            set
            {
                this.wrappedUnscheduledOrderIdsField = value;
                this.RaisePropertyChanged("wrappedUnscheduledOrderIds");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Int", Namespace = "http://wrappertypes.service.jabba.ptvag.com", IsNullable = false)]
        public int[] wrappedUnscheduledVehicleIds
        {
            get
            {
                return this.wrappedUnscheduledVehicleIdsField;
            }
            set
            {
                this.wrappedUnscheduledVehicleIdsField = value;
                this.RaisePropertyChanged("wrappedUnscheduledVehicleIds");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double totalChainCosts
        {
            get
            {
                return this.totalChainCostsField;
            }
            set
            {
                this.totalChainCostsField = value;
                this.RaisePropertyChanged("totalChainCosts");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double totalTourCosts
        {
            get
            {
                return this.totalTourCostsField;
            }
            set
            {
                this.totalTourCostsField = value;
                this.RaisePropertyChanged("totalTourCosts");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalTourCount
        {
            get
            {
                return this.totalTourCountField;
            }
            set
            {
                this.totalTourCountField = value;
                this.RaisePropertyChanged("totalTourCount");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalTourDistance
        {
            get
            {
                return this.totalTourDistanceField;
            }
            set
            {
                this.totalTourDistanceField = value;
                this.RaisePropertyChanged("totalTourDistance");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalTourDrivingPeriod
        {
            get
            {
                return this.totalTourDrivingPeriodField;
            }
            set
            {
                this.totalTourDrivingPeriodField = value;
                this.RaisePropertyChanged("totalTourDrivingPeriod");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int totalTourPeriod
        {
            get
            {
                return this.totalTourPeriodField;
            }
            set
            {
                this.totalTourPeriodField = value;
                this.RaisePropertyChanged("totalTourPeriod");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xtour.xserver.ptvag.com")]
    public class ChainResult : TransientVO
    {

        private TourEvent[] wrappedTourEventsField;

        private double chainCostsField;

        private int distanceFromStartLocationField;

        private int distanceToEndLocationField;

        private int drivingPeriodField;

        private int endTimeField;

        private int periodFromStartLocationField;

        private int periodToEndLocationField;

        private string remainingPeriodsField;

        private string vehicleDescriptionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 0)]
        public TourEvent[] wrappedTourEvents
        {
            get
            {
                return this.wrappedTourEventsField;
            }
            set
            {
                this.wrappedTourEventsField = value;
                this.RaisePropertyChanged("wrappedTourEvents");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double chainCosts
        {
            get
            {
                return this.chainCostsField;
            }
            set
            {
                this.chainCostsField = value;
                this.RaisePropertyChanged("chainCosts");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int distanceFromStartLocation
        {
            get
            {
                return this.distanceFromStartLocationField;
            }
            set
            {
                this.distanceFromStartLocationField = value;
                this.RaisePropertyChanged("distanceFromStartLocation");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int distanceToEndLocation
        {
            get
            {
                return this.distanceToEndLocationField;
            }
            set
            {
                this.distanceToEndLocationField = value;
                this.RaisePropertyChanged("distanceToEndLocation");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int drivingPeriod
        {
            get
            {
                return this.drivingPeriodField;
            }
            set
            {
                this.drivingPeriodField = value;
                this.RaisePropertyChanged("drivingPeriod");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int endTime
        {
            get
            {
                return this.endTimeField;
            }
            set
            {
                this.endTimeField = value;
                this.RaisePropertyChanged("endTime");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int periodFromStartLocation
        {
            get
            {
                return this.periodFromStartLocationField;
            }
            set
            {
                this.periodFromStartLocationField = value;
                this.RaisePropertyChanged("periodFromStartLocation");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int periodToEndLocation
        {
            get
            {
                return this.periodToEndLocationField;
            }
            set
            {
                this.periodToEndLocationField = value;
                this.RaisePropertyChanged("periodToEndLocation");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string remainingPeriods
        {
            get
            {
                return this.remainingPeriodsField;
            }
            set
            {
                this.remainingPeriodsField = value;
                this.RaisePropertyChanged("remainingPeriods");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vehicleDescription
        {
            get
            {
                return this.vehicleDescriptionField;
            }
            set
            {
                this.vehicleDescriptionField = value;
                this.RaisePropertyChanged("vehicleDescription");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xtour.xserver.ptvag.com")]
    public class Chain : TransientVO
    {

        private ChainResult resultField;

        private Tour[] wrappedToursField;

        private int vehicleIdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public ChainResult result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
                this.RaisePropertyChanged("result");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 1)]
        public Tour[] wrappedTours
        {
            get
            {
                return this.wrappedToursField;
            }
            set
            {
                this.wrappedToursField = value;
                this.RaisePropertyChanged("wrappedTours");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int vehicleId
        {
            get
            {
                return this.vehicleIdField;
            }
            set
            {
                this.vehicleIdField = value;
                this.RaisePropertyChanged("vehicleId");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xtour.xserver.ptvag.com")]
    public class Plan : TransientVO
    {

        private Chain[] wrappedChainsField;

        private PlanResult resultField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 0)]
        public Chain[] wrappedChains
        {
            get
            {
                return this.wrappedChainsField;
            }
            set
            {
                this.wrappedChainsField = value;
                this.RaisePropertyChanged("wrappedChains");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public PlanResult result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
                this.RaisePropertyChanged("result");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Depot))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportPoint))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xtour.xserver.ptvag.com")]
    public abstract class LogisticPoint : TransientVO
    {

        private Point locationField;

        private Interval[] wrappedOpeningIntervalsField;

        private string descriptionField;

        private int extraSitePeriodField;

        private bool extraSitePeriodFieldSpecified;

        private int idField;

        private int siteIdField;

        private bool siteIdFieldSpecified;

        private int unloadingFunctionIdField;

        private bool unloadingFunctionIdFieldSpecified;

        private int uploadingFunctionIdField;

        private bool uploadingFunctionIdFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public Point location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
                this.RaisePropertyChanged("location");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 1)]
        public Interval[] wrappedOpeningIntervals
        {
            get
            {
                return this.wrappedOpeningIntervalsField;
            }
            set
            {
                this.wrappedOpeningIntervalsField = value;
                this.RaisePropertyChanged("wrappedOpeningIntervals");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int extraSitePeriod
        {
            get
            {
                return this.extraSitePeriodField;
            }
            set
            {
                this.extraSitePeriodField = value;
                this.RaisePropertyChanged("extraSitePeriod");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool extraSitePeriodSpecified
        {
            get
            {
                return this.extraSitePeriodFieldSpecified;
            }
            set
            {
                this.extraSitePeriodFieldSpecified = value;
                this.RaisePropertyChanged("extraSitePeriodSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int siteId
        {
            get
            {
                return this.siteIdField;
            }
            set
            {
                this.siteIdField = value;
                this.RaisePropertyChanged("siteId");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool siteIdSpecified
        {
            get
            {
                return this.siteIdFieldSpecified;
            }
            set
            {
                this.siteIdFieldSpecified = value;
                this.RaisePropertyChanged("siteIdSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int unloadingFunctionId
        {
            get
            {
                return this.unloadingFunctionIdField;
            }
            set
            {
                this.unloadingFunctionIdField = value;
                this.RaisePropertyChanged("unloadingFunctionId");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unloadingFunctionIdSpecified
        {
            get
            {
                return this.unloadingFunctionIdFieldSpecified;
            }
            set
            {
                this.unloadingFunctionIdFieldSpecified = value;
                this.RaisePropertyChanged("unloadingFunctionIdSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int uploadingFunctionId
        {
            get
            {
                return this.uploadingFunctionIdField;
            }
            set
            {
                this.uploadingFunctionIdField = value;
                this.RaisePropertyChanged("uploadingFunctionId");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uploadingFunctionIdSpecified
        {
            get
            {
                return this.uploadingFunctionIdFieldSpecified;
            }
            set
            {
                this.uploadingFunctionIdFieldSpecified = value;
                this.RaisePropertyChanged("uploadingFunctionIdSpecified");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xtour.xserver.ptvag.com")]
    public class Depot : LogisticPoint
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xtour.xserver.ptvag.com")]
    public class TransportPoint : LogisticPoint
    {

        private bool allowServiceSplitField;

        private int areaNumberPositionField;

        private bool areaNumberPositionFieldSpecified;

        private bool coDriverRequiredField;

        private OpeningIntervalConstraint openingIntervalConstraintField;

        private int servicePeriodField;

        private int tourSectionField;

        private bool useServicePeriodForRecreationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool allowServiceSplit
        {
            get
            {
                return this.allowServiceSplitField;
            }
            set
            {
                this.allowServiceSplitField = value;
                this.RaisePropertyChanged("allowServiceSplit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int areaNumberPosition
        {
            get
            {
                return this.areaNumberPositionField;
            }
            set
            {
                this.areaNumberPositionField = value;
                this.RaisePropertyChanged("areaNumberPosition");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool areaNumberPositionSpecified
        {
            get
            {
                return this.areaNumberPositionFieldSpecified;
            }
            set
            {
                this.areaNumberPositionFieldSpecified = value;
                this.RaisePropertyChanged("areaNumberPositionSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool coDriverRequired
        {
            get
            {
                return this.coDriverRequiredField;
            }
            set
            {
                this.coDriverRequiredField = value;
                this.RaisePropertyChanged("coDriverRequired");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OpeningIntervalConstraint openingIntervalConstraint
        {
            get
            {
                return this.openingIntervalConstraintField;
            }
            set
            {
                this.openingIntervalConstraintField = value;
                this.RaisePropertyChanged("openingIntervalConstraint");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int servicePeriod
        {
            get
            {
                return this.servicePeriodField;
            }
            set
            {
                this.servicePeriodField = value;
                this.RaisePropertyChanged("servicePeriod");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int tourSection
        {
            get
            {
                return this.tourSectionField;
            }
            set
            {
                this.tourSectionField = value;
                this.RaisePropertyChanged("tourSection");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool useServicePeriodForRecreation
        {
            get
            {
                return this.useServicePeriodForRecreationField;
            }
            set
            {
                this.useServicePeriodForRecreationField = value;
                this.RaisePropertyChanged("useServicePeriodForRecreation");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SequencingTransportOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SequencingTransportDepot))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SequencingTransportAB))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportDepot))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportAB))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xtour.xserver.ptvag.com")]
    public abstract class AbstractTransportOrder : TransientVO
    {

        private int idField;

        private int priorityField;

        private bool priorityFieldSpecified;

        private int productIdField;

        private bool productIdFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int priority
        {
            get
            {
                return this.priorityField;
            }
            set
            {
                this.priorityField = value;
                this.RaisePropertyChanged("priority");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prioritySpecified
        {
            get
            {
                return this.priorityFieldSpecified;
            }
            set
            {
                this.priorityFieldSpecified = value;
                this.RaisePropertyChanged("prioritySpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int productId
        {
            get
            {
                return this.productIdField;
            }
            set
            {
                this.productIdField = value;
                this.RaisePropertyChanged("productId");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool productIdSpecified
        {
            get
            {
                return this.productIdFieldSpecified;
            }
            set
            {
                this.productIdFieldSpecified = value;
                this.RaisePropertyChanged("productIdSpecified");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SequencingTransportDepot))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SequencingTransportAB))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xtour.xserver.ptvag.com")]
    public abstract class SequencingTransportOrder : AbstractTransportOrder
    {
    }
}
