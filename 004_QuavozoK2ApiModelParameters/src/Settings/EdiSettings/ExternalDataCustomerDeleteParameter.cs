/*
 * Carries OFF_Id and EDC_Id; unset values arrive as zero.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataCustomerDeleteParameter
    {
        public int OFF_Id { get; set; }
        public Int32 EDC_Id { get; set; }
    }
}
