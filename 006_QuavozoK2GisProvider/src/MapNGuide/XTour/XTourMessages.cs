namespace Quavozo.K2.GisProvider.MapNGuide.XTour {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findUnscheduledOrdersForTour", WrapperNamespace="http://types.xtour.xserver.ptvag.com", IsWrapped=true)]
    public class findUnscheduledOrdersForTourRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=0)]
        public int int_1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xtour.xserver.ptvag.com")]
        public TransportOrder[] ArrayOfTransportOrder_2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=2)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xtour.xserver.ptvag.com")]
        public Depot[] ArrayOfDepot_3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Fleet Fleet_4;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public FindOrdersForTourParams FindOrdersForTourParams_5;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Plan Plan_6;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CallerContext CallerContext_7;
        
        public findUnscheduledOrdersForTourRequest() {
        }
        
        public findUnscheduledOrdersForTourRequest(
                    int int_1, 
                    TransportOrder[] ArrayOfTransportOrder_2, 
                    Depot[] ArrayOfDepot_3, 
                    Fleet Fleet_4, 
                    FindOrdersForTourParams FindOrdersForTourParams_5, 
                    Plan Plan_6, 
                    CallerContext CallerContext_7) {
            this.int_1 = int_1;
            this.ArrayOfTransportOrder_2 = ArrayOfTransportOrder_2;
            this.ArrayOfDepot_3 = ArrayOfDepot_3;
            this.Fleet_4 = Fleet_4;
            this.FindOrdersForTourParams_5 = FindOrdersForTourParams_5;
            this.Plan_6 = Plan_6;
            this.CallerContext_7 = CallerContext_7;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findUnscheduledOrdersForTourResponse", WrapperNamespace="http://types.xtour.xserver.ptvag.com", IsWrapped=true)]
    public class findUnscheduledOrdersForTourResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xtour.xserver.ptvag.com")]
        public InsertOrderProposal[] result;
        
        public findUnscheduledOrdersForTourResponse() {
        }
        
        public findUnscheduledOrdersForTourResponse(InsertOrderProposal[] result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findVehiclesForTour", WrapperNamespace="http://types.xtour.xserver.ptvag.com", IsWrapped=true)]
    public class findVehiclesForTourRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=0)]
        public int int_1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xtour.xserver.ptvag.com")]
        public TransportOrder[] ArrayOfTransportOrder_2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=2)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xtour.xserver.ptvag.com")]
        public Depot[] ArrayOfDepot_3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Fleet Fleet_4;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public FindVehiclesForTourParams FindVehiclesForTourParams_5;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Plan Plan_6;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CallerContext CallerContext_7;
        
        public findVehiclesForTourRequest() {
        }
        
        public findVehiclesForTourRequest(
                    int int_1, 
                    TransportOrder[] ArrayOfTransportOrder_2, 
                    Depot[] ArrayOfDepot_3, 
                    Fleet Fleet_4, 
                    FindVehiclesForTourParams FindVehiclesForTourParams_5, 
                    Plan Plan_6, 
                    CallerContext CallerContext_7) {
            this.int_1 = int_1;
            this.ArrayOfTransportOrder_2 = ArrayOfTransportOrder_2;
            this.ArrayOfDepot_3 = ArrayOfDepot_3;
            this.Fleet_4 = Fleet_4;
            this.FindVehiclesForTourParams_5 = FindVehiclesForTourParams_5;
            this.Plan_6 = Plan_6;
            this.CallerContext_7 = CallerContext_7;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="findVehiclesForTourResponse", WrapperNamespace="http://types.xtour.xserver.ptvag.com", IsWrapped=true)]
    public class findVehiclesForTourResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xtour.xserver.ptvag.com")]
        public AssignVehicleProposal[] result;
        
        public findVehiclesForTourResponse() {
        }
        
        public findVehiclesForTourResponse(AssignVehicleProposal[] result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="planBasicTours", WrapperNamespace="http://types.xtour.xserver.ptvag.com", IsWrapped=true)]
    public class planBasicToursRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xtour.xserver.ptvag.com")]
        public TransportOrder[] ArrayOfTransportOrder_1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xtour.xserver.ptvag.com")]
        public Depot[] ArrayOfDepot_2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Fleet Fleet_3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PlanningParams PlanningParams_4;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Plan Plan_5;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CallerContext CallerContext_6;
        
        public planBasicToursRequest() {
        }
        
        public planBasicToursRequest(
                    TransportOrder[] ArrayOfTransportOrder_1, 
                    Depot[] ArrayOfDepot_2, 
                    Fleet Fleet_3, 
                    PlanningParams PlanningParams_4, 
                    Plan Plan_5, 
                    CallerContext CallerContext_6) {
            this.ArrayOfTransportOrder_1 = ArrayOfTransportOrder_1;
            this.ArrayOfDepot_2 = ArrayOfDepot_2;
            this.Fleet_3 = Fleet_3;
            this.PlanningParams_4 = PlanningParams_4;
            this.Plan_5 = Plan_5;
            this.CallerContext_6 = CallerContext_6;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="planOvernightTours", WrapperNamespace="http://types.xtour.xserver.ptvag.com", IsWrapped=true)]
    public class planOvernightToursRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xtour.xserver.ptvag.com")]
        public TransportOrder[] ArrayOfTransportOrder_1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xtour.xserver.ptvag.com")]
        public Depot[] ArrayOfDepot_2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Vehicle Vehicle_3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OvernightParams OvernightParams_4;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Plan Plan_5;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CallerContext CallerContext_6;
        
        public planOvernightToursRequest() {
        }
        
        public planOvernightToursRequest(
                    TransportOrder[] ArrayOfTransportOrder_1, 
                    Depot[] ArrayOfDepot_2, 
                    Vehicle Vehicle_3, 
                    OvernightParams OvernightParams_4, 
                    Plan Plan_5, 
                    CallerContext CallerContext_6) {
            this.ArrayOfTransportOrder_1 = ArrayOfTransportOrder_1;
            this.ArrayOfDepot_2 = ArrayOfDepot_2;
            this.Vehicle_3 = Vehicle_3;
            this.OvernightParams_4 = OvernightParams_4;
            this.Plan_5 = Plan_5;
            this.CallerContext_6 = CallerContext_6;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="planSequence", WrapperNamespace="http://types.xtour.xserver.ptvag.com", IsWrapped=true)]
    public class planSequenceRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xtour.xserver.ptvag.com")]
        public SequencingTransportOrder[] ArrayOfSequencingTransportOrder_1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xtour.xserver.ptvag.com")]
        public Depot[] ArrayOfDepot_2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SequencingVehicle SequencingVehicle_3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SequencingParams SequencingParams_4;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SequencingPlan SequencingPlan_5;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CallerContext CallerContext_6;
        
        public planSequenceRequest() {
        }
        
        public planSequenceRequest(
                    SequencingTransportOrder[] ArrayOfSequencingTransportOrder_1, 
                    Depot[] ArrayOfDepot_2, 
                    SequencingVehicle SequencingVehicle_3, 
                    SequencingParams SequencingParams_4, 
                    SequencingPlan SequencingPlan_5, 
                    CallerContext CallerContext_6) {
            this.ArrayOfSequencingTransportOrder_1 = ArrayOfSequencingTransportOrder_1;
            this.ArrayOfDepot_2 = ArrayOfDepot_2;
            this.SequencingVehicle_3 = SequencingVehicle_3;
            this.SequencingParams_4 = SequencingParams_4;
            this.SequencingPlan_5 = SequencingPlan_5;
            this.CallerContext_6 = CallerContext_6;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="startPlanBasicTours", WrapperNamespace="http://types.xtour.xserver.ptvag.com", IsWrapped=true)]
    public class startPlanBasicToursRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xtour.xserver.ptvag.com")]
        public TransportOrder[] ArrayOfTransportOrder_1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xtour.xserver.ptvag.com")]
        public Depot[] ArrayOfDepot_2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Fleet Fleet_3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PlanningParams PlanningParams_4;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Plan Plan_5;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CallerContext CallerContext_6;
        
        public startPlanBasicToursRequest() {
        }
        
        public startPlanBasicToursRequest(
                    TransportOrder[] ArrayOfTransportOrder_1, 
                    Depot[] ArrayOfDepot_2, 
                    Fleet Fleet_3, 
                    PlanningParams PlanningParams_4, 
                    Plan Plan_5, 
                    CallerContext CallerContext_6) {
            this.ArrayOfTransportOrder_1 = ArrayOfTransportOrder_1;
            this.ArrayOfDepot_2 = ArrayOfDepot_2;
            this.Fleet_3 = Fleet_3;
            this.PlanningParams_4 = PlanningParams_4;
            this.Plan_5 = Plan_5;
            this.CallerContext_6 = CallerContext_6;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="startPlanOvernightTours", WrapperNamespace="http://types.xtour.xserver.ptvag.com", IsWrapped=true)]
    public class startPlanOvernightToursRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xtour.xserver.ptvag.com")]
        public TransportOrder[] ArrayOfTransportOrder_1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xtour.xserver.ptvag.com")]
        public Depot[] ArrayOfDepot_2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Vehicle Vehicle_3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OvernightParams OvernightParams_4;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Plan Plan_5;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CallerContext CallerContext_6;
        
        public startPlanOvernightToursRequest() {
        }
        
        public startPlanOvernightToursRequest(
                    TransportOrder[] ArrayOfTransportOrder_1, 
                    Depot[] ArrayOfDepot_2, 
                    Vehicle Vehicle_3, 
                    OvernightParams OvernightParams_4, 
                    Plan Plan_5, 
                    CallerContext CallerContext_6) {
            this.ArrayOfTransportOrder_1 = ArrayOfTransportOrder_1;
            this.ArrayOfDepot_2 = ArrayOfDepot_2;
            this.Vehicle_3 = Vehicle_3;
            this.OvernightParams_4 = OvernightParams_4;
            this.Plan_5 = Plan_5;
            this.CallerContext_6 = CallerContext_6;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="startPlanSequence", WrapperNamespace="http://types.xtour.xserver.ptvag.com", IsWrapped=true)]
    public class startPlanSequenceRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xtour.xserver.ptvag.com")]
        public SequencingTransportOrder[] ArrayOfSequencingTransportOrder_1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xtour.xserver.ptvag.com")]
        public Depot[] ArrayOfDepot_2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SequencingVehicle SequencingVehicle_3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SequencingParams SequencingParams_4;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SequencingPlan SequencingPlan_5;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CallerContext CallerContext_6;
        
        public startPlanSequenceRequest() {
        }
        
        public startPlanSequenceRequest(
                    SequencingTransportOrder[] ArrayOfSequencingTransportOrder_1, 
                    Depot[] ArrayOfDepot_2, 
                    SequencingVehicle SequencingVehicle_3, 
                    SequencingParams SequencingParams_4, 
                    SequencingPlan SequencingPlan_5, 
                    CallerContext CallerContext_6) {
            this.ArrayOfSequencingTransportOrder_1 = ArrayOfSequencingTransportOrder_1;
            this.ArrayOfDepot_2 = ArrayOfDepot_2;
            this.SequencingVehicle_3 = SequencingVehicle_3;
            this.SequencingParams_4 = SequencingParams_4;
            this.SequencingPlan_5 = SequencingPlan_5;
            this.CallerContext_6 = CallerContext_6;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="watchJob", WrapperNamespace="http://types.xtour.xserver.ptvag.com", IsWrapped=true)]
    public class watchJobRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string String_1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WatchOptions WatchOptions_2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://types.xtour.xserver.ptvag.com", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CallerContext CallerContext_3;
        
        public watchJobRequest() {
        }
        
        public watchJobRequest(string String_1, WatchOptions WatchOptions_2, CallerContext CallerContext_3) {
            this.String_1 = String_1;
            this.WatchOptions_2 = WatchOptions_2;
            this.CallerContext_3 = CallerContext_3;
        }
    }
}
