/*
 * Holds one workingSessionBreaks list of WorkingSessionBreak models, which stays null until a
 * caller assigns one.
 */
using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class DriverWorkingSessionSaveWorkingSessionBreaksParameter
    {
        public List<Quavozo.K2.Model.WorkingSessionBreak> workingSessionBreaks { get; set; }
    }
}
