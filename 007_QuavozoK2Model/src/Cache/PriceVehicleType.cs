/*
 * Maps a price vehicle type row onto a cache item: two foreign ids, optional size and weight
 * figures, a description, a vehicle profile string, colours and internet availability. The owning
 * SEL id goes to the inherited ParentId, and code and name go to the inherited Code and Name. The
 * DataRow constructor calls Load, which forwards to LoadAsSearchResult.
 */
using System;
using System.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class PriceVehicleType : CacheItemModelBase
    {
        public Int32 PVT_EMC_Id { get; set; }
        public Int32 PVT_TEV_Id { get; set; }
        /// <summary>
        /// Dimensions and weights are Int32?, read through Util.CheckForNullableInteger, so each
        /// can be left without a value; this class fixes no unit for them.
        /// </summary>
        public Int32? PVT_TotalWeight { get; set; }
        public Int32? PVT_AxleWeight { get; set; }
        public Int32? PVT_NumberOfAxles { get; set; }
        public Int32? PVT_Height { get; set; }
        public Int32? PVT_Length { get; set; }
        public Int32? PVT_Width { get; set; }
        public Int32? PVT_CylinderCapacity { get; set; }
        public Int32? PVT_HeightAboveFrontAxle { get; set; }
        public Boolean PVT_ParticleFilterInstalled { get; set; }
        public String PVT_Descr { get; set; }
        public String PVT_VehicleProfile { get; set; }
        public Int32 PVT_Color { get; set; }
        public Int32 PVT_BackgroundColor { get; set; }
        public Boolean PVT_AvailInternet { get; set; }

        public PriceVehicleType() : base() { }

        public PriceVehicleType(DataRow dr) : base()
        {
            Load(dr);
        }

        /// <summary>
        /// ParentId is assigned after the two foreign ids; the order of assignment matters only for
        /// which properties are already set when a later cast throws.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            // Entity ID column mapping
            OFF_Id = (Int32)dr["OFF_Id"];
            Id = (Int32)dr["PVT_Id"];

            // Entity related columns mapping
            PVT_EMC_Id = (Int32)dr["PVT_EMC_Id"];
            PVT_TEV_Id = (Int32)dr["PVT_TEV_Id"];
            ParentId = (Int32)dr["PVT_SEL_Id"];
            PVT_TotalWeight = Util.CheckForNullableInteger(dr["PVT_TotalWeight"]);
            PVT_AxleWeight = Util.CheckForNullableInteger(dr["PVT_AxleWeight"]);
            PVT_NumberOfAxles = Util.CheckForNullableInteger(dr["PVT_NumberOfAxles"]);
            PVT_Height = Util.CheckForNullableInteger(dr["PVT_Height"]);
            PVT_Length = Util.CheckForNullableInteger(dr["PVT_Length"]);
            PVT_Width = Util.CheckForNullableInteger(dr["PVT_Width"]);
            PVT_CylinderCapacity = Util.CheckForNullableInteger(dr["PVT_CylinderCapacity"]);
            PVT_HeightAboveFrontAxle = Util.CheckForNullableInteger(dr["PVT_HeightAboveFrontAxle"]);
            PVT_ParticleFilterInstalled = (Boolean)dr["PVT_ParticleFilterInstalled"];
            Order = (Int32)dr["PVT_Order"];
            Code = (String)dr["PVT_Code"];
            Name = (String)dr["PVT_Name"];
            PVT_Descr = (String)dr["PVT_Descr"];
            PVT_VehicleProfile = (String)dr["PVT_VehicleProfile"];
            PVT_Color = (Int32)dr["PVT_Color"];
            PVT_BackgroundColor = (Int32)dr["PVT_BackgroundColor"];
            IsDefault = (Boolean)dr["PVT_Default"];
            IsActive = (Boolean)dr["PVT_Active"];
            PVT_AvailInternet = (Boolean)dr["PVT_AvailInternet"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
