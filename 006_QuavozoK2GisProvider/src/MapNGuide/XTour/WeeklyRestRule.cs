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
    public class WeeklyRestRule : TransientVO {
        
        private int maximumBiweeklyDrivingPeriodField;
        
        private int maximumPeriodBetweenWeeklyRestsField;
        
        private int maximumWeeklyDrivingPeriodField;
        
        private int weeklyRestPeriodField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maximumBiweeklyDrivingPeriod {
            get {
                return this.maximumBiweeklyDrivingPeriodField;
            }
            set {
                this.maximumBiweeklyDrivingPeriodField = value;
                this.RaisePropertyChanged("maximumBiweeklyDrivingPeriod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maximumPeriodBetweenWeeklyRests {
            get {
                return this.maximumPeriodBetweenWeeklyRestsField;
            }
            set {
                this.maximumPeriodBetweenWeeklyRestsField = value;
                this.RaisePropertyChanged("maximumPeriodBetweenWeeklyRests");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maximumWeeklyDrivingPeriod {
            get {
                return this.maximumWeeklyDrivingPeriodField;
            }
            set {
                this.maximumWeeklyDrivingPeriodField = value;
                this.RaisePropertyChanged("maximumWeeklyDrivingPeriod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int weeklyRestPeriod {
            get {
                return this.weeklyRestPeriodField;
            }
            set {
                this.weeklyRestPeriodField = value;
                this.RaisePropertyChanged("weeklyRestPeriod");
            }
        }
    }
}
