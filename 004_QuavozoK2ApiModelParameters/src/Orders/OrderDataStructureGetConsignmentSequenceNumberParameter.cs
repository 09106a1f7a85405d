/*
 * Holds one int and one non-nullable DateTime, so an unset DEL_OrderDate reads DateTime.MinValue.
 */
using System;
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureGetConsignmentSequenceNumberParameter
    {
        public int OFF_Id { get; set; }
        public DateTime DEL_OrderDate { get; set; }
    }
}
