using System;
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for searching shipments for consignment picker screen
    /// </summary>
    public class ConsignmentPickerSearchConsignmentsParameter
    {
        /// <summary>
        /// Office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// CUS.id
        /// </summary>
        public int CUS_Id { get; set; }

        /// <summary>
        /// SCO.id
        /// </summary>
        public int SCO_Id { get; set; }

        /// <summary>
        /// EMP.id
        /// </summary>
        public int EMP_Id { get; set; }

        /// <summary>
        /// VHC.id
        /// </summary>
        public int VHC_Id { get; set; }

        /// <summary>
        /// From date
        /// </summary>
        public DateTime? fromDate { get; set; }

        /// <summary>
        /// To date
        /// </summary>
        public DateTime? untilDate { get; set; }

        /// <summary>
        /// searchMode
        /// </summary>
        public string searchMode { get; set; }

        /// <summary>
        /// id
        /// </summary>
        public int? id { get; set; }


    }
}
