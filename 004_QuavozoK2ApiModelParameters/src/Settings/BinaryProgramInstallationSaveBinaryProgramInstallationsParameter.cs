/*
 * Request data with OFF_Id and a List of BinaryProgramInstallation models; the list is null until
 * it is assigned.
 */
using System;
using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class BinaryProgramInstallationSaveBinaryProgramInstallationsParameter
    {
        public Int32 OFF_Id { get; set; }

        public List<Quavozo.K2.Model.BinaryProgramInstallation> models { get; set; }
    }
}
