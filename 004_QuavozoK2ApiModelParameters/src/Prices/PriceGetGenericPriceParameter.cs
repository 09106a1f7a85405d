namespace Quavozo.K2.Api.Model.Parameters.Prices
{
    /// <summary>
    /// Used for generic pricing, for where we have additional pricing methods
    /// </summary>
    public class PriceGetGenericPriceParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PCC.Id
        /// </summary>
        public int PCC_Id { get; set; }

        /// <summary>
        /// PZO.Id From Filed
        /// </summary>
        public int? PZO_Id_From { get; set; }

        /// <summary>
        /// PZO.Id To Field
        /// </summary>
        public int? PZO_Id_To { get; set; }

        /// <summary>
        /// PZO.Id from address fields
        /// </summary>
        public int? PZO_Id_Address { get; set; }

        /// <summary>
        /// HUB.Id From Field
        /// </summary>
        public int? HUB_Id_From { get; set; }

        /// <summary>
        /// HUB.Id To Field
        /// </summary>
        public int? HUB_Id_To { get; set; }

        /// <summary>
        /// HUB.Id from address
        /// </summary>
        public int? HUB_Id_Address { get; set; }

        /// <summary>
        /// PVT.Id
        /// </summary>
        public int? PVT_Id { get; set; }

        /// <summary>
        /// MAS.Id
        /// </summary>
        public int? MAS_Id { get; set; }

        /// <summary>
        /// RDI.Id From Field
        /// </summary>
        public int? RDI_Id_From { get; set; }

        /// <summary>
        /// RDI.Id To Field
        /// </summary>
        public int? RDI_Id_To { get; set; }

        /// <summary>
        /// RDI.Id From Address fields
        /// </summary>
        public int? RDI_Id_Address { get; set; }

        /// <summary>
        /// TAR.Id
        /// </summary>
        public int? TAR_Id { get; set; }

        /// <summary>
        /// PRO.Id
        /// </summary>
        public int? PRO_Id { get; set; }

        /// <summary>
        /// ADT.Id
        /// </summary>
        public int? ADT_Id { get; set; }

        /// <summary>
        /// Is for given unit quantity!
        /// </summary>
        public decimal? UnitQuantity1 { get; set; }

        /// <summary>
        /// Is for given unit quantity!
        /// </summary>
        public decimal? UnitQuantity2 { get; set; }


        /// <summary>
        /// Is multiply results allowed
        /// </summary>
        public bool MultipleResultsUnit1 { get; set; }

        /// <summary>
        /// Is multiply results allowed
        /// </summary>
        public bool MultipleResultsUnit2 { get; set; }

    }
}
