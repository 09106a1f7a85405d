/*
 * Loads an order combination type from a data row in two stages. LoadAsSearchResult fills the id,
 * name, default and active values, and Load calls it before reading the ids, prices and option
 * flags. Optional ids, the minutes value and the prices go through Util helpers. The two strings
 * and most flags are cast directly and must be non-null. The auto-consolidation column settings
 * list starts empty and is not filled by either method.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class OrderCombinationType : ModelBase
    {        
        public int OCT_Id { get; set; }
        /// <summary>
        /// Of these nullable ids, only OCT_PCA_Id_FreightBill is set to 0 by the constructor; the
        /// others start as null.
        /// </summary>
        public Int32? OCT_DIS_Id { get; set; }
        public Int32? OCT_DIS_Id_SubOrders { get; set; }
        public Int32? OCT_RCS_Id { get; set; }
        public Int32? OCT_PCA_Id_FreightBill { get; set; }
        /// <summary>
        /// Load reads this through CheckForNullableInteger, whereas it assigns the four Int32? ids
        /// above from CheckForNullInteger.
        /// </summary>
        public Int32? OCT_AutoConsolidateLogDeliveryTimeMinutes { get; set; }
        public String OCT_Name { get; set; }
        public String OCT_CombinationOrderFreightBill { get; set; }
        public String OCT_PODNameToIgnore { get; set; }
        public Decimal? OCT_ManualPriceSubOrders { get; set; }
        public Decimal? OCT_ManualShipmentPriceSubOrders { get; set; }
        public Boolean OCT_NotToBeInvoicedMainOrder { get; set; }
        public Boolean OCT_NotToBeCreditedMainOrder { get; set; }
        public Boolean OCT_NotToBeInvoicedSubOrders { get; set; }
        public Boolean OCT_NotToBeCreditedSubOrders { get; set; }
        public Boolean OCT_TrashSubOrders { get; set; }
        public Boolean OCT_SummarizeDimensions { get; set; }
        public Boolean OCT_CopyPackages { get; set; }
        public Boolean OCT_CopyPods { get; set; }
        public Boolean OCT_CopyAddServices { get; set; }
        public Boolean OCT_CopyOptions { get; set; }
        public Boolean OCT_CopyPriceItems { get; set; }
        public Boolean OCT_CopyNotifications { get; set; }
        public Boolean OCT_CopyOrdernumberToPackageId { get; set; }
        public Boolean OCT_NoAutomaticAutoDispatch { get; set; }
        public Boolean OCT_CopyFreightBillNumber { get; set; }
        public Boolean OCT_AllowCreateMainOrder { get; set; }
        /// <summary>
        /// These Boolean? members can hold null as well as true or false, and Load reads each
        /// through CheckForNullableBool.
        /// </summary>
        public Boolean? OCT_ValidOrder { get; set; }
        public Boolean? OCT_ValidOrderSubOrders { get; set; }
        public Boolean? OCT_ReadyForInvoicingMainOrder { get; set; }
        public Boolean? OCT_ReadyForInvoicingSubOrders { get; set; }        
        public Boolean? OCT_HideUntilScanned { get; set; }
        public Boolean OCT_DoNotCreateNotificationsMainOrder { get; set; }
        public int OCT_Order { get; set; }
        /// <summary>
        /// LoadAsSearchResult copies the inherited IsDefault into this property, so both hold the
        /// same value after loading.
        /// </summary>
        public Boolean OCT_Default { get; set; }
        public Boolean OCT_Active { get; set; }


        public List<OrderCheckAutoConsolidationColumnControlSetting> OrderCheckAutoConsolidationColumnControlSettingsIncluded { get; set; }
        
        /// <summary>
        /// Load overwrites the name, both strings and OCT_Active. The two strings keep their empty
        /// defaults only when just LoadAsSearchResult runs.
        /// </summary>
        public OrderCombinationType()
        {
            OCT_Name = String.Empty;
            OCT_CombinationOrderFreightBill = String.Empty;
            OCT_PODNameToIgnore = String.Empty;
            OCT_PCA_Id_FreightBill = 0;
            OCT_Active = true;
            OrderCheckAutoConsolidationColumnControlSettingsIncluded = new List<OrderCheckAutoConsolidationColumnControlSetting>();
        }

        /// <summary>
        /// Rows used here must carry OFF_Id, OCT_Id, OCT_Name, OCT_Default and OCT_Active. A DBNull
        /// in a cast column throws InvalidCastException.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (Int32)dr["OFF_Id"];
            OCT_Id = (Int32)dr["OCT_Id"];
            OCT_Name = (String)dr["OCT_Name"];
            // IsDefault must be set first because the next line copies it. Convert.ToBoolean turns
            // a stored 1 into true and 0 into false.
            IsDefault = Convert.ToBoolean(dr["OCT_Default"]);
            OCT_Default = IsDefault;
            OCT_Active = (Boolean)dr["OCT_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            // This reads OCT_Id again from the same column that LoadAsSearchResult just used, so
            // the value does not change.
            OCT_Id = (Int32)dr["OCT_Id"];
            OCT_DIS_Id = Util.CheckForNullInteger(dr["OCT_DIS_Id"]);
            OCT_DIS_Id_SubOrders = Util.CheckForNullInteger(dr["OCT_DIS_Id_SubOrders"]);
            OCT_RCS_Id = Util.CheckForNullInteger(dr["OCT_RCS_Id"]);
            OCT_PCA_Id_FreightBill = Util.CheckForNullInteger(dr["OCT_PCA_Id_FreightBill"]);
            OCT_AutoConsolidateLogDeliveryTimeMinutes = Util.CheckForNullableInteger(dr["OCT_AutoConsolidateLogDeliveryTimeMinutes"]);
            // Both strings are cast directly, so a DBNull in either column throws
            // InvalidCastException instead of keeping the empty default.
            OCT_CombinationOrderFreightBill = (String)dr["OCT_CombinationOrderFreightBill"];
            OCT_PODNameToIgnore = (String)dr["OCT_PODNameToIgnore"];
            // The prices are read as Decimal? through CheckForNullableDecimal, with no rounding or
            // range check here.
            OCT_ManualPriceSubOrders = Util.CheckForNullableDecimal(dr["OCT_ManualPriceSubOrders"]);
            OCT_ManualShipmentPriceSubOrders = Util.CheckForNullableDecimal(dr["OCT_ManualShipmentPriceSubOrders"]);
            OCT_NotToBeInvoicedMainOrder = (Boolean)dr["OCT_NotToBeInvoicedMainOrder"];
            OCT_NotToBeCreditedMainOrder = (Boolean)dr["OCT_NotToBeCreditedMainOrder"];
            OCT_NotToBeInvoicedSubOrders = (Boolean)dr["OCT_NotToBeInvoicedSubOrders"];
            OCT_NotToBeCreditedSubOrders = (Boolean)dr["OCT_NotToBeCreditedSubOrders"];
            OCT_TrashSubOrders = (Boolean)dr["OCT_TrashSubOrders"];
            OCT_SummarizeDimensions = (Boolean)dr["OCT_SummarizeDimensions"];
            OCT_CopyPackages = (Boolean)dr["OCT_CopyPackages"];
            OCT_CopyPods = (Boolean)dr["OCT_CopyPods"];
            OCT_CopyAddServices = (Boolean)dr["OCT_CopyAddServices"];
            OCT_CopyOptions = (Boolean)dr["OCT_CopyOptions"];
            OCT_CopyPriceItems = (Boolean)dr["OCT_CopyPriceItems"];
            OCT_CopyNotifications = (Boolean)dr["OCT_CopyNotifications"];
            OCT_AllowCreateMainOrder = (Boolean)dr["OCT_AllowCreateMainOrder"];
            OCT_ValidOrder = Util.CheckForNullableBool(dr["OCT_ValidOrder"]);
            OCT_ValidOrderSubOrders = Util.CheckForNullableBool(dr["OCT_ValidOrderSubOrders"]);            
            OCT_ReadyForInvoicingMainOrder = Util.CheckForNullableBool(dr["OCT_ReadyForInvoicingMainOrder"]);
            OCT_ReadyForInvoicingSubOrders = Util.CheckForNullableBool(dr["OCT_ReadyForInvoicingSubOrders"]);   
            OCT_HideUntilScanned = Util.CheckForNullableBool(dr["OCT_HideUntilScanned"]);
            // The last four flags are cast directly like the copy flags above, so their columns
            // must hold non-null booleans.
            OCT_DoNotCreateNotificationsMainOrder = (Boolean)dr["OCT_DoNotCreateNotificationsMainOrder"];
            OCT_CopyOrdernumberToPackageId = (Boolean)dr["OCT_CopyOrdernumberToPackageId"];
            OCT_NoAutomaticAutoDispatch = (Boolean)dr["OCT_NoAutomaticAutoDispatch"];
            OCT_CopyFreightBillNumber = (Boolean)dr["OCT_CopyFreightBillNumber"];
        }
    }
}
