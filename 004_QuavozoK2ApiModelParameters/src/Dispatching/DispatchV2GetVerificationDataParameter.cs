/*
 * Holds OFF_Id and a nullable DateFrom, which stays null when no date is given.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class DispatchV2GetVerificationDataParameter
    {
        public int OFF_Id { get; set; }
        public DateTime? DateFrom { get; set; }
    }
}
