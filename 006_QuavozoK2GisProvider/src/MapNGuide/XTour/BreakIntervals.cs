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
    public class BreakIntervals : TransientVO {
        
        private Interval[] wrappedIntervalsField;
        
        private int breakPeriodField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=0)]
        public Interval[] wrappedIntervals {
            get {
                return this.wrappedIntervalsField;
            }
            set {
                this.wrappedIntervalsField = value;
                this.RaisePropertyChanged("wrappedIntervals");
            }
        }
        
        /// <remarks/>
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
    }
}
