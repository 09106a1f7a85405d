/*
 * Request data with four Int32 ids, a logical name, FSF_FFT_Id, a file name and extension, and two
 * flags. The Boolean flags are false and the strings null until they are assigned.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.FileStorage
{
    public class PollerServiceSaveAttachmentParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 DEL_Id { get; set; }

        public Int32 SHI_Id { get; set; }

        public Int32 FST_Id { get; set; }

        public String FSF_LogicalName { get; set; }

        public Int32 FSF_FFT_Id { get; set; }

        public String DEA_Filename { get; set; }

        public String DEA_Fileextension { get; set; }

        public Boolean DEA_NoExport { get; set; }

        public Boolean CheckFileNameExist { get; set; }
    }
}
