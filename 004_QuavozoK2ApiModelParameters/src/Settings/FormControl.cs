/*
 * Request parameter classes for form and form control operations, holding only auto-properties
 * with no validation. Several carry just OFF_Id, or OFF_Id with one key. The two save classes list
 * each field to be written, so any int or bool the caller leaves out reaches the receiver as 0 or
 * false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class FormControlGetAllParameter
    { 
        public int OFF_Id { get; set; }
    }
    public class FormControlGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int FOR_Id { get; set; }
    }
    public class FormControlGetAllFormsParameter
    {
        public int OFF_Id { get; set; }
    }
    public class FormControlGetAllControlsForSettingParameter
    {
        public int OFF_Id { get; set; }
        public int FOS_Id { get; set; }
    }
    public class FormControlGetDefaultControlsForFormParameter
    {
        public int OFF_Id { get; set; }
        public int FOR_Id { get; set; }
    }
    public class FormControlSaveParameter
    {
        public int OFF_Id { get; set; }
        public int FOS_Id { get; set; }
        /// <summary>
        /// Carries both its own FOS_Id and FOS_FOR_Id as separate ints, and each is 0 when omitted.
        /// </summary>
        public int FOS_FOR_Id { get; set; }
        public string FOS_Name { get; set; }
        
    }
    /// <summary>
    /// Each of the five bool flags below defaults to false, so a partial payload turns off every
    /// flag it leaves out.
    /// </summary>
    public class FormControlSaveUserControlParameter
    {
        public int OFF_Id { get; set; }
        public int FUC_Id { get; set; }
        public int FUC_FOS_Id { get; set; }
        public int FUC_FOC_Id { get; set; }
        public int FUC_Order { get; set; }
        public bool FUC_Mandatory { get; set; }
        public bool FUC_MajorStop { get; set; }
        public bool FUC_CasingUpper { get; set; }
        public bool FUC_Visible { get; set; }
        public bool FUC_Active { get; set; } 
    }
    /// <summary>
    /// Has the same shape as FormControlGetDefaultControlsForFormParameter, an OFF_Id plus FOR_Id,
    /// so the two can only be told apart by their type.
    /// </summary>
    public class FormControlResetControlsParameter
    {
        public int OFF_Id { get; set; }
        public int FOR_Id { get; set; }
    }
}
