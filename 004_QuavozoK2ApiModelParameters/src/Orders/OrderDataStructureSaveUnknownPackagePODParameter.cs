/*
 * Carries OFF_Id, four ids and the details of a POD entry: a date and a time as separate
 * non-nullable DateTime values, name, description, comment and signature strings, and decimal
 * coordinates that read zero when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureSaveUnknownPackagePODParameter
    {
        public int OFF_Id { get; set; }
        public int UPP_Id { get; set; }
        public int POO_Id { get; set; }
        public int POT_Id { get; set; }
        public int POT_Id_Sub { get; set; }
        public System.DateTime POD_Date { get; set; }
        public System.DateTime POD_Time { get; set; }
        public string POD_Name { get; set; }
        public string POD_Descr { get; set; }
        public string POD_Comment { get; set; }
        public string POD_Signature { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
    }
}
