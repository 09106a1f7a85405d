/*
 * Request shapes for per-user office settings: saving the order, region, map, printer, dispatch,
 * filter and order-check choices, and listing, adding and deleting freight bill printers. Every
 * property has a built-in type, so the file needs no using directives. All but the delete shape
 * carry OFF_Id together with USR_Id. The classes hold no logic and depend on no call order.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    /// <summary>
    /// Parameter for n//UserOfficeSettingGetUserFreightBillPrinters
    /// </summary>
    public class UserOfficeSettingGetUserFreightBillPrintersParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This is the same OFF_Id and USR_Id pair used by the add shape further down, while the
        /// delete shape instead names a single entry by UFP_Id.
        /// </summary>
        public int USR_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//UserOfficeSettingSaveOrderSetting
    /// </summary>
    public class UserOfficeSettingSaveOrderSettingParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public int OSE_Id { get; set; }

    }

    /// <summary>
    /// Parameter for n//UserOfficeSettingSaveRegionSetting
    /// </summary>
    public class UserOfficeSettingSaveRegionSettingParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public int REG_Id { get; set; }

    }

    /// <summary>
    /// Parameter for n//UserOfficeSettingSaveMapSetting
    /// </summary>
    public class UserOfficeSettingSaveMapSettingParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// The map values that follow are decimal rather than double, so latitude, longitude and
        /// zoom keep the exact decimal digits they were given. UOS_CenterResource reads false when
        /// it is left unset.
        /// </summary>
        public int USR_Id { get; set; }
        /// <summary>
        /// UserOfficeSettingMap.OSE_Latitude
        /// </summary>
        public decimal UOS_Latitude { get; set; }

        /// <summary>
        /// UserOfficeSettingMap.OSE_Longitude
        /// </summary>
        public decimal UOS_Longitude { get; set; }

        /// <summary>
        /// UserOfficeSettingMap.OSE_ZoomLevel
        /// </summary>
        public decimal UOS_ZoomLevel { get; set; }

        /// <summary>
        /// UserOfficeSettingMap.OSE_CenterResource
        /// </summary>
        public bool UOS_CenterResource { get; set; }

    }

    /// <summary>
    /// Parameter for n//UserOfficeSettingSavePrinterSetting
    /// </summary>
    public class UserOfficeSettingSavePrinterSettingParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// The three printer names are plain strings with no checks in this class, and any that is
        /// left unset reads null rather than an empty string.
        /// </summary>
        public int USR_Id { get; set; }
        /// <summary>
        /// UserOfficeSettingPrinter.OSE_FreightBillPrinter
        /// </summary>
        public string UOS_FreightBillPrinter { get; set; }

        /// <summary>
        /// UserOfficeSettingPrinter.OSE_PackageLabelPrinter
        /// </summary>
        public string UOS_PackageLabelPrinter { get; set; }

        /// <summary>
        /// UserOfficeSettingPrinter.OSE_AssignmentListPrinter
        /// </summary>
        public string UOS_AssignmentListPrinter { get; set; }

    }


    /// <summary>
    /// Parameter for n//UserOfficeSettingSaveDispatchSetting
    /// </summary>
    public class UserOfficeSettingSaveDispatchSettingParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public int SWG_Id { get; set; }

    }

    /// <summary>
    /// Parameter for n//UserOfficeSettingSaveOrderCheckSettingsOrder
    /// </summary>
    public class UserOfficeSettingSaveOrderCheckSettingsOrderParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        /// <summary>
        /// Each of the four order-check shapes carries one OCS_Id_ field whose suffix repeats the
        /// class suffix (Order, Consolidation, PriceItemCost, Consignment). A new variant should
        /// keep that pattern.
        /// </summary>
        public int OCS_Id_Order { get; set; }

    }

    /// <summary>
    /// Parameter for n//UserOfficeSettingSaveOrderCheckSettingsConsolidation
    /// </summary>
    public class UserOfficeSettingSaveOrderCheckSettingsConsolidationParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public int OCS_Id_Consolidation { get; set; }

    }

    /// <summary>
    /// Parameter for n//UserOfficeSettingSaveOrderCheckSettingsPriceItemCost
    /// </summary>
    public class UserOfficeSettingSaveOrderCheckSettingsPriceItemCostParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public int OCS_Id_PriceItemCost { get; set; }

    }


    /// <summary>
    /// Parameter for n//UserOfficeSettingSaveOrderCheckSettingsConsignment
    /// </summary>
    public class UserOfficeSettingSaveOrderCheckSettingsConsignmentParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public int OCS_Id_Consignment { get; set; }

    }

    /// <summary>
    /// Parameter for n//UserOfficeSettingSaveDispatchFilter
    /// </summary>
    public class UserOfficeSettingSaveDispatchFilterParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        /// <summary>
        /// Unlike the other ids, SFI_Id is nullable, so a request can carry no value at all. Code
        /// reading it must check HasValue before using Value.
        /// </summary>
        public int? SFI_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//UserOfficeSettingAddUserFreightBillPrinter
    /// </summary>
    public class UserOfficeSettingAddUserFreightBillPrinterParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        /// <summary>
        /// Unlike the UOS_ printer fields, printer has no prefix, and it carries the name exactly
        /// as given.
        /// </summary>
        public string printer { get; set; }
    }

    /// <summary>
    /// Parameter for n//UserOfficeSettingDeleteUserFreightBillPrinter
    /// </summary>
    public class UserOfficeSettingDeleteUserFreightBillPrinterParameter
    {

        public int OFF_Id { get; set; }
        /// <summary>
        /// Only this shape leaves out USR_Id: the entry is named by UFP_Id alone, alongside OFF_Id.
        /// </summary>
        public int UFP_Id { get; set; }
    }
}
