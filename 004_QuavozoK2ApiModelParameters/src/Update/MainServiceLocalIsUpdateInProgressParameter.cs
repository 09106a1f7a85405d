/*
 * Declares no members, like the non-local variant, so an instance carries no data.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update
{
    public class MainServiceLocalIsUpdateInProgressParameter
    {
    }
}
