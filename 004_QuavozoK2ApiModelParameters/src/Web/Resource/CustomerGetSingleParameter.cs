/*
 * Holds the OFF_Id and CUS_Id pair that names one customer to fetch.
 */
using Quavozo.K2.Api.Model.Parameters;
using Quavozo.K2.Api.Model.Parameters.Web.Resource;

namespace Quavozo.K2.Api.Model.Parameters.Web.Resource
{
    public class CustomerGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
    }
}
