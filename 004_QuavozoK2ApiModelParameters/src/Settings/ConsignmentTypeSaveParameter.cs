/*
 * Wraps one ConsignmentType model in a single property, which is null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class ConsignmentTypeSaveParameter
    {
        public Quavozo.K2.Model.ConsignmentType mod { get; set; }
    }
}
