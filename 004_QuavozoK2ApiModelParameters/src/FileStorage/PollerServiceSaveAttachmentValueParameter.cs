/*
 * Request data with OFF_Id, DEA_Id and DVT_Id, plus a value that is always held as a string.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.FileStorage
{
    public class PollerServiceSaveAttachmentValueParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 DEA_Id { get; set; }

        public Int32 DVT_Id { get; set; }

        public String DAV_Value { get; set; }
    }
}
