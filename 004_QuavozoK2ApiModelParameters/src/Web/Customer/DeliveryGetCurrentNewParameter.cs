
/*
 * Holds integer keys and two flags for a current delivery query; unset keys read as 0 and flags as
 * false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer
{
    public class DeliveryGetCurrentNewParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
        public int SUP_Id { get; set; }
        public int SCO_Id { get; set; }
        public int VHC_Id { get; set; }
        public int EMP_Id { get; set; }
        public int HUB_Id { get; set; }
        public int IOS_Id { get; set; }
        /// <summary>
        /// Nullable, unlike the other keys, so null stays distinct from 0.
        /// </summary>
        public int? STY_Id { get; set; }
        public bool IncludeAll { get; set; }
        public bool pending { get; set; }
    }
}
