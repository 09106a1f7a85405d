/*
 * Holds the dangerous-goods details of one delivery: UN number, shipping names, class and packing
 * codes, radioactive data, amounts and hazard flags. A new instance has every string set to empty;
 * Load replaces all fields from a DataRow and ends with SetOriginalValues, so that call sees the
 * loaded row. Only the package count may be null; every other column is cast directly.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Order
{
    public class DangerousGoods : ModelBase
    {
        public int DGO_Id { get; set; }

        public int DGO_DEL_Id { get; set; }

        public string DGO_UnNumber { get; set; }

        public string DGO_ProperShippingName { get; set; }

        public string DGO_AlternativeProperShippingName { get; set; }

        public string DGO_Class { get; set; }

        public string DGO_SubRiskClass { get; set; }

        public string DGO_PackingGroup { get; set; }

        public string DGO_RadionuclideSymbol { get; set; }

        public string DGO_TransportIndex { get; set; }

        public string DGO_RadioactiveClass { get; set; }

        public string DGO_Unit { get; set; }

        public string DGO_BqUnit { get; set; }

        public decimal DGO_Amount { get; set; }

        public decimal DGO_BqAmount { get; set; }

        public bool DGO_LQ { get; set; }

        public bool DGO_EQ { get; set; }

        public bool DGO_EnvironmentalHazardous { get; set; }

        public bool DGO_Radioactive { get; set; }

        public int? DGO_PackageCount { get; set; }

        public DangerousGoods()
        {
            // An instance that was never loaded has empty strings, not nulls, in all eleven string
            // properties.
            DGO_UnNumber = "";
            DGO_ProperShippingName = "";
            DGO_AlternativeProperShippingName = "";
            DGO_Class = "";
            DGO_SubRiskClass = "";
            DGO_PackingGroup = "";
            DGO_RadionuclideSymbol = "";
            DGO_TransportIndex = "";
            DGO_RadioactiveClass = "";
            DGO_Unit = "";
            DGO_BqUnit = "";
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            DGO_Id = (int)dr["DGO_Id"];
            // The delivery id is read from the DEL_Id column, not DGO_DEL_Id, so the query feeding
            // this row must expose it under that name.
            DGO_DEL_Id = (int)dr["DEL_Id"];
            // Each string column is cast with (string), which throws on DBNull, so the source must
            // supply empty strings for absent values.
            DGO_UnNumber = (string)dr["DGO_UnNumber"];
            DGO_ProperShippingName = (string)dr["DGO_ProperShippingName"];
            DGO_AlternativeProperShippingName = (string)dr["DGO_AlternativeProperShippingName"];
            DGO_Class = (string)dr["DGO_Class"];
            DGO_SubRiskClass = (string)dr["DGO_SubRiskClass"];
            DGO_PackingGroup = (string)dr["DGO_PackingGroup"];
            DGO_RadionuclideSymbol = (string)dr["DGO_RadionuclideSymbol"];
            DGO_TransportIndex = (string)dr["DGO_TransportIndex"];
            DGO_RadioactiveClass = (string)dr["DGO_RadioactiveClass"];
            DGO_Unit = (string)dr["DGO_Unit"];
            DGO_BqUnit = (string)dr["DGO_BqUnit"];
            DGO_Amount = (decimal)dr["DGO_Amount"];
            DGO_BqAmount = (decimal)dr["DGO_BqAmount"];
            DGO_LQ = (bool)dr["DGO_LQ"];
            DGO_EQ = (bool)dr["DGO_EQ"];
            DGO_EnvironmentalHazardous = (bool)dr["DGO_EnvironmentalHazardous"];
            DGO_Radioactive = (bool)dr["DGO_Radioactive"];
            // DGO_PackageCount is the one nullable column, going through a Util helper into an
            // int?.
            DGO_PackageCount = Util.CheckForNullableInteger(dr["DGO_PackageCount"]);
            
            SetOriginalValues<DangerousGoods>();
        }
    }
}
