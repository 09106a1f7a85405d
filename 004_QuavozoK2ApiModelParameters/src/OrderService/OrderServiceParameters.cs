/*
 * Defines four types. Two have identical shapes: OFF_Id, CUS_Id, Username and Password. A third
 * drops CUS_Id, and the last carries OFF_Id with three optional keys.
 */
namespace Quavozo.K2.Api.Model.Parameters.OrderService
{
public class OrderServiceCheckCustomerLoginParameter
{
    public int OFF_Id { get; set; }
    public int CUS_Id { get; set; }
    public string Username { get; set; }
    public string Password { get; set; }
}
public class OrderServiceGetFreightBillReportParameter
{
    public int OFF_Id { get; set; }
    public int CUS_Id { get; set; }
    public string Username { get; set; }
    public string Password { get; set; }
}
public class OrderServiceGetImportDataFromLogonParameter
{
    public int OFF_Id { get; set; }
    public string Username { get; set; }
    public string Password { get; set; }
}
public class OrderServiceGetOrderIdParameter
{
    public int OFF_Id { get; set; }
    /// <summary>
    /// DEL_Id is int?, so null means it was not supplied. The two string keys are likewise null
    /// when absent, and the type does not require any of the three.
    /// </summary>
    public int? DEL_Id { get; set; }
    public string DEL_ExternalId { get; set; }
    public string DEL_FreightBill { get; set; }
}
}
