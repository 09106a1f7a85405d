/*
 * Loads an order check setting from a data row in two stages. LoadAsSearchResult fills only the
 * id, name, default and active values. Load calls it first and then reads every other column. Some
 * columns are cast directly and must hold non-null values of exactly the cast type. Optional ids
 * and flags go through Util helpers, and the Boolean? members can also hold null. The included
 * column control settings list starts empty and is not filled by either load method.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class OrderCheckSetting : ModelBase
    {
        public int OCS_Id { get; set; }
        public int OCS_OCY_Id { get; set; }
        public int OCS_OCC_Id_DefaultSorting { get; set; }
        public int OCS_OSS_Id { get; set; }
        public int OCS_PST_Id { get; set; }
        public int OCS_REG_Id { get; set; }
        public int OCS_TRA_Id { get; set; }
        public string OCS_Name { get; set; }
        public string OCS_Descr { get; set; }
        public Boolean OCS_EditCustomerProject { get; set; }
        public Boolean OCS_EditProjectNumber { get; set; }
        public Boolean OCS_WarningMissingResource { get; set; }
        public Boolean OCS_WarningDuplicateFreightBill { get; set; }
        public Boolean OCS_FilterShipmentTypeOrderList { get; set; }
        public Boolean OCS_AllowCreateNewOrder { get; set; }
        public Boolean OCS_AutoCreatePackages { get; set; }
        public Boolean OCS_GenerateFreightBillNumber { get; set; }
        public Boolean OCS_SetTimeByOpeningHours { get; set; }
        public Boolean OCS_SetDateByNextOpeningHours { get; set; }
        public Int32 OCS_SetDateByNextOpeningHoursExtraDays { get; set; }
        public Boolean OCS_ApplyRules { get; set; }
        public Boolean OCS_EditCustomerReference { get; set; }
        /// <summary>
        /// The Boolean? members from here through OCS_KeepExtraId5 can hold null as well as true or
        /// false. Load reads each of them through Util.CheckForNullableBool, whereas the plain
        /// Boolean flags use direct casts or CheckForNullBool.
        /// </summary>
        public Boolean? OCS_ValidOrder { get; set; }
        public Boolean? OCS_ReadyForInvoicing { get; set; }
        public Boolean? OCS_NotToBeInvoiced { get; set; }
        public Boolean? OCS_NotToBeCredited { get; set; }
        public Boolean? OCS_IncludeInStatistics { get; set; }
        public Boolean? OCS_HideUntilScanned { get; set; }
        public Boolean? OCS_ResetOrderDateOnScan { get; set; }
        public Boolean? OCS_ConsolidateOnInScan { get; set; }
        public Boolean? OCS_DoNotExpectPOD { get; set; }
        public Boolean? OCS_NoEDIExportToTerminal { get; set; }
        public Boolean? OCS_KeepValidOrder { get; set; }
        public Boolean? OCS_KeepReadyForInvoicing { get; set; }
        public Boolean? OCS_KeepNotToBeInvoiced { get; set; }
        public Boolean? OCS_KeepNotToBeCredited { get; set; }
        public Boolean? OCS_KeepIncludeInStatistics { get; set; }
        public Boolean? OCS_KeepHideUntilScanned { get; set; }
        public Boolean? OCS_KeepResetOrderDateOnScan { get; set; }
        public Boolean? OCS_KeepConsolidateOnInScan { get; set; }
        public Boolean? OCS_KeepDoNotExpectPOD { get; set; }
        public Boolean? OCS_KeepNoEDIExportToTerminal { get; set; }
        public Boolean? OCS_KeepFreightBill { get; set; }
        public Boolean? OCS_KeepSendersRef { get; set; }
        public Boolean? OCS_KeepReceiversRef { get; set; }
        public Boolean? OCS_KeepGoodsType { get; set; }
        public Boolean? OCS_KeepRegion { get; set; }
        public Boolean? OCS_KeepTrail { get; set; }
        public Boolean? OCS_KeepExtraId1 { get; set; }
        public Boolean? OCS_KeepExtraId2 { get; set; }
        public Boolean? OCS_KeepExtraId3 { get; set; }
        public Boolean? OCS_KeepExtraId4 { get; set; }
        public Boolean? OCS_KeepExtraId5 { get; set; }
        public Boolean OCS_PropagateTimeChanges { get; set; }
        public Boolean OCS_QuestionWhenChangingTimes { get; set; }
        public Boolean OCS_CopyOrderDateToAddresses { get; set; }
        public Boolean OCS_CopySenderDateToOrderDate { get; set; }
        public Boolean OCS_CopyReceiverDateToOrderDate { get; set; }
        public Boolean OCS_ResourceShowSecondary { get; set; }
        public Boolean OCS_OverrideVehicleTypeWhenChangingVehicle { get; set; }
        public Boolean OCS_ResourceMandatory { get; set; }
        public Boolean OCS_LoadCustomerAsSender { get; set; }
        public Boolean OCS_LoadCustomerProjectAsSender { get; set; }
        public Boolean OCS_ForceNotToBeInvoicedIfZeroPrice { get; set; }
        /// <summary>
        /// Neither load method assigns this property. The OCS_Default column goes to the inherited
        /// IsDefault instead, so this property stays false after loading.
        /// </summary>
        public Boolean OCS_Default { get; set; }
        public Boolean OCS_Active { get; set; }

        /// <summary>
        /// This list starts empty rather than null, and neither load method touches it, so it holds
        /// only what is added after construction.
        /// </summary>
        public List<OrderCheckColumnControlSetting> OrderCheckColumnControlSettingsIncluded { get; set; }

        /// <summary>
        /// After LoadAsSearchResult alone, OCS_Descr and the three optional ids keep these
        /// defaults. Load overwrites all of them from the row.
        /// </summary>
        public OrderCheckSetting()
        {
            OCS_Name = String.Empty;
            OCS_Descr = String.Empty;
            OCS_Active = true;
            OCS_REG_Id = 0;
            OCS_PST_Id = 0;
            OCS_TRA_Id = 0;
            OrderCheckColumnControlSettingsIncluded = new List<OrderCheckColumnControlSetting>();
        }

        /// <summary>
        /// Rows used here must carry OFF_Id, OCS_Id, OCS_Name, OCS_Default and OCS_Active. A
        /// missing column makes the DataRow indexer throw ArgumentException. A DBNull or wrongly
        /// typed value in a cast column throws InvalidCastException.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (Int32)dr["OFF_Id"];
            OCS_Id = (Int32)dr["OCS_Id"];
            OCS_Name = (String)dr["OCS_Name"];
            // Unlike the direct cast used for OCS_Active, Convert.ToBoolean also accepts numbers:
            // a stored 1 gives true and 0 gives false. A DBNull still throws InvalidCastException.
            IsDefault = Convert.ToBoolean(dr["OCS_Default"]);
            OCS_Active = (Boolean)dr["OCS_Active"];
        }

        /// <summary>
        /// Because this calls LoadAsSearchResult first, a full row must contain the search columns
        /// as well as every column below. A failure partway through leaves the fields assigned so
        /// far in place.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            OCS_OCY_Id = (Int32)dr["OCS_OCY_Id"];
            // The sorting and OSS ids go through CheckForNullInteger, while OCS_OCY_Id just above
            // is cast and must never be DBNull.
            OCS_OCC_Id_DefaultSorting = Util.CheckForNullInteger(dr["OCS_OCC_Id_DefaultSorting"]);
            OCS_OSS_Id = Util.CheckForNullInteger(dr["OCS_OSS_Id"]);
            // OCS_Descr and the flags through OCS_SetDateByNextOpeningHoursExtraDays are cast
            // directly, so a DBNull in any of these columns stops the load with
            // InvalidCastException.
            OCS_Descr = (String)dr["OCS_Descr"];
            OCS_EditCustomerProject = (Boolean)dr["OCS_EditCustomerProject"];
            OCS_EditProjectNumber = (Boolean)dr["OCS_EditProjectNumber"];
            OCS_WarningMissingResource = (Boolean)dr["OCS_WarningMissingResource"];
            OCS_WarningDuplicateFreightBill = (Boolean)dr["OCS_WarningDuplicateFreightBill"];
            OCS_FilterShipmentTypeOrderList = (Boolean)dr["OCS_FilterShipmentTypeOrderList"];
            OCS_AllowCreateNewOrder = (Boolean)dr["OCS_AllowCreateNewOrder"];
            OCS_AutoCreatePackages = (Boolean)dr["OCS_AutoCreatePackages"];
            OCS_GenerateFreightBillNumber = (Boolean)dr["OCS_GenerateFreightBillNumber"];
            OCS_SetTimeByOpeningHours = (Boolean)dr["OCS_SetTimeByOpeningHours"];
            OCS_SetDateByNextOpeningHours = (Boolean)dr["OCS_SetDateByNextOpeningHours"];
            // This is read as a plain Int32 with no range check, so zero or a negative stored
            // value is accepted as it is.
            OCS_SetDateByNextOpeningHoursExtraDays = (Int32)dr["OCS_SetDateByNextOpeningHoursExtraDays"];
            // These three ids replace the constructor's 0 with the row's value, read through
            // CheckForNullInteger.
            OCS_PST_Id = Util.CheckForNullInteger(dr["OCS_PST_Id"]);
            OCS_REG_Id = Util.CheckForNullInteger(dr["OCS_REG_Id"]);
            OCS_TRA_Id = Util.CheckForNullInteger(dr["OCS_TRA_Id"]);
            OCS_ApplyRules = Util.CheckForNullBool(dr["OCS_ApplyRules"]);
            OCS_EditCustomerReference = Util.CheckForNullBool(dr["OCS_EditCustomerReference"]);
            OCS_ValidOrder = Util.CheckForNullableBool(dr["OCS_ValidOrder"]);
            OCS_ReadyForInvoicing = Util.CheckForNullableBool(dr["OCS_ReadyForInvoicing"]);
            OCS_NotToBeInvoiced = Util.CheckForNullableBool(dr["OCS_NotToBeInvoiced"]);
            OCS_NotToBeCredited = Util.CheckForNullableBool(dr["OCS_NotToBeCredited"]);
            OCS_IncludeInStatistics = Util.CheckForNullableBool(dr["OCS_IncludeInStatistics"]);
            OCS_HideUntilScanned = Util.CheckForNullableBool(dr["OCS_HideUntilScanned"]);
            OCS_ResetOrderDateOnScan = Util.CheckForNullableBool(dr["OCS_ResetOrderDateOnScan"]);
            OCS_ConsolidateOnInScan = Util.CheckForNullableBool(dr["OCS_ConsolidateOnInScan"]);
            OCS_DoNotExpectPOD = Util.CheckForNullableBool(dr["OCS_DoNotExpectPOD"]);
            OCS_NoEDIExportToTerminal = Util.CheckForNullableBool(dr["OCS_NoEDIExportToTerminal"]);
            // Each Keep value comes from the column of the same name, and the assignments are
            // independent of each other, so their order here does not matter.
            OCS_KeepReadyForInvoicing = Util.CheckForNullableBool(dr["OCS_KeepReadyForInvoicing"]);
            OCS_KeepValidOrder = Util.CheckForNullableBool(dr["OCS_KeepValidOrder"]);
            OCS_KeepNotToBeInvoiced = Util.CheckForNullableBool(dr["OCS_KeepNotToBeInvoiced"]);
            OCS_KeepNotToBeCredited = Util.CheckForNullableBool(dr["OCS_KeepNotToBeCredited"]);
            OCS_KeepIncludeInStatistics = Util.CheckForNullableBool(dr["OCS_KeepIncludeInStatistics"]);
            OCS_KeepHideUntilScanned = Util.CheckForNullableBool(dr["OCS_KeepHideUntilScanned"]);
            OCS_KeepResetOrderDateOnScan = Util.CheckForNullableBool(dr["OCS_KeepResetOrderDateOnScan"]);
            OCS_KeepConsolidateOnInScan = Util.CheckForNullableBool(dr["OCS_KeepConsolidateOnInScan"]);
            OCS_KeepDoNotExpectPOD = Util.CheckForNullableBool(dr["OCS_KeepDoNotExpectPOD"]);
            OCS_KeepNoEDIExportToTerminal = Util.CheckForNullableBool(dr["OCS_KeepNoEDIExportToTerminal"]);
            OCS_KeepFreightBill = Util.CheckForNullableBool(dr["OCS_KeepFreightBill"]);
            OCS_KeepSendersRef = Util.CheckForNullableBool(dr["OCS_KeepSendersRef"]);
            OCS_KeepReceiversRef = Util.CheckForNullableBool(dr["OCS_KeepReceiversRef"]);
            OCS_KeepGoodsType = Util.CheckForNullableBool(dr["OCS_KeepGoodsType"]);
            OCS_KeepRegion = Util.CheckForNullableBool(dr["OCS_KeepRegion"]);
            OCS_KeepTrail = Util.CheckForNullableBool(dr["OCS_KeepTrail"]);
            OCS_KeepExtraId1 = Util.CheckForNullableBool(dr["OCS_KeepExtraId1"]);
            OCS_KeepExtraId2 = Util.CheckForNullableBool(dr["OCS_KeepExtraId2"]);
            OCS_KeepExtraId3 = Util.CheckForNullableBool(dr["OCS_KeepExtraId3"]);
            OCS_KeepExtraId4 = Util.CheckForNullableBool(dr["OCS_KeepExtraId4"]);
            OCS_KeepExtraId5 = Util.CheckForNullableBool(dr["OCS_KeepExtraId5"]);
            // The remaining flags are plain Boolean properties read through CheckForNullBool
            // rather than by direct cast.
            OCS_PropagateTimeChanges = Util.CheckForNullBool(dr["OCS_PropagateTimeChanges"]);
            OCS_QuestionWhenChangingTimes = Util.CheckForNullBool(dr["OCS_QuestionWhenChangingTimes"]);
            OCS_CopyOrderDateToAddresses = Util.CheckForNullBool(dr["OCS_CopyOrderDateToAddresses"]);
            OCS_CopySenderDateToOrderDate = Util.CheckForNullBool(dr["OCS_CopySenderDateToOrderDate"]);
            OCS_CopyReceiverDateToOrderDate = Util.CheckForNullBool(dr["OCS_CopyReceiverDateToOrderDate"]);
            OCS_ResourceShowSecondary = Util.CheckForNullBool(dr["OCS_ResourceShowSecondary"]);
            OCS_OverrideVehicleTypeWhenChangingVehicle = Util.CheckForNullBool(dr["OCS_OverrideVehicleTypeWhenChangingVehicle"]);
            OCS_ResourceMandatory = Util.CheckForNullBool(dr["OCS_ResourceMandatory"]);
            OCS_LoadCustomerAsSender = Util.CheckForNullBool(dr["OCS_LoadCustomerAsSender"]);
            OCS_LoadCustomerProjectAsSender = Util.CheckForNullBool(dr["OCS_LoadCustomerProjectAsSender"]);
            OCS_ForceNotToBeInvoicedIfZeroPrice = Util.CheckForNullBool(dr["OCS_ForceNotToBeInvoicedIfZeroPrice"]);
        }

    }
}
