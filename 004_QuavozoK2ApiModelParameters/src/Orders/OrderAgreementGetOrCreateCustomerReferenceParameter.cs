namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for getting or creating customer reference
    /// </summary>
    public class OrderAgreementGetOrCreateCustomerReferenceParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// CRE.CUS_Id
        /// </summary>
        public int CRE_CUS_Id { get; set; }

        /// <summary>
        /// CRE.Name
        /// </summary>
        public string CRE_Name { get; set; }

        /// <summary>
        /// CRE.Phone
        /// </summary>
        public string CRE_Phone { get; set; }

        /// <summary>
        /// CRE.MobilePhone
        /// </summary>
        public string CRE_MobilePhone { get; set; }

        /// <summary>
        /// CRE.EmailAddress
        /// </summary>
        public string CRE_EmailAddress { get; set; }

        /// <summary>
        /// CRE.Password
        /// </summary>
        public string CRE_Password { get; set; }

        /// <summary>
        /// CRE.InetUser
        /// </summary>
        public bool CRE_InetUser { get; set; }
    }
}
