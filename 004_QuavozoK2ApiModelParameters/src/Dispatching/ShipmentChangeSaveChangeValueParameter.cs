/*
 * Carries one changed value for the record keyed by SCV_Id, using plain int keys that read 0 when
 * unset and are never validated here.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentChangeSaveChangeValueParameter
    {
        public int OFF_Id { get; set; }
        public int SCV_Id { get; set; }
        public int SCV_SCA_Id { get; set; }
        public int SCV_SCE_Id { get; set; }
        public int SCV_ADR_Id { get; set; }
        public int SCV_PIT_Id { get; set; }
        public int SCV_PAC_Id { get; set; }
        public int SCV_DAM_Id { get; set; }
        public int SCV_DLB_Id { get; set; }
        /// <summary>
        /// Typed as Object, so it can hold any boxed value or null, and a reader must check the
        /// runtime type before using it.
        /// </summary>
        public Object SCV_Value { get; set; }
    }
}
