/*
 * Same mod wrapper as the text-field save parameter, with an identical shape.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataFormatTextFieldUpdateParameter
    {
        public Quavozo.K2.Model.ExternalDataFormatTextField mod { get; set; }
    }
}
