using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
using System.ComponentModel;
namespace Quavozo.K2.GisProvider.MapNGuide.XTour {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportDepot))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportAB))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xtour.xserver.ptvag.com")]
    public abstract class TransportOrder : AbstractTransportOrder {
        
        private LoadingArea maxLoadingAreaField;
        
        private LoadingArea minLoadingAreaField;
        
        private int[] wrappedVehicleCategoriesField;
        
        private int[] wrappedVehicleExclusionsField;
        
        private int[] wrappedVehicleRequirementsField;
        
        private int areaNumberField;
        
        private bool areaNumberFieldSpecified;
        
        private bool trailerLoadingForbiddenField;
        
        private int vehicleIdField;
        
        private bool vehicleIdFieldSpecified;

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Int", Namespace="http://wrappertypes.service.jabba.ptvag.com", IsNullable=false)]
        public int[] wrappedVehicleCategories {
            get {
                return this.wrappedVehicleCategoriesField;
            }
            set {
                this.wrappedVehicleCategoriesField = value;
                this.RaisePropertyChanged("wrappedVehicleCategories");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=3)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=4)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int areaNumber {
            get {
                return this.areaNumberField;
            }
            set {
                this.areaNumberField = value;
                this.RaisePropertyChanged("areaNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool areaNumberSpecified {
            get {
                return this.areaNumberFieldSpecified;
            }
            set {
                this.areaNumberFieldSpecified = value;
                this.RaisePropertyChanged("areaNumberSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool trailerLoadingForbidden {
            get {
                return this.trailerLoadingForbiddenField;
            }
            set {
                this.trailerLoadingForbiddenField = value;
                this.RaisePropertyChanged("trailerLoadingForbidden");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vehicleIdSpecified {
            get {
                return this.vehicleIdFieldSpecified;
            }
            set {
                this.vehicleIdFieldSpecified = value;
                this.RaisePropertyChanged("vehicleIdSpecified");
            }
        }
    }
}
