/*
 * Carries OFF_Id and EDT_Id, both plain integers that default to zero.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataTransferSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public Int32 EDT_Id { get; set; }
    }
}
