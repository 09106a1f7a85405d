/*
 * Carries SHI_Id and CON_Id along with OFF_Id; all three are plain ints.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsSetContainerParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public int CON_Id { get; set; }
    }
}
