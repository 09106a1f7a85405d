/*
 * Carries DEL fields for an update together with OFF_Id, DEL_Id and USR_Id: two more integer ids,
 * fifteen text fields and five flags, all settable with no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureUpdateDeliveryParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public int USR_Id { get; set; }
        public int DEL_TRA_Id { get; set; }
        public int DEL_TFR_Id { get; set; }
        /// <summary>
        /// Every string here is null when not set, so an omitted text field and an empty one remain
        /// distinguishable.
        /// </summary>
        public string DEL_ProjectNumber { get; set; }
        public string DEL_GoodsType { get; set; }
        public string DEL_Text { get; set; }
        public string DEL_ExtraText { get; set; }
        public string DEL_SenderInstruction { get; set; }
        public string DEL_ExternalMessage { get; set; }
        public string DEL_FreightBill { get; set; }
        public string DEL_SenderReference { get; set; }
        public string DEL_ReceiverReference { get; set; }
        public string DEL_ExtraId1 { get; set; }
        public string DEL_ExtraId2 { get; set; }
        public string DEL_ExtraId3 { get; set; }
        public string DEL_ExtraId4 { get; set; }
        public string DEL_ExtraId5 { get; set; }
        /// <summary>
        /// These five flags read false unless set; with no nullable form, a caller cannot leave one
        /// unspecified.
        /// </summary>
        public bool DEL_ValidOrder { get; set; }
        public bool DEL_ReadyForInvoicing { get; set; }
        public bool DEL_NotToBeCredited { get; set; }
        public bool DEL_ExcludeFromTimeFailure { get; set; }
        public bool DEL_HideUntilScanned { get; set; }
        /// <summary>
        /// DEL_TimeFailureComment sits apart from the other text fields, after the flags.
        /// </summary>
        public string DEL_TimeFailureComment { get; set; }
    }
}
