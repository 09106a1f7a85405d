/*
 * Plain mutable holder for ten settable values, with no constructor, logic or validation. Unset
 * int members read 0 and unset plain bool members read false.
 */
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureAddSubOrderConsolidationParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public int DEL_DEL_Id_Combination { get; set; }
        public int DEL_TRA_Id { get; set; }
        public int DEL_OCT_Id { get; set; }
        public int DEL_DIS_Id { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from an explicit false here and on the next member. The
        /// two plain bools below cannot express that.
        /// </summary>
        public bool? DEL_ValidOrder { get; set; }
        public bool? DEL_ReadyForInvoicing { get; set; }
        public bool DEL_NotToBeInvoiced { get; set; }
        public bool DEL_NotToBeCredited { get; set; }
    }
}
