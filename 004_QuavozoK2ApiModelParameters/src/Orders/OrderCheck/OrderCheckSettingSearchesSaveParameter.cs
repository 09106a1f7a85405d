/*
 * Carries every field of a saved order-check search: OFF_Id, integer ids for many filters, text
 * filters, optional price and credit values, and bool flags for invoicing, crediting and other
 * states. The type only holds values and enforces no combination rules between them.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Orders.OrderCheck
{
public class OrderCheckSettingSearchesSaveParameter
{
    public int OFF_Id { get; set; }
    /// <summary>
    /// Each *_Id filter is a plain int, so an unassigned one is 0, and the type itself gives 0 no
    /// special meaning.
    /// </summary>
    public int OSS_OCS_Id { get; set; }
    public int OSS_STS_Id { get; set; }
    public int OSS_DCT_Id { get; set; }
    public int OSS_REG_Id { get; set; }
    public int OSS_PST_Id { get; set; }
    public int OSS_PVT_Id { get; set; }
    public int OSS_TRA_Id { get; set; }
    public int OSS_TRI_Id { get; set; }
    public int OSS_USR_Id { get; set; }
    public int OSS_EMP_Id { get; set; }
    public int OSS_VHC_Id { get; set; }
    public int OSS_SUP_Id { get; set; }
    public int OSS_SCO_Id { get; set; }
    public int OSS_CON_Id { get; set; }
    public int OSS_CUS_Id { get; set; }
    public int OSS_CPR_Id { get; set; }
    public int OSS_STY_Id { get; set; }
    public int OSS_DEO_Id { get; set; }
    public int OSS_FFT_Id { get; set; }
    /// <summary>
    /// OSS_FFT_Id and OSS_FFT_Id_Missing are two separate ints; nothing ties them together or makes
    /// them exclusive.
    /// </summary>
    public int OSS_FFT_Id_Missing { get; set; }
    public int OSS_HUB_Id_From { get; set; }
    public int OSS_HUB_Id_To { get; set; }
    public int OSS_DateMode { get; set; }
    public int OSS_PeriodOption { get; set; }
    /// <summary>
    /// Because both prices are nullable, either bound can be absent, and nothing checks that the
    /// minimum is at most the maximum.
    /// </summary>
    public decimal? OSS_MinimumPrice { get; set; }
    public decimal? OSS_MaximumPrice { get; set; }
    public string OSS_Name { get; set; }
    public string OSS_CustomerCode { get; set; }
    public string OSS_CustomerName { get; set; }
    public string OSS_OrderNumber { get; set; }
    public string OSS_FreightBillNumber { get; set; }
    public string OSS_PackageId { get; set; }
    public string OSS_SenderReference { get; set; }
    public string OSS_ReceiverReference { get; set; }
    public string OSS_ProjectNumber { get; set; }
    public string OSS_PriceItemCode { get; set; }
    public string OSS_Sender { get; set; }
    public string OSS_CityFrom { get; set; }
    public string OSS_Receiver { get; set; }
    public string OSS_CityTo { get; set; }
    public string OSS_ExtraId1 { get; set; }
    public string OSS_ExtraId2 { get; set; }
    public string OSS_ExtraId3 { get; set; }
    public string OSS_ExtraId4 { get; set; }
    public string OSS_ExtraId5 { get; set; }
    public string OSS_InvoiceNumber { get; set; }
    public string OSS_ExternalCreditNumber { get; set; }
    /// <summary>
    /// OSS_ExternalCreditDate and OSS_ExternalCreditDone are nullable, so null stays distinct from
    /// any date or from false.
    /// </summary>
    public DateTime? OSS_ExternalCreditDate { get; set; }
    public bool? OSS_ExternalCreditDone { get; set; }
    public string OSS_ExternalPriceItemId { get; set; }
    /// <summary>
    /// The invoicing flags are independent bools defaulting to false, so any mix, including all
    /// four true, can be stored.
    /// </summary>
    public bool OSS_Invoiced { get; set; }
    public bool OSS_ReadyForInvoicing { get; set; }
    public bool OSS_NotReadyForInvoicing { get; set; }
    public bool OSS_NotToBeInvoiced { get; set; }
    /// <summary>
    /// The crediting flags work the same way, while OSS_CreditingOnly is bool? and so has a third,
    /// null state.
    /// </summary>
    public bool OSS_Credited { get; set; }
    public bool OSS_ReadyForCrediting { get; set; }
    public bool OSS_NotReadyForCrediting { get; set; }
    public bool OSS_NotToBeCredited { get; set; }
    public bool? OSS_CreditingOnly { get; set; }
    public bool OSS_NotValidated { get; set; }
    public bool OSS_ContractorInvoiceDone { get; set; }
    public bool OSS_Dispatched { get; set; }
    public bool OSS_TimeFailureOnly { get; set; }
    public bool OSS_ScheduledTemplate { get; set; }
    /// <summary>
    /// OSS_STS_All and the *_None flags sit beside OSS_STS_Id and the REG, TRA, CPR and DEO ids,
    /// and a flag and its id may both be set.
    /// </summary>
    public bool OSS_STS_All { get; set; }
    public bool OSS_REG_None { get; set; }
    public bool OSS_TRA_None { get; set; }
    public bool OSS_CPR_None { get; set; }
    public bool OSS_DEO_None { get; set; }
}
}
