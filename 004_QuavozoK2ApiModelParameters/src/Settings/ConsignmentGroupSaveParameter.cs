/*
 * Wraps one ConsignmentGroup model in a single property, which is null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class ConsignmentGroupSaveParameter
    {
        public Quavozo.K2.Model.ConsignmentGroup mod { get; set; }
    }
}
