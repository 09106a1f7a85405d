/*
 * Carries OFF_Id and ETP_Id, both plain integers that default to zero.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataTransportSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public Int32 ETP_Id { get; set; }
    }
}
