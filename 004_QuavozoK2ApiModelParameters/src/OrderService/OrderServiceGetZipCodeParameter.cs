/*
 * Defines four small types. Two pair OFF_Id and ACO_Id with either City or ZipCode, one carries
 * HUB_Code, and one carries EDT_Id, each alongside OFF_Id. Strings are null when unset.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.OrderService
{
public class OrderServiceGetZipCodeParameter
{
    public int OFF_Id { get; set; }
    public int ACO_Id { get; set; }
    public String City { get; set; }
}
public class OrderServiceGetCityParameter
{
    public int OFF_Id { get; set; }
    public int ACO_Id { get; set; }
    public String ZipCode { get; set; }
}
public class OrderServiceGetHubByCodeParameter
{
    public int OFF_Id { get; set; }
    public String HUB_Code { get; set; }
}
public class OrderServiceGetTransportPollerParameter
{
    public int OFF_Id { get; set; }
    public int EDT_Id { get; set; }
}
}
