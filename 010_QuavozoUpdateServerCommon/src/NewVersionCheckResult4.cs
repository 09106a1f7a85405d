/*
 * Same members as NewVersionCheckResult3, plus a MapNGuideEnabled flag, a NumberOfOffices count
 * and an array of string-and-flag pairs.
 */
using System;
using System.Runtime.Serialization;

namespace Quavozo.Update.Server.Common
{
    [DataContract]
    public class NewVersionCheckResult4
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
        public bool MiniUpdate { get; set; }
        [DataMember]
        public bool Backup { get; set; }
        [DataMember]
        public bool MapNGuideEnabled { get; set; }
        [DataMember]
        public int NumberOfOffices { get; set; }
        /// <summary>
        /// Tuple is a [Serializable] framework type, so the serializer writes its fields rather
        /// than its Item1 and Item2 properties.
        /// </summary>
        [DataMember]
        public Tuple<string, bool>[] COF_MapNGuideEnabled { get; set; }
    }
}
