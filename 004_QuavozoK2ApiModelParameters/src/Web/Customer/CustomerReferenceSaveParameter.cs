/*
 * Carries one customer reference's keys, contact strings and a set of Boolean permission flags as
 * plain settable properties, with no logic of its own. Unset integers read as 0, unset strings as
 * null and every flag as false, so an omitted flag is indistinguishable from an explicit false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Web.Customer
{
    public class CustomerReferenceSaveParameter
    {
        public int OFF_Id { get; set; }
        public int CRE_Id { get; set; }
        public int CUS_Id { get; set; }
        public string CRE_Name { get; set; }
        public string CRE_EmailAddress { get; set; }
        public string CRE_MobilePhone { get; set; }
        public string CRE_Phone { get; set; }
        /// <summary>
        /// Typed as Object, so any value or null can be assigned, and a consumer must cast or
        /// convert it before use.
        /// </summary>
        public Object CRE_Password { get; set; }
        public Boolean CRE_InetUser { get; set; }
        public Boolean CRE_AllowOrder { get; set; }
        public Boolean CRE_AllowCalculatePrice { get; set; }
        public Boolean CRE_AllowMultiOrder { get; set; }
        public Boolean CRE_AllowSearch { get; set; }
        public Boolean CRE_AllowAddresses { get; set; }
        public Boolean CRE_AllowChangeOrder { get; set; }
        public Boolean CRE_AllowInvoices { get; set; }
        public Boolean CRE_AllowPOD { get; set; }
        public Boolean CRE_AllowMap { get; set; }
        public Boolean CRE_AllowSettings { get; set; }
        public Boolean CRE_AllowUsers { get; set; }
        public Boolean CRE_AllowArrivingDeparting { get; set; }
        public Boolean CRE_ShowPrices { get; set; }

    }
}
