/*
 * Holds one subcontractor record read from a DataRow: integer ids, invoicing flags, address and
 * contact strings, account fields and two optional dates. Load and the DataRow constructor both
 * delegate to LoadAsSearchResult. That method fills the SCO_ properties and sets the inherited
 * OFF_Id, Id, Order, Code, Name and IsActive from the row. No IsDefault column is read and
 * IsDefault is never set, so it keeps whatever value it already had.
 */
namespace Quavozo.K2.Model.Cache {
   public class Subcontractor : CacheItemModelBase {


      /// <summary>
      /// SCO_COU_Id is the only one of the leading ids declared as a plain int and cast directly.
      /// The ten ids after it are int? and can be left empty after loading.
      /// </summary>
      public int SCO_COU_Id { get; set; } // NOT NULL
      public int? SCO_IPC_Id { get; set; } // NULL
      public int? SCO_RPA_Id { get; set; } // NULL
      public int? SCO_RPS_Id { get; set; } // NULL
      public int? SCO_SII_Id { get; set; } // NULL
      public int? SCO_FEG_Id { get; set; } // NULL
      public int? SCO_CEG_Id { get; set; } // NULL
      public int? SCO_IOS_Id { get; set; } // NULL
      public int? SCO_CUS_Id { get; set; } // NULL
      public int? SCO_CGR_Id { get; set; } // NULL
      public int? SCO_WLG_Id { get; set; } // NULL
      /// <summary>
      /// SCO_REP_Id_SupplierBill is a non-nullable int, yet it is loaded through
      /// CheckForNullInteger rather than a cast. Its value is therefore whatever that helper
      /// returns for the column, not an exact unboxing.
      /// </summary>
      public int SCO_REP_Id_SupplierBill { get; set; } // NOT NULL
      public bool SCO_SendsInvoice { get; set; } // NOT NULL
      public bool SCO_NoFuelExtra { get; set; } // NOT NULL
      public bool SCO_NoCurrencyExtra { get; set; } // NOT NULL
      public bool SCO_CreateAutomaticCostPriceItems { get; set; } // NOT NULL
      public bool SCO_DoNotSendExternalCredit { get; set; } // NOT NULL
      public string SCO_Guid { get; set; } // NULL
      public string SCO_LedgerNumber { get; set; } // NULL
      public string SCO_ExternalUrl { get; set; } // NULL
      public string SCO_Descr { get; set; } // NULL
      public string SCO_OrganizationNumber { get; set; } // NULL
      public string SCO_VatNumber { get; set; } // NULL
      /// <summary>
      /// SCO_TaxRegistrationEndDate and SCO_StartingDate are DateTime? properties filled by
      /// CheckForNullableDate. They are the only dates on the class, and neither is cast directly.
      /// </summary>
      public System.DateTime? SCO_TaxRegistrationEndDate { get; set; } // NULL
      public string SCO_BankAccountNumber { get; set; } // NULL
      public string SCO_AddrLine1 { get; set; } // NULL
      public string SCO_AddrLine2 { get; set; } // NULL
      public string SCO_AddrLine3 { get; set; } // NULL
      public string SCO_Company { get; set; } // NULL
      public string SCO_Street { get; set; } // NULL
      public string SCO_StreetNo { get; set; } // NULL
      public string SCO_ZipCode { get; set; } // NULL
      public string SCO_City { get; set; } // NULL
      public string SCO_State { get; set; } // NULL
      public string SCO_Reference { get; set; } // NULL
      public string SCO_Phone1 { get; set; } // NULL
      public string SCO_Phone2 { get; set; } // NULL
      public string SCO_FaxNo { get; set; } // NULL
      public string SCO_EmailAddress { get; set; } // NULL
      public string SCO_Username { get; set; } // NULL
      public string SCO_Password { get; set; } // NULL
      /// <summary>
      /// SCO_WithholdVAT is declared among the strings but is read with a plain bool cast, so a
      /// DBNull in that column throws.
      /// </summary>
      public bool SCO_WithholdVAT { get; set; } // NOT NULL
      public string SCO_AccountNoBG { get; set; } // NULL
      public string SCO_AccountNoPG { get; set; } // NULL
      public string SCO_IBAN { get; set; } // NULL
      public string SCO_BIC { get; set; } // NULL
      public string SCO_VATAccountNo { get; set; } // NULL
      public System.DateTime? SCO_StartingDate { get; set; } // NULL


