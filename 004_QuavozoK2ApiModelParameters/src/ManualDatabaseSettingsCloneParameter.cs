/*
 * Holds one settable database string with no other fields.
 */
namespace Quavozo.K2.Api.Model.Parameters
{
    public class ManualDatabaseSettingsCloneParameter
    {
        public string database { get; set; }
    }
}
