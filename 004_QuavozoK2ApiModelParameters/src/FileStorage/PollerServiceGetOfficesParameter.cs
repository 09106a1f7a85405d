/*
 * Request type with no members, so its instances carry no data at all.
 */
namespace Quavozo.K2.Api.Model.Parameters.FileStorage
{
    public class PollerServiceGetOfficesParameter
    {

    }
}