      /// <summary>
      /// Creates an empty subcontractor: ids 0 or empty, flags false and strings null until a load
      /// runs.
      /// </summary>
      public Subcontractor () : base () {}
      /// <summary>
      /// Loading happens inside the constructor, so a bad column value or a missing column throws
      /// out of the new expression and no object is produced.
      /// </summary>
      public Subcontractor (System.Data.DataRow dr) {
         Load (dr);
      }

      /// <summary>
      /// Maps one subcontractor row onto this object. Nullable foreign keys, dates and optional
      /// strings use the CheckForNull helpers, and the rest use direct casts that need exact column types.
      /// </summary>
      public void LoadAsSearchResult (System.Data.DataRow dr) {

         // As in Status, OFF_Id comes from the row's OFF_Id column rather than from a parameter.
         OFF_Id = (int)dr["OFF_Id"];
         Id = (int)dr["SCO_Id"];
         // A direct cast needs the exact boxed type, so an SCO_COU_Id of 12 stored as Int64 fails
         // with InvalidCastException. The nullable ids below go through the helper instead.
         SCO_COU_Id = (int)dr["SCO_COU_Id"];
         SCO_IPC_Id = Quavozo.Utility.Util.CheckForNullableInteger (dr["SCO_IPC_Id"]);
         SCO_RPA_Id = Quavozo.Utility.Util.CheckForNullableInteger (dr["SCO_RPA_Id"]);
         SCO_RPS_Id = Quavozo.Utility.Util.CheckForNullableInteger (dr["SCO_RPS_Id"]);
         SCO_SII_Id = Quavozo.Utility.Util.CheckForNullableInteger (dr["SCO_SII_Id"]);
         SCO_FEG_Id = Quavozo.Utility.Util.CheckForNullableInteger (dr["SCO_FEG_Id"]);
         SCO_CEG_Id = Quavozo.Utility.Util.CheckForNullableInteger (dr["SCO_CEG_Id"]);
         SCO_IOS_Id = Quavozo.Utility.Util.CheckForNullableInteger (dr["SCO_IOS_Id"]);
         SCO_CUS_Id = Quavozo.Utility.Util.CheckForNullableInteger (dr["SCO_CUS_Id"]);
         SCO_CGR_Id = Quavozo.Utility.Util.CheckForNullableInteger (dr["SCO_CGR_Id"]);
         SCO_WLG_Id = Quavozo.Utility.Util.CheckForNullableInteger (dr["SCO_WLG_Id"]);
         SCO_REP_Id_SupplierBill = Quavozo.Utility.Util.CheckForNullInteger (dr["SCO_REP_Id_SupplierBill"]);
         // These five flags are plain bool casts. A DBNull among them stops the load here, with
         // all the ids above already assigned.
         SCO_SendsInvoice = (bool)dr["SCO_SendsInvoice"];
         SCO_NoFuelExtra = (bool)dr["SCO_NoFuelExtra"];
         SCO_NoCurrencyExtra = (bool)dr["SCO_NoCurrencyExtra"];
         SCO_CreateAutomaticCostPriceItems = (bool)dr["SCO_CreateAutomaticCostPriceItems"];
         SCO_DoNotSendExternalCredit = (bool)dr["SCO_DoNotSendExternalCredit"];
         Order = (int)dr["SCO_Order"];
         // Optional string columns are read through a null-checking helper. Code and Name
         // use plain casts.
         SCO_Guid = Quavozo.Utility.Util.CheckForNullString (dr["SCO_Guid"]);
         Code = (string)dr["SCO_Code"];
         SCO_LedgerNumber = Quavozo.Utility.Util.CheckForNullString (dr["SCO_LedgerNumber"]);
         Name = (string)dr["SCO_Name"];
         SCO_ExternalUrl = Quavozo.Utility.Util.CheckForNullString (dr["SCO_ExternalUrl"]);
         SCO_Descr = Quavozo.Utility.Util.CheckForNullString (dr["SCO_Descr"]);
         SCO_OrganizationNumber = Quavozo.Utility.Util.CheckForNullString (dr["SCO_OrganizationNumber"]);
         SCO_VatNumber = Quavozo.Utility.Util.CheckForNullString (dr["SCO_VatNumber"]);
         SCO_TaxRegistrationEndDate = Quavozo.Utility.Util.CheckForNullableDate (dr["SCO_TaxRegistrationEndDate"]);
         SCO_BankAccountNumber = Quavozo.Utility.Util.CheckForNullString (dr["SCO_BankAccountNumber"]);
         SCO_AddrLine1 = Quavozo.Utility.Util.CheckForNullString (dr["SCO_AddrLine1"]);
         SCO_AddrLine2 = Quavozo.Utility.Util.CheckForNullString (dr["SCO_AddrLine2"]);
         SCO_AddrLine3 = Quavozo.Utility.Util.CheckForNullString (dr["SCO_AddrLine3"]);
         SCO_Company = Quavozo.Utility.Util.CheckForNullString (dr["SCO_Company"]);
         SCO_Street = Quavozo.Utility.Util.CheckForNullString (dr["SCO_Street"]);
         SCO_StreetNo = Quavozo.Utility.Util.CheckForNullString (dr["SCO_StreetNo"]);
         SCO_ZipCode = Quavozo.Utility.Util.CheckForNullString (dr["SCO_ZipCode"]);
         SCO_City = Quavozo.Utility.Util.CheckForNullString (dr["SCO_City"]);
         SCO_State = Quavozo.Utility.Util.CheckForNullString (dr["SCO_State"]);
         SCO_Reference = Quavozo.Utility.Util.CheckForNullString (dr["SCO_Reference"]);
         SCO_Phone1 = Quavozo.Utility.Util.CheckForNullString (dr["SCO_Phone1"]);
         SCO_Phone2 = Quavozo.Utility.Util.CheckForNullString (dr["SCO_Phone2"]);
         SCO_FaxNo = Quavozo.Utility.Util.CheckForNullString (dr["SCO_FaxNo"]);
         SCO_EmailAddress = Quavozo.Utility.Util.CheckForNullString (dr["SCO_EmailAddress"]);
         SCO_Username = Quavozo.Utility.Util.CheckForNullString (dr["SCO_Username"]);
         SCO_Password = Quavozo.Utility.Util.CheckForNullString (dr["SCO_Password"]);
         // IsActive is set partway through the strings. If a later column lookup or cast throws,
         // IsActive is already updated but the account fields and SCO_StartingDate after it are
         // not.
         IsActive = (bool)dr["SCO_Active"];
         SCO_WithholdVAT = (bool)dr["SCO_WithholdVAT"];
         SCO_AccountNoBG = Quavozo.Utility.Util.CheckForNullString (dr["SCO_AccountNoBG"]);
         SCO_AccountNoPG = Quavozo.Utility.Util.CheckForNullString (dr["SCO_AccountNoPG"]);
         SCO_IBAN = Quavozo.Utility.Util.CheckForNullString (dr["SCO_IBAN"]);
         SCO_BIC = Quavozo.Utility.Util.CheckForNullString (dr["SCO_BIC"]);
         SCO_VATAccountNo = Quavozo.Utility.Util.CheckForNullString (dr["SCO_VATAccountNo"]);
         SCO_StartingDate = Quavozo.Utility.Util.CheckForNullableDate (dr["SCO_StartingDate"]);
      }


      /// <summary>
      /// Load is a pass-through: it does exactly what LoadAsSearchResult does for the same row.
      /// </summary>
      public void Load (System.Data.DataRow dr) {
         LoadAsSearchResult (dr);
      }


   }
}
