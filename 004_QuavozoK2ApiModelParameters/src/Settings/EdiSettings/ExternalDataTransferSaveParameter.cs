/*
 * Wraps one ExternalDataTransfer in mod, with no OFF_Id alongside it.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataTransferSaveParameter
    {
        public Quavozo.K2.Model.ExternalDataTransfer mod { get; set; }
    }
}
