namespace Quavozo.K2.GisProvider.MapNGuide.XTour {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteJob", WrapperNamespace="http://types.xtour.xserver.ptvag.com", IsWrapped=true)]
    public class deleteJobRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string String_1;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CallerContext CallerContext_2;

        public deleteJobRequest() {
        }

        public deleteJobRequest(string String_1, CallerContext CallerContext_2) {
            this.String_1 = String_1;
            this.CallerContext_2 = CallerContext_2;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="stopJob", WrapperNamespace="http://types.xtour.xserver.ptvag.com", IsWrapped=true)]
    public class stopJobRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string String_1;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CallerContext CallerContext_2;

        public stopJobRequest() {
        }

        public stopJobRequest(string String_1, CallerContext CallerContext_2) {
            this.String_1 = String_1;
            this.CallerContext_2 = CallerContext_2;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class XTourWSClient : System.ServiceModel.ClientBase<XTourWS>, XTourWS {

        public XTourWSClient() {
        }

        public XTourWSClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public XTourWSClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public XTourWSClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public XTourWSClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        fetchPlanResponse XTourWS.fetchPlan(fetchPlanRequest request) {
            return base.Channel.fetchPlan(request);
        }

        public Plan fetchPlan(string String_1, CallerContext CallerContext_2) {
            fetchPlanRequest inValue = new fetchPlanRequest();
            inValue.String_1 = String_1;
            inValue.CallerContext_2 = CallerContext_2;
            fetchPlanResponse retVal = ((XTourWS)(this)).fetchPlan(inValue);
            return retVal.result;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        fetchSequencingPlanResponse XTourWS.fetchSequencingPlan(fetchSequencingPlanRequest request) {
            return base.Channel.fetchSequencingPlan(request);
        }

        public SequencingPlan fetchSequencingPlan(string String_1, CallerContext CallerContext_2) {
            fetchSequencingPlanRequest inValue = new fetchSequencingPlanRequest();
            inValue.String_1 = String_1;
            inValue.CallerContext_2 = CallerContext_2;
            fetchSequencingPlanResponse retVal = ((XTourWS)(this)).fetchSequencingPlan(inValue);
            return retVal.result;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        findToursForUnscheduledOrderResponse XTourWS.findToursForUnscheduledOrder(findToursForUnscheduledOrderRequest request) {
            return base.Channel.findToursForUnscheduledOrder(request);
        }

        public InsertOrderProposal[] findToursForUnscheduledOrder(int int_1, TransportOrder[] ArrayOfTransportOrder_2, Depot[] ArrayOfDepot_3, Fleet Fleet_4, FindToursForOrderParams FindToursForOrderParams_5, Plan Plan_6, CallerContext CallerContext_7) {
            findToursForUnscheduledOrderRequest inValue = new findToursForUnscheduledOrderRequest();
            inValue.int_1 = int_1;
            inValue.ArrayOfTransportOrder_2 = ArrayOfTransportOrder_2;
            inValue.ArrayOfDepot_3 = ArrayOfDepot_3;
            inValue.Fleet_4 = Fleet_4;
            inValue.FindToursForOrderParams_5 = FindToursForOrderParams_5;
            inValue.Plan_6 = Plan_6;
            inValue.CallerContext_7 = CallerContext_7;
            findToursForUnscheduledOrderResponse retVal = ((XTourWS)(this)).findToursForUnscheduledOrder(inValue);
            return retVal.result;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        findToursForVehicleResponse XTourWS.findToursForVehicle(findToursForVehicleRequest request) {
            return base.Channel.findToursForVehicle(request);
        }

        public AssignVehicleProposal[] findToursForVehicle(int int_1, TransportOrder[] ArrayOfTransportOrder_2, Depot[] ArrayOfDepot_3, Fleet Fleet_4, FindToursForVehicleParams FindToursForVehicleParams_5, Plan Plan_6, CallerContext CallerContext_7) {
            findToursForVehicleRequest inValue = new findToursForVehicleRequest();
            inValue.int_1 = int_1;
            inValue.ArrayOfTransportOrder_2 = ArrayOfTransportOrder_2;
            inValue.ArrayOfDepot_3 = ArrayOfDepot_3;
            inValue.Fleet_4 = Fleet_4;
            inValue.FindToursForVehicleParams_5 = FindToursForVehicleParams_5;
            inValue.Plan_6 = Plan_6;
            inValue.CallerContext_7 = CallerContext_7;
            findToursForVehicleResponse retVal = ((XTourWS)(this)).findToursForVehicle(inValue);
            return retVal.result;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        findUnscheduledOrdersForTourResponse XTourWS.findUnscheduledOrdersForTour(findUnscheduledOrdersForTourRequest request) {
            return base.Channel.findUnscheduledOrdersForTour(request);
        }

        public InsertOrderProposal[] findUnscheduledOrdersForTour(int int_1, TransportOrder[] ArrayOfTransportOrder_2, Depot[] ArrayOfDepot_3, Fleet Fleet_4, FindOrdersForTourParams FindOrdersForTourParams_5, Plan Plan_6, CallerContext CallerContext_7) {
            findUnscheduledOrdersForTourRequest inValue = new findUnscheduledOrdersForTourRequest();
            inValue.int_1 = int_1;
            inValue.ArrayOfTransportOrder_2 = ArrayOfTransportOrder_2;
            inValue.ArrayOfDepot_3 = ArrayOfDepot_3;
            inValue.Fleet_4 = Fleet_4;
            inValue.FindOrdersForTourParams_5 = FindOrdersForTourParams_5;
            inValue.Plan_6 = Plan_6;
            inValue.CallerContext_7 = CallerContext_7;
            findUnscheduledOrdersForTourResponse retVal = ((XTourWS)(this)).findUnscheduledOrdersForTour(inValue);
            return retVal.result;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        findVehiclesForTourResponse XTourWS.findVehiclesForTour(findVehiclesForTourRequest request) {
            return base.Channel.findVehiclesForTour(request);
        }

        public AssignVehicleProposal[] findVehiclesForTour(int int_1, TransportOrder[] ArrayOfTransportOrder_2, Depot[] ArrayOfDepot_3, Fleet Fleet_4, FindVehiclesForTourParams FindVehiclesForTourParams_5, Plan Plan_6, CallerContext CallerContext_7) {
            findVehiclesForTourRequest inValue = new findVehiclesForTourRequest();
            inValue.int_1 = int_1;
            inValue.ArrayOfTransportOrder_2 = ArrayOfTransportOrder_2;
            inValue.ArrayOfDepot_3 = ArrayOfDepot_3;
            inValue.Fleet_4 = Fleet_4;
            inValue.FindVehiclesForTourParams_5 = FindVehiclesForTourParams_5;
            inValue.Plan_6 = Plan_6;
            inValue.CallerContext_7 = CallerContext_7;
            findVehiclesForTourResponse retVal = ((XTourWS)(this)).findVehiclesForTour(inValue);
            return retVal.result;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        planBasicToursResponse XTourWS.planBasicTours(planBasicToursRequest request) {
            return base.Channel.planBasicTours(request);
        }

        public Plan planBasicTours(TransportOrder[] ArrayOfTransportOrder_1, Depot[] ArrayOfDepot_2, Fleet Fleet_3, PlanningParams PlanningParams_4, Plan Plan_5, CallerContext CallerContext_6) {
            planBasicToursRequest inValue = new planBasicToursRequest();
            inValue.ArrayOfTransportOrder_1 = ArrayOfTransportOrder_1;
            inValue.ArrayOfDepot_2 = ArrayOfDepot_2;
            inValue.Fleet_3 = Fleet_3;
            inValue.PlanningParams_4 = PlanningParams_4;
            inValue.Plan_5 = Plan_5;
            inValue.CallerContext_6 = CallerContext_6;
            planBasicToursResponse retVal = ((XTourWS)(this)).planBasicTours(inValue);
            return retVal.result;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        planOvernightToursResponse XTourWS.planOvernightTours(planOvernightToursRequest request) {
            return base.Channel.planOvernightTours(request);
        }

        public Plan planOvernightTours(TransportOrder[] ArrayOfTransportOrder_1, Depot[] ArrayOfDepot_2, Vehicle Vehicle_3, OvernightParams OvernightParams_4, Plan Plan_5, CallerContext CallerContext_6) {
            planOvernightToursRequest inValue = new planOvernightToursRequest();
            inValue.ArrayOfTransportOrder_1 = ArrayOfTransportOrder_1;
            inValue.ArrayOfDepot_2 = ArrayOfDepot_2;
            inValue.Vehicle_3 = Vehicle_3;
            inValue.OvernightParams_4 = OvernightParams_4;
            inValue.Plan_5 = Plan_5;
            inValue.CallerContext_6 = CallerContext_6;
            planOvernightToursResponse retVal = ((XTourWS)(this)).planOvernightTours(inValue);
            return retVal.result;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        planSequenceResponse XTourWS.planSequence(planSequenceRequest request) {
            return base.Channel.planSequence(request);
        }

        public SequencingPlan planSequence(SequencingTransportOrder[] ArrayOfSequencingTransportOrder_1, Depot[] ArrayOfDepot_2, SequencingVehicle SequencingVehicle_3, SequencingParams SequencingParams_4, SequencingPlan SequencingPlan_5, CallerContext CallerContext_6) {
            planSequenceRequest inValue = new planSequenceRequest();
            inValue.ArrayOfSequencingTransportOrder_1 = ArrayOfSequencingTransportOrder_1;
            inValue.ArrayOfDepot_2 = ArrayOfDepot_2;
            inValue.SequencingVehicle_3 = SequencingVehicle_3;
            inValue.SequencingParams_4 = SequencingParams_4;
            inValue.SequencingPlan_5 = SequencingPlan_5;
            inValue.CallerContext_6 = CallerContext_6;
            planSequenceResponse retVal = ((XTourWS)(this)).planSequence(inValue);
            return retVal.result;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        startPlanBasicToursResponse XTourWS.startPlanBasicTours(startPlanBasicToursRequest request) {
            return base.Channel.startPlanBasicTours(request);
        }

        public Job startPlanBasicTours(TransportOrder[] ArrayOfTransportOrder_1, Depot[] ArrayOfDepot_2, Fleet Fleet_3, PlanningParams PlanningParams_4, Plan Plan_5, CallerContext CallerContext_6) {
            startPlanBasicToursRequest inValue = new startPlanBasicToursRequest();
            inValue.ArrayOfTransportOrder_1 = ArrayOfTransportOrder_1;
            inValue.ArrayOfDepot_2 = ArrayOfDepot_2;
            inValue.Fleet_3 = Fleet_3;
            inValue.PlanningParams_4 = PlanningParams_4;
            inValue.Plan_5 = Plan_5;
            inValue.CallerContext_6 = CallerContext_6;
            startPlanBasicToursResponse retVal = ((XTourWS)(this)).startPlanBasicTours(inValue);
            return retVal.result;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        startPlanOvernightToursResponse XTourWS.startPlanOvernightTours(startPlanOvernightToursRequest request) {
            return base.Channel.startPlanOvernightTours(request);
        }

        public Job startPlanOvernightTours(TransportOrder[] ArrayOfTransportOrder_1, Depot[] ArrayOfDepot_2, Vehicle Vehicle_3, OvernightParams OvernightParams_4, Plan Plan_5, CallerContext CallerContext_6) {
            startPlanOvernightToursRequest inValue = new startPlanOvernightToursRequest();
            inValue.ArrayOfTransportOrder_1 = ArrayOfTransportOrder_1;
            inValue.ArrayOfDepot_2 = ArrayOfDepot_2;
            inValue.Vehicle_3 = Vehicle_3;
            inValue.OvernightParams_4 = OvernightParams_4;
            inValue.Plan_5 = Plan_5;
            inValue.CallerContext_6 = CallerContext_6;
            startPlanOvernightToursResponse retVal = ((XTourWS)(this)).startPlanOvernightTours(inValue);
            return retVal.result;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        startPlanSequenceResponse XTourWS.startPlanSequence(startPlanSequenceRequest request) {
            return base.Channel.startPlanSequence(request);
        }

        public Job startPlanSequence(SequencingTransportOrder[] ArrayOfSequencingTransportOrder_1, Depot[] ArrayOfDepot_2, SequencingVehicle SequencingVehicle_3, SequencingParams SequencingParams_4, SequencingPlan SequencingPlan_5, CallerContext CallerContext_6) {
            startPlanSequenceRequest inValue = new startPlanSequenceRequest();
            inValue.ArrayOfSequencingTransportOrder_1 = ArrayOfSequencingTransportOrder_1;
            inValue.ArrayOfDepot_2 = ArrayOfDepot_2;
            inValue.SequencingVehicle_3 = SequencingVehicle_3;
            inValue.SequencingParams_4 = SequencingParams_4;
            inValue.SequencingPlan_5 = SequencingPlan_5;
            inValue.CallerContext_6 = CallerContext_6;
            startPlanSequenceResponse retVal = ((XTourWS)(this)).startPlanSequence(inValue);
            return retVal.result;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        watchJobResponse XTourWS.watchJob(watchJobRequest request) {
            return base.Channel.watchJob(request);
        }

        public Job watchJob(string String_1, WatchOptions WatchOptions_2, CallerContext CallerContext_3) {
            watchJobRequest inValue = new watchJobRequest();
            inValue.String_1 = String_1;
            inValue.WatchOptions_2 = WatchOptions_2;
            inValue.CallerContext_3 = CallerContext_3;
            watchJobResponse retVal = ((XTourWS)(this)).watchJob(inValue);
            return retVal.result;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteJobResponse XTourWS.deleteJob(deleteJobRequest request) {
            return base.Channel.deleteJob(request);
        }

        public Job deleteJob(string String_1, CallerContext CallerContext_2) {
            deleteJobRequest inValue = new deleteJobRequest();
            inValue.String_1 = String_1;
            inValue.CallerContext_2 = CallerContext_2;
            deleteJobResponse retVal = ((XTourWS)(this)).deleteJob(inValue);
            return retVal.result;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        stopJobResponse XTourWS.stopJob(stopJobRequest request) {
            return base.Channel.stopJob(request);
        }

        public Job stopJob(string String_1, CallerContext CallerContext_2) {
            stopJobRequest inValue = new stopJobRequest();
            inValue.String_1 = String_1;
            inValue.CallerContext_2 = CallerContext_2;
            stopJobResponse retVal = ((XTourWS)(this)).stopJob(inValue);
            return retVal.result;
        }
    }
}
