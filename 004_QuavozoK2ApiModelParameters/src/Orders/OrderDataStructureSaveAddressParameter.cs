/*
 * Mutable holder for OFF_Id and one ADR_ address record, with no constructor, logic or validation.
 * Most references are plain int and read 0 when unset. ADR_ADT_Id and ADR_APA_Id are typed by
 * enums from Quavozo.K2.Model.Tables. Text members default to null, not empty, and the two bool
 * flags default to false.
 */
using Quavozo.K2.Model.Tables;
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureSaveAddressParameter
    {
        public int OFF_Id { get; set; }
        public int ADR_Id { get; set; }
        public int ADR_DEL_Id { get; set; }
        /// <summary>
        /// Non-nullable enum, so an unset value is the enum's 0 value, whether or not a member is
        /// defined for it.
        /// </summary>
        public ADT_AddressType ADR_ADT_Id { get; set; }
        public int ADR_COU_Id { get; set; }
        public int ADR_GZO_Id { get; set; }
        public int ADR_CUS_Id { get; set; }
        public int ADR_HUB_Id { get; set; }
        /// <summary>
        /// These two lookup ids are nullable, unlike the other ids, so null can stand apart from 0.
        /// </summary>
        public int? ADR_CUS_Id_Lookup { get; set; }
        public int? ADR_CUS_Id_PairLookup { get; set; }
        /// <summary>
        /// Nullable enum, so it reads null when unset instead of falling back to the 0 value.
        /// </summary>
        public APA_AddressPositionAccuracy? ADR_APA_Id { get; set; }
        public int ADR_Order { get; set; }
        public string ADR_AddrLine1 { get; set; }
        public string ADR_AddrLine2 { get; set; }
        public string ADR_AddrLine3 { get; set; }
        public string ADR_Company { get; set; }
        public string ADR_Street { get; set; }
        public string ADR_StreetNo { get; set; }
        public string ADR_ZipCode { get; set; }
        public string ADR_City { get; set; }
        public string ADR_State { get; set; }
        public string ADR_EntreCode { get; set; }
        public string ADR_Phone { get; set; }
        public string ADR_Fax { get; set; }
        public string ADR_EmailAddress { get; set; }
        public string ADR_Info { get; set; }
        /// <summary>
        /// Coordinates are nullable decimals, so a missing position is null rather than 0,0.
        /// </summary>
        public decimal? ADR_Longitude { get; set; }
        public decimal? ADR_Latitude { get; set; }
        public bool ADR_CustomerVisible { get; set; }
        /// <summary>
        /// These minute values, the sharing factor and the manual resource price are all nullable,
        /// so null is distinct from zero.
        /// </summary>
        public decimal? ADR_TimeMinutes { get; set; }
        public decimal? ADR_CustomerTimeMinutes { get; set; }
        public decimal? ADR_CalculatedTimeMinutes { get; set; }
        public decimal? ADR_CalculatedCustomerTimeMinutes { get; set; }
        public decimal? ADR_SharingFactor { get; set; }
        public decimal? ADR_ManualResourcePrice { get; set; }
        public bool ADR_ManualEdit { get; set; }
    }
}
