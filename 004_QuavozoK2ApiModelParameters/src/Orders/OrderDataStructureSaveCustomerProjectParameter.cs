/*
 * Mutable holder for OFF_Id and fifteen CPR_ members, with no logic or checks. Two of them are int
 * references and thirteen are strings of name and address text.
 */
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureSaveCustomerProjectParameter
    {
        public int OFF_Id { get; set; }
        public int CPR_CUS_Id { get; set; }
        /// <summary>
        /// String members default to null, not empty, when the caller never sets them. Nothing here
        /// limits their length or content.
        /// </summary>
        public string CPR_Name { get; set; }
        public int CPR_COU_Id { get; set; }
        public string CPR_Company { get; set; }
        public string CPR_AddrLine1 { get; set; }
        public string CPR_AddrLine2 { get; set; }
        public string CPR_AddrLine3 { get; set; }
        public string CPR_Street { get; set; }
        public string CPR_StreetNo { get; set; }
        public string CPR_ZipCode { get; set; }
        public string CPR_City { get; set; }
        public string CPR_State { get; set; }
        public string CPR_EntreCode { get; set; }
        public string CPR_Phone1 { get; set; }
        public string CPR_FaxNo { get; set; }
    }
}
