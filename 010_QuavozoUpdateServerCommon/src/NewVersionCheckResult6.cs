/*
 * Differs from NewVersionCheckResult5 by dropping MiniUpdate and Backup and adding UpdateSteps,
 * CUU_Id and a nullable SingleTreatmentForTablesWithSizeOver; a caller switching from 5 must stop
 * reading the two removed flags.
 */
using System;
using System.Runtime.Serialization;

namespace Quavozo.Update.Server.Common
{
    [DataContract]
    public class NewVersionCheckResult6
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
        [DataMember]
        public int NumberOfOffices { get; set; }
        [DataMember]
        public Tuple<string, bool>[] COF_MapNGuideEnabled { get; set; }
        [DataMember]
        public DateTime? UploadDatabasesTime { get; set; }
        /// <summary>
        /// An int array that may arrive null when not sent, so check before iterating.
        /// </summary>
        [DataMember]
        public int[] UpdateSteps { get; set; }
        [DataMember]
        public int CUU_Id { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from 0.
        /// </summary>
        [DataMember]
        public int? SingleTreatmentForTablesWithSizeOver { get; set; }
    }
}
