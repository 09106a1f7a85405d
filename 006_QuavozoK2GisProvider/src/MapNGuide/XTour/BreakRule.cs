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
    public class BreakRule : TransientVO {
        
        private int breakPeriod1Field;
        
        private int breakPeriod2Field;
        
        private int drivingPeriodField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int breakPeriod1 {
            get {
                return this.breakPeriod1Field;
            }
            set {
                this.breakPeriod1Field = value;
                this.RaisePropertyChanged("breakPeriod1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int breakPeriod2 {
            get {
                return this.breakPeriod2Field;
            }
            set {
                this.breakPeriod2Field = value;
                this.RaisePropertyChanged("breakPeriod2");
            }
        }
        
        /// <remarks/>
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
    }
}
