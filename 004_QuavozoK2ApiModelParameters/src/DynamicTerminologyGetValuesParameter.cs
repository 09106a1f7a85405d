/*
 * Request bag of office, DTT_Id and a tag string.
 */
namespace Quavozo.K2.Api.Model.Parameters
{
    public class DynamicTerminologyGetValuesParameter
    {
        public int OFF_Id { get; set; }
        public int DTT_Id { get; set; }
        public string tag { get; set; }
    }
}
