/*
 * Carries OFF_Id plus both SYA_Id and EDL_Id, all plain integer properties.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataStatusCheckResendSyncActionParameter
    {
        public int OFF_Id { get; set; }
        public Int32 SYA_Id { get; set; }
        public Int32 EDL_Id { get; set; }
    }
}
