/*
 * A loader contract that returns a list of DynamicTerminologyEntry values, selected by two integer
 * ids and a tag string.
 */
using System.Collections.Generic;
namespace Quavozo.Utility.Terminology
{
    public interface ITerminologyLoader
    {
        List<DynamicTerminologyEntry> GetValues(int OFF_Id, int DTT_Id, string tag);
    }
}
