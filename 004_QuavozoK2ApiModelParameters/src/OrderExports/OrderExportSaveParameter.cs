/*
 * Carries one flat export row with OFF_Id and five OEX_ foreign ids. It also holds order date,
 * customer and project text, from/to address lines and cities, references, package, volume and
 * weight figures, pricing amounts and codes, region strings, and optional POD and departure data.
 * String is the same type as string.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.OrderExports
{
public class OrderExportSaveParameter
{
    public int OFF_Id { get; set; }
    public int OEX_Id { get; set; }
    public int OEX_DEL_Id { get; set; }
    public int OEX_SHI_Id { get; set; }
    public int OEX_STY_Id { get; set; }
    public int OEX_DCO_Id { get; set; }
    /// <summary>
    /// OEX_OrderDate is non-nullable, so it reads DateTime.MinValue if never assigned, unlike the
    /// nullable times further down.
    /// </summary>
    public DateTime OEX_OrderDate { get; set; }
    public String OEX_CustomerCode { get; set; }
    public String OEX_CustomerProject { get; set; }
    public String OEX_ProjectNumber { get; set; }
    public String OEX_AddrLine1From { get; set; }
    public String OEX_CityFrom { get; set; }
    public String OEX_AddrLine1To { get; set; }
    public String OEX_CityTo { get; set; }
    public String OEX_ExternalMessage { get; set; }
    public String OEX_CustomerReference { get; set; }
    public String OEX_FreightBill { get; set; }
    public String OEX_HAWB { get; set; }
    public String OEX_SenderReference { get; set; }
    public String OEX_ReceiverReference { get; set; }
    public String OEX_ServiceType { get; set; }
    /// <summary>
    /// No range checks apply here; the decimals default to 0 and OEX_Packages is a plain int.
    /// </summary>
    public int OEX_Packages { get; set; }
    public decimal OEX_Volume { get; set; }
    public decimal OEX_Weight { get; set; }
    public decimal OEX_PricingWeight { get; set; }
    public decimal OEX_UnitPrice { get; set; }
    public decimal OEX_FuelExtra { get; set; }
    public decimal OEX_Price { get; set; }
    public String OEX_PriceItemCode { get; set; }
    public String OEX_UnitName { get; set; }
    public String OEX_CurrencyCode { get; set; }
    public String OEX_HubFromTo { get; set; }
    public String OEX_Regions { get; set; }
    public String OEX_RegionPrices { get; set; }
    public String OEX_RegionFuelExtra { get; set; }
    /// <summary>
    /// OEX_POD_DateTime and OEX_DepartureTime are DateTime?, so null marks either one as absent.
    /// </summary>
    public DateTime? OEX_POD_DateTime { get; set; }
    public String OEX_POD_Name { get; set; }
    public String OEX_POD_POT_Name { get; set; }
    public DateTime? OEX_DepartureTime { get; set; }
}
}
