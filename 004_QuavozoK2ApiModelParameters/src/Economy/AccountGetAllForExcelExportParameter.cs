/*
 * Wraps a single OFF_Id int, which is zero unless the caller sets it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class AccountGetAllForExcelExportParameter
    {
        public int OFF_Id { get; set; }
    }
}
