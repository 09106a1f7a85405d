/*
 * Same members as NewVersionCheckResult6 plus a MapNGuideMultiRoutingEnabled flag and a matching
 * array of string-and-flag pairs, COF_MapNGuideMultiRoutingEnabled.
 */
using System;
using System.Runtime.Serialization;

namespace Quavozo.Update.Server.Common
{
    [DataContract]
    public class NewVersionCheckResult7
    {
        [DataMember]
        public DateTime? UpdateTime { get; set; }
        [DataMember]
        public bool NewVersion { get; set; }
        [DataMember]
        public PdaVersion WindowsMobile { get; set; }
        [DataMember]
        public PdaVersion Android { get; set; }
        [DataMember]
        public bool LastUpdateFailed { get; set; }
        [DataMember]
        public bool KeepAlive { get; set; }
        [DataMember]
        public bool UpdateFramework { get; set; }
        [DataMember]
        public bool MapNGuideEnabled { get; set; }
        /// <summary>
        /// Sits beside MapNGuideEnabled; both are plain bools, so a missing value reads as false.
        /// </summary>
        [DataMember]
        public bool MapNGuideMultiRoutingEnabled { get; set; }
        [DataMember]
        public int NumberOfOffices { get; set; }
        [DataMember]
        public Tuple<string, bool>[] COF_MapNGuideEnabled { get; set; }
        /// <summary>
        /// Same Tuple&lt;string, bool&gt; shape as COF_MapNGuideEnabled; the two arrays are
        /// separate members, and nothing in the type ties their lengths or order together.
        /// </summary>
        [DataMember]
        public Tuple<string, bool>[] COF_MapNGuideMultiRoutingEnabled { get; set; }
        [DataMember]
        public DateTime? UploadDatabasesTime { get; set; }
        [DataMember]
        public int[] UpdateSteps { get; set; }
        [DataMember]
        public int CUU_Id { get; set; }
        [DataMember]
        public int? SingleTreatmentForTablesWithSizeOver { get; set; }
    }
}
