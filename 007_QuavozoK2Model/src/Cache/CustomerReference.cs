/*
 * Maps one DataRow of customer reference data onto a cache item: ids, contact and login strings,
 * order date settings and a set of feature switches. The DataRow constructor calls Load, which
 * only forwards to LoadAsSearchResult, so both entry points fill the same properties the same way.
 * The inherited keys from CacheItemModelBase (OFF_Id, Id, ParentId, Order, Name, IsDefault,
 * IsActive) are set alongside the CRE_ columns, and the owning CUS id is stored as ParentId.
 */
using System;
using System.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
	/// <summary>
	/// Int32? properties can carry an absent value; the Int32, Boolean and String ones take
	/// whatever the row gives them after a load.
	/// </summary>
	public class CustomerReference : CacheItemModelBase
	{
		public Int32 CRE_MEG_Id { get; set; }
		public Int32 CRE_REG_Id_WebOrder { get; set; }
		public Int32? CRE_IOS_Id { get; set; }
		public Int32? CRE_WSS_Id { get; set; }
		public Int32? CRE_IFA_Id_From { get; set; }
		public Int32? CRE_IFA_Id_To { get; set; }
		public String CRE_EmailAddress { get; set; }
		public String CRE_Password { get; set; }
		public String CRE_ExternalUsername { get; set; }
		public String CRE_ExternalPassword { get; set; }
		public String CRE_Phone { get; set; }
		public String CRE_MobilePhone { get; set; }
		public String CRE_AutomaticInternetOrderMessage { get; set; }
		public String CRE_ExtraOrderConfirmationEmail { get; set; }
		public Int32? CRE_NumberOfDaysToAddToDate { get; set; }
		public Boolean CRE_ManualOrderDate { get; set; }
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
		public Guid? CRE_Guid { get; set; }
		public Boolean CRE_PreferSMS { get; set; }
		public Boolean CRE_InetUser { get; set; }
        
		public CustomerReference() : base() { }

		/// <summary>
		/// Fills the new instance at once, so a missing column or a DBNull in a directly cast field
		/// makes the constructor itself throw.
		/// </summary>
		public CustomerReference(DataRow dr) : base()
		{
			Load(dr);
		}

		/// <summary>
		/// Every column is read by name, so the row must contain all of them or the DataRow indexer
		/// throws ArgumentException. Assignments run top to bottom with no catch, so a failing cast
		/// leaves the earlier properties set and the later ones unchanged.
		/// </summary>
		public void LoadAsSearchResult(DataRow dr)
		{
			// Entity ID column mapping
			OFF_Id = (Int32)dr["OFF_Id"];
			Id = (Int32)dr["CRE_Id"];
			ParentId = (Int32)dr["CRE_CUS_Id"];
			
			// Entity related columns mapping
			CRE_MEG_Id = Util.CheckForNullInteger(dr["CRE_MEG_Id"]);
			// The two non-nullable foreign keys go through Util.CheckForNullInteger rather than
			// the direct unboxing cast used for OFF_Id and CRE_Id above.
			CRE_REG_Id_WebOrder = Util.CheckForNullInteger(dr["CRE_REG_Id_WebOrder"]);
			CRE_IOS_Id = Util.CheckForNullableInteger(dr["CRE_IOS_Id"]);
			CRE_WSS_Id = Util.CheckForNullableInteger(dr["CRE_WSS_Id"]);
			CRE_IFA_Id_From = Util.CheckForNullableInteger(dr["CRE_IFA_Id_From"]);
			CRE_IFA_Id_To = Util.CheckForNullableInteger(dr["CRE_IFA_Id_To"]);
			Order = (Int32)dr["CRE_Order"];
			Name = (String)dr["CRE_Name"];
			// String casts throw InvalidCastException on DBNull.Value, which is what the DataRow
			// indexer returns for a null column, so these text columns need a value in the row.
			CRE_EmailAddress = (String)dr["CRE_EmailAddress"];
			CRE_Password = (String)dr["CRE_Password"];
			CRE_ExternalUsername = (String)dr["CRE_ExternalUsername"];
			CRE_ExternalPassword = (String)dr["CRE_ExternalPassword"];
			CRE_Phone = (String)dr["CRE_Phone"];
			CRE_MobilePhone = (String)dr["CRE_MobilePhone"];
			CRE_AutomaticInternetOrderMessage = (String)dr["CRE_AutomaticInternetOrderMessage"];
			CRE_ExtraOrderConfirmationEmail = (String)dr["CRE_ExtraOrderConfirmationEmail"];
			CRE_NumberOfDaysToAddToDate = Util.CheckForNullableInteger(dr["CRE_NumberOfDaysToAddToDate"]);
			// Boolean flags are unboxed directly; a DBNull or a column of another type throws
			// InvalidCastException.
			CRE_ManualOrderDate = (Boolean)dr["CRE_ManualOrderDate"];
            CRE_AllowOrder = (Boolean)dr["CRE_AllowOrder"];
            CRE_AllowCalculatePrice = (Boolean)dr["CRE_AllowCalculatePrice"];
            CRE_AllowMultiOrder = (Boolean)dr["CRE_AllowMultiOrder"];
            CRE_AllowSearch = (Boolean)dr["CRE_AllowSearch"];
            CRE_AllowAddresses = (Boolean)dr["CRE_AllowAddresses"];
            CRE_AllowChangeOrder = (Boolean)dr["CRE_AllowChangeOrder"];
            CRE_AllowInvoices = (Boolean)dr["CRE_AllowInvoices"];
            CRE_AllowPOD = (Boolean)dr["CRE_AllowPOD"];
            CRE_AllowMap = (Boolean)dr["CRE_AllowMap"];
            CRE_AllowSettings = (Boolean)dr["CRE_AllowSettings"];
            CRE_AllowUsers = (Boolean)dr["CRE_AllowUsers"];
            CRE_AllowArrivingDeparting = (Boolean)dr["CRE_AllowArrivingDeparting"];
            CRE_ShowPrices = (Boolean)dr["CRE_ShowPrices"];
            CRE_Guid = (Guid)dr["CRE_Guid"];
            CRE_PreferSMS = (Boolean)dr["CRE_PreferSMS"];
			CRE_InetUser = (Boolean)dr["CRE_InetUser"];
			IsDefault = (Boolean)dr["CRE_Default"];
			IsActive = (Boolean)dr["CRE_Active"];
        }

        /// <summary>
        /// Load adds nothing of its own, so changes to the mapping belong in LoadAsSearchResult.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
