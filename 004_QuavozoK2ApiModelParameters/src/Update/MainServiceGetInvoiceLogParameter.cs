/*
 * Carries only an OFF_Id, which reads 0 when left unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update
{
    public class MainServiceGetInvoiceLogParameter
    {
        public int OFF_Id { get; set; }
    }
}
