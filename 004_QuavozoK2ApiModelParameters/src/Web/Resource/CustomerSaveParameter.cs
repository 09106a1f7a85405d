/*
 * Carries one customer's editable record: keys, number, code, name, contact fields and two
 * parallel address blocks, one suffixed Inv and one suffixed Visit. Each block has its own country
 * key, CUS_COU_Id_Invoice or CUS_COU_Id_Visit, and the same nine string fields, so a field added
 * to one block has no counterpart in the other unless it is added there too. Unset strings stay
 * null.
 */
using Quavozo.K2.Api.Model.Parameters;
using Quavozo.K2.Api.Model.Parameters.Web.Resource;

namespace Quavozo.K2.Api.Model.Parameters.Web.Resource
{
    public class CustomerSaveParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
        public int CUS_COU_Id_Invoice { get; set; }
        public int CUS_COU_Id_Visit { get; set; }
        /// <summary>
        /// Held as a string rather than an integer, so leading zeros or letters are kept exactly as
        /// given.
        /// </summary>
        public string CUS_CustomerNumber { get; set; }
        public string CUS_CustomerCode { get; set; }
        public string CUS_Name { get; set; }
        public string CUS_OrgNo { get; set; }
        public string CUS_Phone1 { get; set; }
        public string CUS_EmailAddress { get; set; }
        public string CUS_AddrLine1Inv { get; set; }
        public string CUS_AddrLine2Inv { get; set; }
        public string CUS_AddrLine3Inv { get; set; }
        public string CUS_CompanyInv { get; set; }
        public string CUS_StreetInv { get; set; }
        public string CUS_StreetNoInv { get; set; }
        public string CUS_ZipCodeInv { get; set; }
        public string CUS_CityInv { get; set; }
        public string CUS_StateInv { get; set; }
        public string CUS_AddrLine1Visit { get; set; }
        public string CUS_AddrLine2Visit { get; set; }
        public string CUS_AddrLine3Visit { get; set; }
        public string CUS_CompanyVisit { get; set; }
        public string CUS_StreetVisit { get; set; }
        public string CUS_StreetNoVisit { get; set; }
        public string CUS_ZipCodeVisit { get; set; }
        public string CUS_CityVisit { get; set; }
        public string CUS_StateVisit { get; set; }
    }
}
