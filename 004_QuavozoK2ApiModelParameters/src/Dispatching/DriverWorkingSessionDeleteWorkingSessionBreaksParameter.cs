/*
 * Holds a WorkingSessionBreaksToDelete list of WorkingSessionBreak models, which is null until a
 * list is assigned.
 */
using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class DriverWorkingSessionDeleteWorkingSessionBreaksParameter
    {
        public List<Quavozo.K2.Model.WorkingSessionBreak> WorkingSessionBreaksToDelete { get; set; }
    }
}
