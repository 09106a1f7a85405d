/*
 * Describes one field of an external data format and loads its settings from a DataRow. Three ids
 * point to other fields of the same type: a next part, a condition and an iterate-up-to field.
 * Matching object properties exist to hold those fields, but Load sets only the ids, so the
 * objects stay null unless assigned. Required ids, the repeat value and all flags are cast
 * directly. Positions, the multiplier and every text setting go through nullable helpers.
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model
{
    public class ExternalDataFormatTextField : ModelBase
    {
        public int EFF_Id { get; set; }
        public int? EFF_EFF_Id_NextPart { get; set; }
        public int? EFF_EFF_Id_Condition { get; set; }
        public int? EFF_EFF_Id_IterateUpTo { get; set; }
        /// <summary>
        /// The owning format id and EFF_ETF_Id are required and cast directly, so their columns may
        /// not be DBNull.
        /// </summary>
        public int EFF_EDF_Id { get; set; }
        public int EFF_ETF_Id { get; set; }
        /// <summary>
        /// EFF_RepeatValue is a plain int read by direct cast. A new instance leaves it at 0.
        /// </summary>
        public int EFF_RepeatValue { get; set; }
        /// <summary>
        /// Index, start and length are nullable. A null means the row left that position setting
        /// empty.
        /// </summary>
        public int? EFF_FieldIndex { get; set; }
        public int? EFF_StartIndex { get; set; }
        public int? EFF_Length { get; set; }
        public bool EFF_IsKey { get; set; }
        public bool EFF_IsTypeKey { get; set; }
        public bool EFF_IsDependentPart { get; set; }
        public bool EFF_DoNotSave { get; set; }
        public bool EFF_CurrentIterationIsValue { get; set; }
        public string EFF_CurrentIterationFormat { get; set; }
        public string EFF_ExtraTrimCharacters { get; set; }
        public string EFF_DefaultValue { get; set; }
        public string EFF_CultureName { get; set; }
        /// <summary>
        /// The multiplier is nullable and is read through CheckForNullableDecimal, so the column
        /// may be null.
        /// </summary>
        public decimal? EFF_MultiplyValueBy { get; set; }
        public string EFF_ConditionPattern { get; set; }
        public string EFF_SearchPattern { get; set; }
        public string EFF_ReplacePattern { get; set; }

        /// <summary>
        /// Load never sets these three references. They are null on both new and loaded instances
        /// until something assigns them.
        /// </summary>
        public ExternalDataFormatTextField NextPart { get; set; }
        public ExternalDataFormatTextField Condition { get; set; }
        public ExternalDataFormatTextField IterateUpTo { get; set; }


        /// <summary>
        /// The three link ids start at 0 rather than null, but Load reads them through the nullable
        /// helper. A new field and a loaded field with null columns can therefore differ in these
        /// ids.
        /// </summary>
        public ExternalDataFormatTextField()
        {
            EFF_CurrentIterationFormat = "";
            EFF_ExtraTrimCharacters = "";
            EFF_DefaultValue = "";
            EFF_CultureName = "";
            EFF_ConditionPattern = "";
            EFF_SearchPattern = "";
            EFF_ReplacePattern = "";

            // Defaults:
            EFF_EFF_Id_NextPart = 0;
            EFF_EFF_Id_Condition = 0;
            EFF_EFF_Id_IterateUpTo = 0;
        }

        /// <summary>
        /// Every flag and required id is cast directly and throws on DBNull. All text settings go
        /// through CheckForNullableString.
        /// </summary>
        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            EFF_Id = (int)dr["EFF_Id"];
            EFF_EFF_Id_NextPart = Util.CheckForNullableInteger(dr["EFF_EFF_Id_NextPart"]);
            EFF_EFF_Id_Condition = Util.CheckForNullableInteger(dr["EFF_EFF_Id_Condition"]);
            EFF_EFF_Id_IterateUpTo = Util.CheckForNullableInteger(dr["EFF_EFF_Id_IterateUpTo"]);
            EFF_EDF_Id = (int)dr["EFF_EDF_Id"];
            EFF_ETF_Id = (int)dr["EFF_ETF_Id"];
            EFF_RepeatValue = (int)dr["EFF_RepeatValue"];
            EFF_FieldIndex = Util.CheckForNullableInteger(dr["EFF_FieldIndex"]);
            EFF_StartIndex = Util.CheckForNullableInteger(dr["EFF_StartIndex"]);
            EFF_Length = Util.CheckForNullableInteger(dr["EFF_Length"]);
            EFF_IsKey = (bool)dr["EFF_IsKey"];
            EFF_IsTypeKey = (bool)dr["EFF_IsTypeKey"];
            EFF_IsDependentPart = (bool)dr["EFF_IsDependentPart"];
            EFF_DoNotSave = (bool)dr["EFF_DoNotSave"];
            EFF_CurrentIterationIsValue = (bool)dr["EFF_CurrentIterationIsValue"];
            EFF_CurrentIterationFormat = Util.CheckForNullableString(dr["EFF_CurrentIterationFormat"]);
            EFF_ExtraTrimCharacters = Util.CheckForNullableString(dr["EFF_ExtraTrimCharacters"]);
            EFF_DefaultValue = Util.CheckForNullableString(dr["EFF_DefaultValue"]);
            EFF_CultureName = Util.CheckForNullableString(dr["EFF_CultureName"]);
            EFF_MultiplyValueBy = Util.CheckForNullableDecimal(dr["EFF_MultiplyValueBy"]);
            EFF_ConditionPattern = Util.CheckForNullableString(dr["EFF_ConditionPattern"]);
            EFF_SearchPattern = Util.CheckForNullableString(dr["EFF_SearchPattern"]);
            EFF_ReplacePattern = Util.CheckForNullableString(dr["EFF_ReplacePattern"]);
        }
    }
}
