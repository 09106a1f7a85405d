/*
 * Defines three parameter types: OFF_Id alone, OFF_Id with username and password, and a sales
 * query. The query has a date range, CUS_CustomerCode, REG_Name, a groupByPeriod string and four
 * group-by flags that default to false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.OrderService
{
public class CRMOrderServiceGetCustomersParameter
{
    public int OFF_Id { get; set; }
}
public class CRMOrderServiceCheckAccessParameter
{
    public int OFF_Id { get; set; }
    public string username { get; set; }
    public string password { get; set; }
}
public class CRMOrderServiceGetSalesParameter
{
    public int OFF_Id { get; set; }
    /// <summary>
    /// Nothing here checks that dateFrom comes before dateTo.
    /// </summary>
    public DateTime dateFrom { get; set; }
    public DateTime dateTo { get; set; }
    public string CUS_CustomerCode { get; set; }
    public string REG_Name { get; set; }
    public string groupByPeriod { get; set; }

    public bool groupByCustomerCode { get; set; }

    public bool groupByServiceType { get; set; }

    public bool groupByVehicleType { get; set; }

    public bool groupByRegion { get; set; }
}

}
