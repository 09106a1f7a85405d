/*
 * Carries the resource keys for the trip keyed by TRI_Id.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class TripsSetResourceParameter
    {
        public int OFF_Id { get; set; }
        public int TRI_Id { get; set; }
        public int OFF_Id_Resource { get; set; } // optional
        /// <summary>
        /// These Nullable&lt;int&gt; keys keep null apart from 0, unlike OFF_Id_Resource, which is
        /// a plain int and reads 0 when unset.
        /// </summary>
        public Nullable<int> EMP_Id { get; set; } // optional
        public Nullable<int> VHC_Id { get; set; } // optional
        public Nullable<int> SCO_Id { get; set; } // optional
        public Nullable<int> VHC_Id_Trailer { get; set; } // optional
    }
}
