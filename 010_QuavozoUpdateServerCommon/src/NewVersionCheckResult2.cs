/*
 * Same flags and update time as NewVersionCheckResult, with the six version numbers grouped into
 * one PdaVersion object each for WindowsMobile and Android.
 */
using Quavozo.Utility;
using System;
using System.Runtime.Serialization;

namespace Quavozo.Update.Server.Common
{
    [DataContract]
    public class NewVersionCheckResult2
    {
        [DataMember]
        public DateTime ? UpdateTime { get; set; }
        [DataMember]
        public bool NewVersion { get; set; }
        /// <summary>
        /// Either PdaVersion may arrive null, since DataMember does not require it.
        /// </summary>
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
    }
}
