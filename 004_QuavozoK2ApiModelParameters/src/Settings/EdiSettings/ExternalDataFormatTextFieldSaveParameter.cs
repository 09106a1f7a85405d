/*
 * Wraps one ExternalDataFormatTextField in mod, with no OFF_Id alongside it.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataFormatTextFieldSaveParameter
    {
        public Quavozo.K2.Model.ExternalDataFormatTextField mod { get; set; }
    }
}
