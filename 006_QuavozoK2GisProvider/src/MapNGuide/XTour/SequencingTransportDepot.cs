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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xtour.xserver.ptvag.com")]
    public class SequencingTransportDepot : SequencingTransportOrder {
        
        private Quantities deliveryQuantitiesField;
        
        private Quantities pickupQuantitiesField;
        
        private TransportPoint transportPointField;
        
        private int depotAvailabilityForDeliveriesField;
        
        private bool depotAvailabilityForDeliveriesFieldSpecified;
        
        private int depotAvailabilityForPickupsField;
        
        private bool depotAvailabilityForPickupsFieldSpecified;
        
        private int maxTransportPeriodForDeliveriesField;
        
        private bool maxTransportPeriodForDeliveriesFieldSpecified;
        
        private int maxTransportPeriodForPickupsField;
        
        private bool maxTransportPeriodForPickupsFieldSpecified;

        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public Quantities pickupQuantities {
            get {
                return this.pickupQuantitiesField;
            }
            set {
                this.pickupQuantitiesField = value;
                this.RaisePropertyChanged("pickupQuantities");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public TransportPoint transportPoint {
            get {
                return this.transportPointField;
            }
            set {
                this.transportPointField = value;
                this.RaisePropertyChanged("transportPoint");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxTransportPeriodForDeliveries {
            get {
                return this.maxTransportPeriodForDeliveriesField;
            }
            set {
                this.maxTransportPeriodForDeliveriesField = value;
                this.RaisePropertyChanged("maxTransportPeriodForDeliveries");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxTransportPeriodForDeliveriesSpecified {
            get {
                return this.maxTransportPeriodForDeliveriesFieldSpecified;
            }
            set {
                this.maxTransportPeriodForDeliveriesFieldSpecified = value;
                this.RaisePropertyChanged("maxTransportPeriodForDeliveriesSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxTransportPeriodForPickups {
            get {
                return this.maxTransportPeriodForPickupsField;
            }
            set {
                this.maxTransportPeriodForPickupsField = value;
                this.RaisePropertyChanged("maxTransportPeriodForPickups");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxTransportPeriodForPickupsSpecified {
            get {
                return this.maxTransportPeriodForPickupsFieldSpecified;
            }
            set {
                this.maxTransportPeriodForPickupsFieldSpecified = value;
                this.RaisePropertyChanged("maxTransportPeriodForPickupsSpecified");
            }
        }
    }
}
