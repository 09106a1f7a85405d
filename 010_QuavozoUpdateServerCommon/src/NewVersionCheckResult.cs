/*
 * Defines a WCF data contract carrying an optional update time, several flags and two three-part
 * version numbers, each part a nullable int.
 */
using Quavozo.Utility;
using System;
using System.Runtime.Serialization;

namespace Quavozo.Update.Server.Common
{
    [DataContract]
    public class NewVersionCheckResult
    {
        /// <summary>
        /// Without Name or Order on DataMember, each member is sent under its property name in
        /// alphabetical order, so renaming one changes the contract.
        /// </summary>
        [DataMember]
        public DateTime ? UpdateTime { get; set; }
        [DataMember]
        public bool NewVersion { get; set; }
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
        [DataMember]
        public bool LastUpdateFailed { get; set; }
        [DataMember]
        public bool KeepAlive { get; set; }
        [DataMember]
        public bool UpdateFramework { get; set; }
    }
}
