/*
 * Carries OFF_Id, EDL_Id, USR_Id and an AllOrders flag; the integers default to zero and the flag
 * to false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataStatusCheckReimportExternalDataLogParameter
    {
        public int OFF_Id { get; set; }
        public Int32 EDL_Id { get; set; }
        public Int32 USR_Id { get; set; }
        public bool AllOrders { get; set; }
    }
}
