/*
 * Carries OFF_Id, EDT_Id and an Up flag that defaults to false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataTransferChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public Int32 EDT_Id { get; set; }
        public bool Up { get; set; }
    }
}
