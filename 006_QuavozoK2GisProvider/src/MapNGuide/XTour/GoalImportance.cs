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
    public class GoalImportance : TransientVO {
        
        private int chainPeriodRankField;
        
        private int tourCountRankField;
        
        private int tourDistanceRankField;
        
        private int tourDrivingPeriodRankField;
        
        private int tourPeriodRankField;
        
        private int unplannedOrdersRankField;
        
        private int vehicleCountRankField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int chainPeriodRank {
            get {
                return this.chainPeriodRankField;
            }
            set {
                this.chainPeriodRankField = value;
                this.RaisePropertyChanged("chainPeriodRank");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int tourCountRank {
            get {
                return this.tourCountRankField;
            }
            set {
                this.tourCountRankField = value;
                this.RaisePropertyChanged("tourCountRank");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int tourDistanceRank {
            get {
                return this.tourDistanceRankField;
            }
            set {
                this.tourDistanceRankField = value;
                this.RaisePropertyChanged("tourDistanceRank");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int tourDrivingPeriodRank {
            get {
                return this.tourDrivingPeriodRankField;
            }
            set {
                this.tourDrivingPeriodRankField = value;
                this.RaisePropertyChanged("tourDrivingPeriodRank");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int tourPeriodRank {
            get {
                return this.tourPeriodRankField;
            }
            set {
                this.tourPeriodRankField = value;
                this.RaisePropertyChanged("tourPeriodRank");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int unplannedOrdersRank {
            get {
                return this.unplannedOrdersRankField;
            }
            set {
                this.unplannedOrdersRankField = value;
                this.RaisePropertyChanged("unplannedOrdersRank");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int vehicleCountRank {
            get {
                return this.vehicleCountRankField;
            }
            set {
                this.vehicleCountRankField = value;
                this.RaisePropertyChanged("vehicleCountRank");
            }
        }
    }
}
