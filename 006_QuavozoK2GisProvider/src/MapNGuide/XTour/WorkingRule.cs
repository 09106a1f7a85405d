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
    public class WorkingRule : TransientVO {
        
        private int breakPeriodField;
        
        private int dailyRestPeriodField;
        
        private int extendedBreakPeriodField;
        
        private int maxWorkingPeriodPerWeekField;
        
        private int maxWorkingPeriodWithoutBreakField;
        
        private int maxWorkingPeriodWithoutDailyRestField;
        
        private int maxWorkingPeriodWithoutExtendedBreakField;
        
        private int minPartialBreakLengthField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int dailyRestPeriod {
            get {
                return this.dailyRestPeriodField;
            }
            set {
                this.dailyRestPeriodField = value;
                this.RaisePropertyChanged("dailyRestPeriod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int extendedBreakPeriod {
            get {
                return this.extendedBreakPeriodField;
            }
            set {
                this.extendedBreakPeriodField = value;
                this.RaisePropertyChanged("extendedBreakPeriod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxWorkingPeriodPerWeek {
            get {
                return this.maxWorkingPeriodPerWeekField;
            }
            set {
                this.maxWorkingPeriodPerWeekField = value;
                this.RaisePropertyChanged("maxWorkingPeriodPerWeek");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxWorkingPeriodWithoutBreak {
            get {
                return this.maxWorkingPeriodWithoutBreakField;
            }
            set {
                this.maxWorkingPeriodWithoutBreakField = value;
                this.RaisePropertyChanged("maxWorkingPeriodWithoutBreak");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxWorkingPeriodWithoutDailyRest {
            get {
                return this.maxWorkingPeriodWithoutDailyRestField;
            }
            set {
                this.maxWorkingPeriodWithoutDailyRestField = value;
                this.RaisePropertyChanged("maxWorkingPeriodWithoutDailyRest");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxWorkingPeriodWithoutExtendedBreak {
            get {
                return this.maxWorkingPeriodWithoutExtendedBreakField;
            }
            set {
                this.maxWorkingPeriodWithoutExtendedBreakField = value;
                this.RaisePropertyChanged("maxWorkingPeriodWithoutExtendedBreak");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int minPartialBreakLength {
            get {
                return this.minPartialBreakLengthField;
            }
            set {
                this.minPartialBreakLengthField = value;
                this.RaisePropertyChanged("minPartialBreakLength");
            }
        }
    }
}
