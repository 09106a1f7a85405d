/*
 * Carries OFF_Id and EDC_Id, the same shape as the delete parameter.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataCustomerGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public Int32 EDC_Id { get; set; }
    }
}
