/*
 * Holds OFF_Id and six RPU_ int values. None is nullable, so the type cannot mark a value as
 * absent and unset ones read 0.
 */
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureGetOrCreateReferencePricingUnitParameter
    {
        public int OFF_Id { get; set; }
        public int RPU_RPT_Id { get; set; }
        public int RPU_DEL_Id { get; set; }
        public int RPU_PAS_Id { get; set; }
        public int RPU_PEX_Id { get; set; }
        public int RPU_PIT_Id { get; set; }
        public int RPU_DCO_Id { get; set; }
    }
}
