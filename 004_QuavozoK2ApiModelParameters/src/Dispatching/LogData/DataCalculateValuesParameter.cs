/*
 * Declares a parameter class with no members, so it carries no data.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching.LogData
{
    public class DataCalculateValuesParameter 
    {
        
    }
}
