/*
 * Holds one POD_ record and fills it from a DataRow. Load copies each column into the like-named
 * property, unboxing required columns directly and passing optional ones through Util helpers. It
 * then calls the inherited SetOriginalValues<ProofOfDelivery>() as its last step.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Order
{
    public class ProofOfDelivery : Model.ModelBase
    {

        public int POD_Id { get; set; }
        public int? POD_POD_Id_Combination { get; set; }
        public int POD_POT_Id { get; set; }
        public int? POD_POT_Id_Sub { get; set; }
        public int POD_DEL_Id { get; set; }
        public int? POD_SHI_Id { get; set; }
        public int? POD_SCO_OFF_Id { get; set; }
        public int? POD_SCO_Id { get; set; }
        public int? POD_EMP_OFF_Id { get; set; }
        public int? POD_EMP_Id { get; set; }
        public int? POD_POO_Id { get; set; }
        public int? POD_DEA_Id { get; set; }
        public DateTime POD_CreateDate { get; set; }
        public DateTime POD_Date { get; set; }
        public DateTime? POD_Time { get; set; }
        public int? POD_PackageCount { get; set; }
        /// <summary>
        /// The four strings start as string.Empty, so an instance that has not been loaded never
        /// holds null in them.
        /// </summary>
        public string POD_Name { get; set; } = string.Empty;
        public string POD_Descr { get; set; } = string.Empty;
        public string POD_Comment { get; set; } = string.Empty;
        public string POD_Signature { get; set; } = string.Empty;
        public decimal POD_Latitude { get; set; }
        public decimal POD_Longitude { get; set; }






        /// <summary>
        /// A missing column throws ArgumentException from the indexer. Any failure stops the copy
        /// midway, leaving the earlier properties already set.
        /// </summary>
        public void Load(DataRow dr)
        {

            this.OFF_Id = (int)dr["OFF_Id"];
            this.POD_Id = (int)dr["POD_Id"];
            this.POD_POD_Id_Combination = Util.CheckForNullableInteger(dr["POD_POD_Id_Combination"]);
            this.POD_POT_Id = (int)dr["POD_POT_Id"];
            this.POD_POT_Id_Sub = Util.CheckForNullableInteger(dr["POD_POT_Id_Sub"]);
            this.POD_DEL_Id = (int)dr["POD_DEL_Id"];
            this.POD_SHI_Id = Util.CheckForNullableInteger(dr["POD_SHI_Id"]);
            this.POD_SCO_OFF_Id = Util.CheckForNullableInteger(dr["POD_SCO_OFF_Id"]);
            this.POD_SCO_Id = Util.CheckForNullableInteger(dr["POD_SCO_Id"]);
            this.POD_EMP_OFF_Id = Util.CheckForNullableInteger(dr["POD_EMP_OFF_Id"]);
            this.POD_EMP_Id = Util.CheckForNullableInteger(dr["POD_EMP_Id"]);
            this.POD_POO_Id = Util.CheckForNullableInteger(dr["POD_POO_Id"]);
            this.POD_DEA_Id = Util.CheckForNullableInteger(dr["POD_DEA_Id"]);
            this.POD_CreateDate = (DateTime)dr["POD_CreateDate"];
            this.POD_Date = (DateTime)dr["POD_Date"];
            // POD_Time is nullable and read through a helper, while POD_Date above is required and
            // cast directly.
            this.POD_Time = Util.CheckForNullableDate(dr["POD_Time"]);
            this.POD_PackageCount = Util.CheckForNullableInteger(dr["POD_PackageCount"]);
            // A direct string cast of DBNull.Value throws InvalidCastException, so these four
            // columns must hold non-null text for Load to succeed. The string.Empty initializers
            // do not cover a null column here.
            this.POD_Name = (string)dr["POD_Name"];
            this.POD_Descr = (string)dr["POD_Descr"];
            this.POD_Comment = (string)dr["POD_Comment"];
            this.POD_Signature = (string)dr["POD_Signature"];
            // Latitude and longitude go through CheckForNullDecimal into non-nullable decimals,
            // unlike the nullable helpers used for the ids.
            this.POD_Latitude = Util.CheckForNullDecimal(dr["POD_Latitude"]);
            this.POD_Longitude = Util.CheckForNullDecimal(dr["POD_Longitude"]);

            // Last step, after every property is assigned.
            this.SetOriginalValues<ProofOfDelivery>();

        }
    }
}
