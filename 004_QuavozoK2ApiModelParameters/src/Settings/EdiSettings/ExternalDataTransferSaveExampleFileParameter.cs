/*
 * Wraps one ExternalDataTransfer in mod, the same shape as the transfer save parameter.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataTransferSaveExampleFileParameter
    {
        public Quavozo.K2.Model.ExternalDataTransfer mod { get; set; }
    }
}
