/*
 * Carries every editable field of a price vehicle type for a save call. These are its code, name,
 * description and vehicle profile text, two color values, an availability flag, two linked ids, a
 * set of optional size and weight measurements and a particle filter flag.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceVehicleTypeSaveParameter
    {
        public int OFF_Id { get; set; }
        public int PVT_Id { get; set; }
        /// <summary>
        /// PVT_SEL_Id holds the same kind of SEL_Id key that the list and copy parameters beside it
        /// use.
        /// </summary>
        public int PVT_SEL_Id { get; set; }
        public string PVT_Code { get; set; }
        public string PVT_Name { get; set; }
        public string PVT_Descr { get; set; }
        public string PVT_VehicleProfile { get; set; }
        public int PVT_Color { get; set; }
        public int PVT_BackgroundColor { get; set; }
        public bool PVT_AvailInternet { get; set; }
        public int PVT_TEV_Id { get; set; }
        public int PVT_EMC_Id { get; set; }
        /// <summary>
        /// These Nullable&lt;int&gt; measurements can be sent as null to leave them empty, while
        /// the plain int and bool fields fall back to 0 or false when unset.
        /// </summary>
        public Nullable<int> PVT_TotalWeight { get; set; }
        public Nullable<int> PVT_AxleWeight { get; set; }
        public Nullable<int> PVT_NumberOfAxles { get; set; }
        public Nullable<int> PVT_Height { get; set; }
        public Nullable<int> PVT_Length { get; set; }
        public Nullable<int> PVT_Width { get; set; }
        public Nullable<int> PVT_CylinderCapacity { get; set; }
        public Nullable<int> PVT_HeightAboveFrontAxle { get; set; }
        public bool PVT_ParticleFilterInstalled { get; set; }
    }
}
