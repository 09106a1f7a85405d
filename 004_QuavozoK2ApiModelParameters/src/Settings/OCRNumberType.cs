/*
 * Request parameter classes for OCR number types and for the OTC entries keyed by OTC_Id, all
 * plain auto-properties with no logic. Type-level classes pair OFF_Id with OCR_Id. Entry-level
 * classes pair OFF_Id with OTC_Id, and SaveExport carries both keys. Nullable ints and bools in
 * the OTC save class let a caller send null for a field. The non-nullable fields, by contrast,
 * always hold a value, falling back to 0 or false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class OCRNumberTypeGetNewParameter
    {
        public int OFF_Id { get; set; }
    }


    public class OCRNumberTypeSearchParameter
    {
        public int OFF_Id { get; set; }
        public bool activeOnly { get; set; }
    }
    public class OCRNumberTypeSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int OCR_Id { get; set; }
        /// <summary>
        /// The flag here is named isActive rather than following the OCR_ field naming, and it
        /// defaults to false.
        /// </summary>
        public bool isActive { get; set; }
    }

    public class OCRNumberTypeSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int OCR_Id { get; set; }
    }

    public class OCRNumberTypeGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int OCR_Id { get; set; }
    }

    /// <summary>
    /// Looks up by OTC_Id rather than OCR_Id, so it targets a single entry instead of the type.
    /// </summary>
    public class OCRNumberTypeGetSingleOTCParameter
    {
        public int OFF_Id { get; set; }
        public int OTC_Id { get; set; }
    }

    /// <summary>
    /// Has the same shape as OCRNumberTypeGetSingleParameter, so only the type distinguishes the
    /// two requests.
    /// </summary>
    public class OCRNumberTypeGetSingle2Parameter
    {
        public int OFF_Id { get; set; }
        public int OCR_Id { get; set; }
    }

    public class OCRNumberTypeSaveParameter
    {
        public Quavozo.K2.Model.OCRNumberType mod { get; set; }
    }
    /// <summary>
    /// OTC_Order, OTC_Type, OTC_Length and OTC_FillLeft are nullable and stay null when omitted.
    /// OTC_ModType and the ids are plain ints and arrive as 0.
    /// </summary>
    public class OCRNumberTypeSaveOTCParameter
    {
        public int OFF_Id { get; set; }
        public int OTC_Id { get; set; }
        public int? OTC_Order { get; set; }
        public int? OTC_Type { get; set; }
        public string OTC_Data { get; set; }
        public int? OTC_Length { get; set; }
        public int OTC_ModType { get; set; }
        public bool? OTC_FillLeft { get; set; }
    }
    /// <summary>
    /// Links one OCR_Id with one OTC_Id. An omitted Checked arrives as false.
    /// </summary>
    public class OCRNumberTypeSaveExportParameter
    {
        public int OFF_Id { get; set; }
        public int OCR_Id { get; set; }
        public int OTC_Id { get; set; }
        public bool Checked { get; set; }
    }
    public class OCRNumberTypeGetExportsParameter
    {
        public int OFF_Id { get; set; }
        public int OCR_Id { get; set; }
    }

    public class OCRNumberTypeCheckDeleteParameter
    {

        public int OFF_Id { get; set; }

        public int OCR_Id { get; set; }

    }

    public class OCRNumberTypeDeleteParameter
    {

        public int OFF_Id { get; set; }

        public int OCR_Id { get; set; }

    }

    /// <summary>
    /// Keyed by OTC_Id alone, with no OCR_Id.
    /// </summary>
    public class OCRNumberTypeDeleteOTCParameter
    {

        public int OFF_Id { get; set; }

        public int OTC_Id { get; set; }

    }

    public class OCRNumberTypeChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int OCR_Id { get; set; }
        public bool Up { get; set; }
    }

    public class OCRNumberTypeChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public bool falling { get; set; }
    }
}
