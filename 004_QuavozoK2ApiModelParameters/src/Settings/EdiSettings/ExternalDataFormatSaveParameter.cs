/*
 * Bundles an ExternalDataFormat in mod with save options: two bool flags, a USR_Id, an EFI_Id and
 * an EFI_ExampleFile string, with no OFF_Id.
 */
using System;
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataFormatSaveParameter
    {
        public Quavozo.K2.Model.ExternalDataFormat mod { get; set; }
        public bool storePreviousVersion { get; set; }
        public Int32 USR_Id { get; set; }
        public bool saveFixedFormat { get; set; }
        public Int32 EFI_Id { get; set; }
        public string EFI_ExampleFile { get; set; }
    }
}
