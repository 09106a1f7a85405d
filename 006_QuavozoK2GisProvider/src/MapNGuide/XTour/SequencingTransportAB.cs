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
    public class SequencingTransportAB : SequencingTransportOrder {
        
        private Quantities quantitiesField;
        
        private TransportPoint transportPointAField;
        
        private TransportPoint transportPointBField;
        
        private int maxTransportPeriodField;
        
        private bool maxTransportPeriodFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public Quantities quantities {
            get {
                return this.quantitiesField;
            }
            set {
                this.quantitiesField = value;
                this.RaisePropertyChanged("quantities");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public TransportPoint transportPointA {
            get {
                return this.transportPointAField;
            }
            set {
                this.transportPointAField = value;
                this.RaisePropertyChanged("transportPointA");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public TransportPoint transportPointB {
            get {
                return this.transportPointBField;
            }
            set {
                this.transportPointBField = value;
                this.RaisePropertyChanged("transportPointB");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxTransportPeriod {
            get {
                return this.maxTransportPeriodField;
            }
            set {
                this.maxTransportPeriodField = value;
                this.RaisePropertyChanged("maxTransportPeriod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxTransportPeriodSpecified {
            get {
                return this.maxTransportPeriodFieldSpecified;
            }
            set {
                this.maxTransportPeriodFieldSpecified = value;
                this.RaisePropertyChanged("maxTransportPeriodSpecified");
            }
        }
    }
}
