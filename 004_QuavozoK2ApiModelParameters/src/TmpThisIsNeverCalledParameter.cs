/*
 * Empty parameter class with no properties; an instance carries nothing but its type.
 */
namespace Quavozo.K2.Api.Model.Parameters
{
    public class TmpThisIsNeverCalledParameter
    {
    }
}
