/*
 * Declares no members, so every instance carries no data.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update
{
    public class MainServiceIsUpdateInProgressParameter
    {
    }
}
