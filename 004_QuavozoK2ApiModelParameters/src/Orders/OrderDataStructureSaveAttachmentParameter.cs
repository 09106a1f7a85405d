/*
 * Carries the fields of an attachment record: OFF_Id, four DEA integer ids, file name, extension
 * and comment strings, raw bytes in DEA_AttachmentData, a text payload, an export flag and
 * DAV_FreightBill; the array and strings stay null unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureSaveAttachmentParameter
    {
        public int OFF_Id { get; set; }
        public int DEA_Id { get; set; }
        public int DEA_DEL_Id { get; set; }
        public int DEA_FSF_Id { get; set; }
        public int DEA_FFT_Id { get; set; }
        public string DEA_Filename { get; set; }
        public string DEA_Fileextension { get; set; }
        public string DEA_Comment { get; set; }
        public byte[] DEA_AttachmentData { get; set; }
        public string DEA_TextData { get; set; }
        public bool DEA_NoExport { get; set; }
        public string DAV_FreightBill { get; set; }
    }
}
