/*
 * Pairs the system-wide settings with a list of installation settings. Both are null until
 * assigned.
 */
using System.Collections.Generic;

namespace Quavozo.K2.Model
{
    public class SimpleSystemAndBinaryProgramInstallationData : ModelBase
    {
        #region Properties

        public SimpleSystemData System { get; set; }

        public List<SimpleBinaryProgramInstallationData> BinaryProgramInstallations { get; set; }
        #endregion
    }
}
