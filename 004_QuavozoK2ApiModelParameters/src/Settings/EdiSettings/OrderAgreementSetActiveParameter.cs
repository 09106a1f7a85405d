/*
 * Carries OFF_Id, OAG_Id and OAG_Active; an unset OAG_Active reads as false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class OrderAgreementSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public Int32 OAG_Id { get; set; }
        public bool OAG_Active { get; set; }
    }
}
