/*
 * Lists five statuses; ToString and Enum.Parse use these exact upper-case names.
 */
namespace Quavozo.K2.GisProvider.Provider.Google
{
    public enum StatusCodes { OK, ZERO_RESULTS, OVER_QUERY_LIMIT, REQUEST_DENIED, INVALID_REQUEST }
}
