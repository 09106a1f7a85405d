/*
 * Same members as NewVersionCheckResult2 plus MiniUpdate and Backup flags; also defines
 * PdaVersion, the version holder shared by the numbered result classes from 2 on.
 */
using Quavozo.Utility;
using System;
using System.Runtime.Serialization;

namespace Quavozo.Update.Server.Common
{
    [DataContract]
    public class NewVersionCheckResult3
    {
        [DataMember]
        public DateTime ? UpdateTime { get; set; }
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
    }

    /// <summary>
    /// Holds two three-part versions, the second under the Optional prefix, each part a nullable
    /// int sent as nil when absent.
    /// </summary>
    [DataContract]
    public class PdaVersion
    {
        [DataMember]
        public int? PDAMajor { get; set; }
        [DataMember]
        public int? PDAMinor { get; set; }
        [DataMember]
        public int? PDABuild { get; set; }
        [DataMember]
        public int? OptionalPDAMajor { get; set; }
        [DataMember]
        public int? OptionalPDAMinor { get; set; }
        [DataMember]
        public int? OptionalPDABuild { get; set; }
    }
}
