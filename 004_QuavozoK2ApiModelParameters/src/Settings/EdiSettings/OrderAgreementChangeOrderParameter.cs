/*
 * Carries OFF_Id, itemId and up; these lower-case names differ from the siblings' Up.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class OrderAgreementChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public Int32 itemId { get; set; }
        public bool up { get; set; }
    }
}
