/*
 * One class with two strings, and one whose single property is typed object.
 */
namespace Quavozo.K2.Api.Model.Parameters.XMLImport
{
    public class StringUtilsSqlSafeParameter
    {
        public string strValue { get; set; }
        public string strValueType { get; set; }
    }

    public class StringUtilsStrNullIfDbNullParameter
    {
        public object x { get; set; }
    }
}
