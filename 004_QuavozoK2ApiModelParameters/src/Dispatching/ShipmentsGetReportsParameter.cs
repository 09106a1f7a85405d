/*
 * Carries OFF_Id and a PackageLabels flag that defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsGetReportsParameter
    {
        public int OFF_Id { get; set; }
        public bool PackageLabels { get; set; }
    }
}
