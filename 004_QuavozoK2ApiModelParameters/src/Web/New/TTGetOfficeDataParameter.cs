/*
 * Carries a single OFF_Id, which reads as 0 if never set.
 */
using System.Web.Configuration;

namespace Quavozo.K2.Api.Model.Parameters.Web.New
{
    public class TTGetOfficeDataParameter
    {
        public int OFF_Id { get; set; }
    }
}
