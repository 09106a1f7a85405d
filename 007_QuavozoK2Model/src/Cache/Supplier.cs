/*
 * Maps one supplier row from a DataRow onto a cache item: the inherited office id, id, order,
 * code, name and active flag, and the supplier's own foreign keys, flags, contact, address and
 * bank fields. The DataRow constructor calls Load, which only forwards to LoadAsSearchResult, so
 * both entry points read the same column set. The row must carry every named column, including
 * OFF_Id and SUP_Active. The DataRow indexer throws if any of them is missing.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    /// <summary>
    /// OFF_Id, Id, Order, Code, Name and IsActive are inherited from CacheItemModelBase, and the
    /// SUP_ properties hold the rest of the row.
    /// </summary>
    public class Supplier : CacheItemModelBase
    {

        public int SUP_COU_Id { get; set; }
        /// <summary>
        /// SUP_RPA_Id through SUP_REP_Id_SupplierBill are plain int properties. They are filled
        /// through Util.CheckForNullInteger, while SUP_COU_Id is the only key here that is unboxed
        /// directly.
        /// </summary>
        public int SUP_RPA_Id { get; set; }
        public int SUP_RPS_Id { get; set; }
        public int SUP_FEG_Id { get; set; }
        public int SUP_CEG_Id { get; set; }
        public int SUP_CGR_Id { get; set; }
        public int SUP_REP_Id_SupplierBill { get; set; }
        public bool SUP_NoFuelExtra { get; set; }
        public bool SUP_NoCurrencyExtra { get; set; }
        public bool SUP_CreateAutomaticCostPriceItems { get; set; }
        public string SUP_LedgerNumber { get; set; }
        public string SUP_Descr { get; set; }
        public string SUP_OrganizationNumber { get; set; }
        public string SUP_VatNumber { get; set; }
        public string SUP_BankAccountNumber { get; set; }
        public string SUP_AddrLine1 { get; set; }
        public string SUP_AddrLine2 { get; set; }
        public string SUP_AddrLine3 { get; set; }
        public string SUP_Company { get; set; }
        public string SUP_Street { get; set; }
        public string SUP_StreetNo { get; set; }
        public string SUP_ZipCode { get; set; }
        public string SUP_City { get; set; }
        public string SUP_State { get; set; }
        public string SUP_Reference { get; set; }
        public string SUP_Phone1 { get; set; }
        public string SUP_Phone2 { get; set; }
        public string SUP_FaxNo { get; set; }
        public string SUP_EmailAddress { get; set; }
        public string SUP_VATAccountNo { get; set; }
        public bool SUP_WithholdVAT { get; set; }
        public string SUP_AccountNoBG { get; set; }
        public string SUP_AccountNoPG { get; set; }
        /// <summary>
        /// This is the only nullable member of the class, and it is read through
        /// Util.CheckForNullableDate.
        /// </summary>
        public DateTime? SUP_StartingDate { get; set; }

        /// <summary>
        /// Leaves every property at its type default: 0, false or null.
        /// </summary>
        public Supplier()
        {
            
        }

        public Supplier(DataRow dr)
        {
            this.Load(dr);
        }

        /// <summary>
        /// Unboxing casts such as (int), (bool) and (string) need the column to hold exactly that
        /// type. A DBNull, or another boxed type such as a short in an int column, throws
        /// InvalidCastException. That makes every directly cast column a non-null precondition, and
        /// only the six secondary ids and the starting date are read through Util helpers.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["SUP_Id"];
            this.SUP_COU_Id = (int)dr["SUP_COU_Id"];
            this.SUP_RPA_Id = Util.CheckForNullInteger(dr["SUP_RPA_Id"]);
            this.SUP_RPS_Id = Util.CheckForNullInteger(dr["SUP_RPS_Id"]);
            this.SUP_FEG_Id = Util.CheckForNullInteger(dr["SUP_FEG_Id"]);
            this.SUP_CEG_Id = Util.CheckForNullInteger(dr["SUP_CEG_Id"]);
            this.SUP_CGR_Id = Util.CheckForNullInteger(dr["SUP_CGR_Id"]);
            this.SUP_REP_Id_SupplierBill = Util.CheckForNullInteger(dr["SUP_REP_Id_SupplierBill"]);
            this.SUP_NoFuelExtra = (bool)dr["SUP_NoFuelExtra"];
            this.SUP_NoCurrencyExtra = (bool)dr["SUP_NoCurrencyExtra"];
            this.SUP_CreateAutomaticCostPriceItems = (bool)dr["SUP_CreateAutomaticCostPriceItems"];
            // SUP_Order, SUP_Code and SUP_Name fill the inherited Order, Code and Name rather than
            // SUP_ properties.
            this.Order = (int)dr["SUP_Order"];
            this.Code = (string)dr["SUP_Code"];
            this.SUP_LedgerNumber = (string)dr["SUP_LedgerNumber"];
            this.Name = (string)dr["SUP_Name"];
            this.SUP_Descr = (string)dr["SUP_Descr"];
            this.SUP_OrganizationNumber = (string)dr["SUP_OrganizationNumber"];
            this.SUP_VatNumber = (string)dr["SUP_VatNumber"];
            this.SUP_BankAccountNumber = (string)dr["SUP_BankAccountNumber"];
            this.SUP_AddrLine1 = (string)dr["SUP_AddrLine1"];
            this.SUP_AddrLine2 = (string)dr["SUP_AddrLine2"];
            this.SUP_AddrLine3 = (string)dr["SUP_AddrLine3"];
            this.SUP_Company = (string)dr["SUP_Company"];
            this.SUP_Street = (string)dr["SUP_Street"];
            this.SUP_StreetNo = (string)dr["SUP_StreetNo"];
            this.SUP_ZipCode = (string)dr["SUP_ZipCode"];
            this.SUP_City = (string)dr["SUP_City"];
            this.SUP_State = (string)dr["SUP_State"];
            this.SUP_Reference = (string)dr["SUP_Reference"];
            this.SUP_Phone1 = (string)dr["SUP_Phone1"];
            this.SUP_Phone2 = (string)dr["SUP_Phone2"];
            this.SUP_FaxNo = (string)dr["SUP_FaxNo"];
            this.SUP_EmailAddress = (string)dr["SUP_EmailAddress"];
            this.SUP_VATAccountNo = (string)dr["SUP_VATAccountNo"];
            this.SUP_WithholdVAT = (bool)dr["SUP_WithholdVAT"];
            this.SUP_AccountNoBG = (string)dr["SUP_AccountNoBG"];
            this.SUP_AccountNoPG = (string)dr["SUP_AccountNoPG"];
            this.SUP_StartingDate = Util.CheckForNullableDate(dr["SUP_StartingDate"]);
            // SUP_Active is read last into the inherited IsActive. If any earlier column throws,
            // the assignments made before it stay, and the object is left partly filled.
            this.IsActive = (bool)dr["SUP_Active"];
        }

        /// <summary>
        /// Forwards to LoadAsSearchResult unchanged, so there is one mapping to keep in step with
        /// the columns.
        /// </summary>
        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

    }
}
