/*
 * Same members as NewVersionCheckResult4 plus a nullable UploadDatabasesTime, sent as nil when
 * unset.
 */
using System;
using System.Runtime.Serialization;

namespace Quavozo.Update.Server.Common
{
    [DataContract]
    public class NewVersionCheckResult5
    {
        /// <summary>
        /// All members use default DataMember settings, so any may be missing on receipt and then
        /// keeps its default: null, false or 0.
        /// </summary>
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
        public bool MiniUpdate { get; set; }
        [DataMember]
        public bool Backup { get; set; }
        [DataMember]
        public bool MapNGuideEnabled { get; set; }
        [DataMember]
        public int NumberOfOffices { get; set; }
        [DataMember]
        public Tuple<string, bool>[] COF_MapNGuideEnabled { get; set; }
        /// <summary>
        /// Nullable like UpdateTime; a receiver that gets no value sees null rather than
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? UploadDatabasesTime { get; set; }
    }
}
