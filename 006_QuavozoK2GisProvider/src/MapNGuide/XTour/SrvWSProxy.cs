namespace Quavozo.K2.GisProvider.MapNGuide.XTour
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exception.core.jabba.ptvag.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XTourException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IllegalParameterException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ParameterNotSetException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XServiceException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SystemException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FinderException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectNotFoundException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemoveException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreateException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DuplicateKeyException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemoteAccessException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OptimisticRollbackException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnexpectedException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatabaseException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TableNotFoundException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConstraintViolationException))]
    public class BaseException : object, System.ComponentModel.INotifyPropertyChanged {
        
        private StackElement stackElementField;
        
        private string transactionIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public StackElement stackElement {
            get {
                return this.stackElementField;
            }
            set {
                this.stackElementField = value;
                this.RaisePropertyChanged("stackElement");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transactionId {
            get {
                return this.transactionIdField;
            }
            set {
                this.transactionIdField = value;
                this.RaisePropertyChanged("transactionId");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exception.core.jabba.ptvag.com")]
    public class StackElement : object, System.ComponentModel.INotifyPropertyChanged {
        
        private StackElement causeField;
        
        private string[] wrappedContextField;
        
        private string classNameField;
        
        private string errorKeyField;
        
        private string messageField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public StackElement cause {
            get {
                return this.causeField;
            }
            set {
                this.causeField = value;
                this.RaisePropertyChanged("cause");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("String", Namespace="http://wrappertypes.service.jabba.ptvag.com")]
        public string[] wrappedContext {
            get {
                return this.wrappedContextField;
            }
            set {
                this.wrappedContextField = value;
                this.RaisePropertyChanged("wrappedContext");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string className {
            get {
                return this.classNameField;
            }
            set {
                this.classNameField = value;
                this.RaisePropertyChanged("className");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string errorKey {
            get {
                return this.errorKeyField;
            }
            set {
                this.errorKeyField = value;
                this.RaisePropertyChanged("errorKey");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("message");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://value.core.jabba.ptvag.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignVehicleProposal))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignVehicleInstruction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsertOrderInstruction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsertOrderProposal))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Train))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Fleet))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleRestrictions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaximumTourPeriodRestriction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DriverSettings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Capacities))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractVehicle))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Trailer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseVehicle))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SequencingVehicle))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vehicle))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SequencingPlanResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SequencingPlan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleViolations))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TourViolations))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnscheduledOrderAnalysisResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TourPointResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractTourPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TourPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SequencingTourPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractTourResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TourResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SequencingTourResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractTour))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SequencingTour))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tour))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TourEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChainResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Chain))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Plan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractCosts))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TotalCosts))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Costs))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleCosts))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LogisticPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Depot))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Quantities))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoadingArea))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractTransportOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SequencingTransportOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SequencingTransportDepot))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SequencingTransportAB))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportDepot))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportAB))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GoalImportance))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkingRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WeeklyRestRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DailyRestRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BreakRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Interval))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BreakIntervals))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegulationsBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DriverRegulations))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductIncompatibility))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DistanceMatrixCalculation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DistanceMatrixByRoad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DistanceMatrixByReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanningParams))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CalculationParams))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnscheduledOrderAnalysisParams))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FindToursForVehicleParams))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FindVehiclesForTourParams))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FindOrdersForTourParams))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FindToursForOrderParams))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleSchedulingParams))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SequencingParams))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StandardParams))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvernightParams))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AmendingParams))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AreaParams))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BalancingParams))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QuantityDependentPeriods))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoadingFunction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TourRestrictions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Restrictions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CallerContextProperty))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CallerContext))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WatchOptions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OptimizationProgress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KeyFigures))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ImprovementProgress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DistanceMatrixCalculationProgress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobProgress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZoneLoadingProgress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TerritoryProgress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterProgress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanProgress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DistanceMatrixProgress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkProgress))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Job))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainGeometryBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainGeometryCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainMultiPolygon))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainMultiLineString))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainMultiPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainLineString))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainPolygon))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainLinearRing))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KML))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EncodedGeometryBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EncodedGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeometryCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MultiPolygon))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MultiLineString))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MultiPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Point))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LineString))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Polygon))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinearRing))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BoundingBox))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestOptions))]
    public abstract class TransientVO : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
