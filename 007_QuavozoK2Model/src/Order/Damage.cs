/*
 * Damage holds one damage record and fills it from a DataRow in Load. Required keys, the creation
 * date, the three text fields, both amounts and the completion flag are cast directly. Optional
 * references and the modification date pass through Util null-check helpers into nullable
 * properties. The constructor gives the three strings empty values, so an unloaded instance has no
 * null text. Load finishes with SetOriginalValues<Damage>().
 */
using System;
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model.Order
{
    public class Damage : ModelBase
    {
        public int DAM_Id { get; set; }
        public int? DAM_DEL_Id { get; set; }
        public int? DAM_SHI_Id { get; set; }
        public int DAM_DAT_Id { get; set; }
        public int DAM_DAE_Id { get; set; }
        public int DAM_DAR_Id { get; set; }
        public int DAM_USR_Id { get; set; }
        public int? DAM_USR_Id_Modified { get; set; }
        public int? DAM_OFF_Id_Resource { get; set; }
        public int? DAM_EMP_Id { get; set; }
        public int? DAM_VHC_Id { get; set; }
        public int? DAM_SCO_Id { get; set; }
        public int? DAM_OFF_Id_Resource_Created { get; set; }
        public int? DAM_EMP_Id_Created { get; set; }
        public int? DAM_VHC_Id_Created { get; set; }
        public int? DAM_DEA_Id { get; set; }
        public DateTime DAM_CreateDate { get; set; }
        public DateTime? DAM_ModifiedDate { get; set; }
        public string DAM_Comment { get; set; }
        public string DAM_Measure { get; set; }
        public string DAM_EvaluationEffect { get; set; }
        public decimal DAM_Value { get; set; }
        public decimal DAM_PayedAmount { get; set; }
        public bool DAM_Completed { get; set; }

        public Damage()
        {
            this.DAM_Comment = "";
            this.DAM_Measure = "";
            this.DAM_EvaluationEffect = "";
        }

        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.DAM_Id = (int)dr["DAM_Id"];
            this.DAM_DEL_Id = Util.CheckForNullableInteger(dr["DAM_DEL_Id"]);
            this.DAM_SHI_Id = Util.CheckForNullableInteger(dr["DAM_SHI_Id"]);
            this.DAM_DAT_Id = (int)dr["DAM_DAT_Id"];
            // DAM_DAE_Id and DAM_DAR_Id are non-nullable ints, yet they are read through
            // Util.CheckForNullInteger rather than a direct cast. That helper is separate from the
            // nullable readers used for the neighbouring columns.
            this.DAM_DAE_Id = Util.CheckForNullInteger(dr["DAM_DAE_Id"]);
            this.DAM_DAR_Id = Util.CheckForNullInteger(dr["DAM_DAR_Id"]);
            this.DAM_USR_Id = (int)dr["DAM_USR_Id"];
            this.DAM_USR_Id_Modified = Util.CheckForNullableInteger(dr["DAM_USR_Id_Modified"]);
            this.DAM_OFF_Id_Resource = Util.CheckForNullableInteger(dr["DAM_OFF_Id_Resource"]);
            this.DAM_EMP_Id = Util.CheckForNullableInteger(dr["DAM_EMP_Id"]);
            this.DAM_VHC_Id = Util.CheckForNullableInteger(dr["DAM_VHC_Id"]);
            this.DAM_SCO_Id = Util.CheckForNullableInteger(dr["DAM_SCO_Id"]);
            this.DAM_DEA_Id = Util.CheckForNullableInteger(dr["DAM_DEA_Id"]);
            this.DAM_OFF_Id_Resource_Created = Util.CheckForNullableInteger(dr["DAM_OFF_Id_Resource_Created"]);
            this.DAM_EMP_Id_Created = Util.CheckForNullableInteger(dr["DAM_EMP_Id_Created"]);
            this.DAM_VHC_Id_Created = Util.CheckForNullableInteger(dr["DAM_VHC_Id_Created"]);
            // DAM_CreateDate is required, since a direct DateTime cast throws on NULL.
            // DAM_ModifiedDate goes through Util.CheckForNullableDate instead.
            this.DAM_CreateDate = (DateTime)dr["DAM_CreateDate"];
            this.DAM_ModifiedDate = Util.CheckForNullableDate(dr["DAM_ModifiedDate"]);
            // The text columns are cast directly, so NULL text in the row makes Load throw despite
            // the constructor's empty defaults.
            this.DAM_Comment = (string)dr["DAM_Comment"];
            this.DAM_Measure = (string)dr["DAM_Measure"];
            this.DAM_EvaluationEffect = (string)dr["DAM_EvaluationEffect"];
            // Unboxing needs the exact stored type. These casts succeed only when the column value
            // is boxed as decimal; a double, for example, would throw InvalidCastException.
            this.DAM_Value = (decimal)dr["DAM_Value"];
            this.DAM_PayedAmount = (decimal)dr["DAM_PayedAmount"];
            this.DAM_Completed = (bool)dr["DAM_Completed"];
            SetOriginalValues<Damage>();
        }
    }
}
