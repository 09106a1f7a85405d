/*
 * Carries a flat set of SWT_ fields: seventeen ints besides OFF_Id, a SWT_Name string and four
 * flags. No int is nullable, so an id the caller leaves unset arrives as 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowStatusSaveParameter
    {
        public int OFF_Id { get; set; }
		public int SWT_Id { get; set; }
		public int SWT_SWW_Id { get; set; }
		public int SWT_STS_Id { get; set; }
        public int SWT_STS_Id_Delivery { get; set; }
        public int SWT_STY_Id { get; set; }
		public int SWT_PVT_Id { get; set; }
		public int SWT_PST_Id { get; set; }
		public int SWT_REG_Id { get; set; }
		public int SWT_TRA_Id { get; set; }
		public int SWT_CUS_Id { get; set; }
        public int SWT_SCO_Id { get; set; }
        /// <summary>
        /// From, To and Any each come as a pair, a HUB_OFF int followed by a HUB int.
        /// </summary>
        public int SWT_HUB_OFF_Id_From { get; set; }
        public int SWT_HUB_Id_From { get; set; }
		public int SWT_HUB_OFF_Id_To { get; set; }
        public int SWT_HUB_Id_To { get; set; }
        public int SWT_HUB_OFF_Id_Any { get; set; }
        public int SWT_HUB_Id_Any { get; set; }
        public string SWT_Name { get; set; }
		/// <summary>
		/// These are three separate flags, so any combination of Past, Present and Future can be
		/// set.
		/// </summary>
		public bool SWT_Past { get; set; }
		public bool SWT_Present { get; set; }
		public bool SWT_Future { get; set; }
        public bool SWT_IncludeIncompleteDeliveryOptions { get; set; }
    }
}
