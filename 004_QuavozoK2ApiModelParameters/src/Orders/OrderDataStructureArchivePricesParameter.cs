/*
 * Holds seven int values and nothing else. None is nullable, so any value the caller leaves unset
 * reads 0 rather than absent.
 */
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureArchivePricesParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public int PAS_Id { get; set; }
        public int PEX_Id { get; set; }
        public int DEX_Id { get; set; }
        public int PIT_Id { get; set; }
        public int DCO_Id { get; set; }
    }
}
