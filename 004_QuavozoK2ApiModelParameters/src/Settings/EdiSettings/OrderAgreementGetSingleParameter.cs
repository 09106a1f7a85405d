/*
 * Carries OFF_Id and POT_Id; it is keyed by POT_Id, not OAG_Id.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class OrderAgreementGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public Int32 POT_Id { get; set; }
    }
}
