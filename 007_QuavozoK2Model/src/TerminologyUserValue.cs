/*
 * Holds a user value for a terminology tag, read from a DataRow. Load simply calls
 * LoadAsSearchResult, so both need the same five columns, and neither reads OFF_Id.
 */
#region Using Directives

using System;
using System.Data;
using Quavozo.Utility;

#endregion

namespace Quavozo.K2.Model
{
    [Serializable]
    public class TerminologyUserValue : ModelBase
    {
        #region Properties

        public Int32 DTU_Id { get; set; }
        public Int32 DTU_DTT_Id { get; set; }
        public String DTU_Tag { get; set; }
        public String DTU_Value { get; set; }
        public String DTU_Format { get; set; }

        #endregion

        #region Constructors

        public TerminologyUserValue()
        {
            DTU_Tag = string.Empty;
            DTU_Value = string.Empty;
            DTU_Format = string.Empty;
        }

        #endregion

        #region Public Methods

        public void LoadAsSearchResult(DataRow dr)
        {
            // Both ids are cast directly and throw on DBNull. The tag, value and format go through
            // Util.CheckForNullableString.
            DTU_Id = (Int32)dr["DTU_Id"];
            DTU_DTT_Id = (Int32)dr["DTU_DTT_Id"];
            DTU_Tag = Util.CheckForNullableString(dr["DTU_Tag"]);
            DTU_Value = Util.CheckForNullableString(dr["DTU_Value"]);
            DTU_Format = Util.CheckForNullableString(dr["DTU_Format"]);
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }

        #endregion
    }
}
