/*
 * Bundles twenty-seven int members, OFF_Id through ACR_Id, with two decimal amounts, price and
 * diffprice, and an invoice flag; if unset, they read 0, 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class SalesLedgerGetAccountPreviewParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public int ASC_Id { get; set; }
        public int CUS_Id { get; set; }
        public int PVT_Id { get; set; }
        public int PAT_Id { get; set; }
        public int PET_Id { get; set; }
        public int MAS_Id { get; set; }
        public int PST_Id { get; set; }
        /// <summary>
        /// OFF_Id_Resource is a separate member from OFF_Id, so setting one leaves the other at its
        /// own value.
        /// </summary>
        public int OFF_Id_Resource { get; set; }
        public int EMP_Id { get; set; }
        public int VHC_Id { get; set; }
        public int SCO_Id { get; set; }
        public int CON_Id { get; set; }
        public int PLI_Id { get; set; }
        public int PCC_Id { get; set; }
        public int PAE_Id { get; set; }
        public int TAX_Id { get; set; }
        public int PPT_Id { get; set; }
        public int INI_Id { get; set; }
        public int BAT_Id { get; set; }
        public int CPR_Id { get; set; }
        public int APR_Id { get; set; }
        public int REG_Id { get; set; }
        public int ROU_Id { get; set; }
        public int STY_Id { get; set; }
        public int ACR_Id { get; set; }
        /// <summary>
        /// price and diffprice are decimal, so base-ten amounts stay exact: 0.1 plus 0.2 gives
        /// exactly 0.3, where double would not.
        /// </summary>
        public decimal price { get; set; }
        public decimal diffprice { get; set; }
        public bool invoice { get; set; }
    }
}
