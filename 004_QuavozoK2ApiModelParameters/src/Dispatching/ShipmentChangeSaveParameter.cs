/*
 * Holds the fields saved for the record keyed by SCA_Id. It mixes required int keys, optional
 * nullable keys, two flags and free text, and does no checks on any of them.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentChangeSaveParameter
    {
        public int OFF_Id { get; set; }
        public int SCA_Id { get; set; }
        public int SCA_SHI_Id { get; set; }
        /// <summary>
        /// Unlike the plain int keys above, these Nullable&lt;int&gt; keys default to null, so a
        /// missing key stays distinct from a key of 0.
        /// </summary>
        public Nullable<int> SCA_PAT_Id { get; set; }
        public Nullable<int> SCA_PIT_Id { get; set; }
        public Nullable<int> SCA_PAC_Id { get; set; }
        public Nullable<int> SCA_DAM_Id { get; set; }
        public Nullable<int> SCA_DLB_Id { get; set; }
        public int SCA_EMP_OFF_Id { get; set; }
        public int SCA_EMP_Id { get; set; }
        public int SCA_VHC_OFF_Id { get; set; }
        public int SCA_VHC_Id { get; set; }
        public Nullable<int> SCA_USR_Id { get; set; }
        public bool SCA_CustomerAgrees { get; set; }
        /// <summary>
        /// Nullable, so an absent quantity (null) is kept apart from a quantity of exactly zero.
        /// </summary>
        public Nullable<decimal> SCA_AddServiceQuantity { get; set; }
        public string SCA_Descr { get; set; }
        public bool SCA_Handled { get; set; }
    }
}
