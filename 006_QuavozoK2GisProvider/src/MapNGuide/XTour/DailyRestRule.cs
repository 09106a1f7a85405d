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
    public class DailyRestRule : TransientVO {
        
        private int extendedDrivingPeriodField;
        
        private int firstSplitRestPeriodField;
        
        private int maximumPeriodBetweenEndOfDailyRestsField;
        
        private int numberOfExtendedDrivingPeriodsField;
        
        private int numberOfReducedRestPeriodsField;
        
        private int reducedRestPeriodField;
        
        private int regularDrivingPeriodField;
        
        private int regularRestPeriodField;
        
        private int secondSplitRestPeriodField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int extendedDrivingPeriod {
            get {
                return this.extendedDrivingPeriodField;
            }
            set {
                this.extendedDrivingPeriodField = value;
                this.RaisePropertyChanged("extendedDrivingPeriod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int firstSplitRestPeriod {
            get {
                return this.firstSplitRestPeriodField;
            }
            set {
                this.firstSplitRestPeriodField = value;
                this.RaisePropertyChanged("firstSplitRestPeriod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maximumPeriodBetweenEndOfDailyRests {
            get {
                return this.maximumPeriodBetweenEndOfDailyRestsField;
            }
            set {
                this.maximumPeriodBetweenEndOfDailyRestsField = value;
                this.RaisePropertyChanged("maximumPeriodBetweenEndOfDailyRests");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int numberOfExtendedDrivingPeriods {
            get {
                return this.numberOfExtendedDrivingPeriodsField;
            }
            set {
                this.numberOfExtendedDrivingPeriodsField = value;
                this.RaisePropertyChanged("numberOfExtendedDrivingPeriods");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int numberOfReducedRestPeriods {
            get {
                return this.numberOfReducedRestPeriodsField;
            }
            set {
                this.numberOfReducedRestPeriodsField = value;
                this.RaisePropertyChanged("numberOfReducedRestPeriods");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int reducedRestPeriod {
            get {
                return this.reducedRestPeriodField;
            }
            set {
                this.reducedRestPeriodField = value;
                this.RaisePropertyChanged("reducedRestPeriod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int regularDrivingPeriod {
            get {
                return this.regularDrivingPeriodField;
            }
            set {
                this.regularDrivingPeriodField = value;
                this.RaisePropertyChanged("regularDrivingPeriod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int regularRestPeriod {
            get {
                return this.regularRestPeriodField;
            }
            set {
                this.regularRestPeriodField = value;
                this.RaisePropertyChanged("regularRestPeriod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int secondSplitRestPeriod {
            get {
                return this.secondSplitRestPeriodField;
            }
            set {
                this.secondSplitRestPeriodField = value;
                this.RaisePropertyChanged("secondSplitRestPeriod");
            }
        }
    }
}
