/*
 * Wraps one ExternalDataTransport in mod, with no OFF_Id alongside it.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataTransportSaveParameter
    {
        public Quavozo.K2.Model.ExternalDataTransport mod { get; set; }
    }
}
