/*
 * Holds one terminology location entry read from a DataRow. Load only delegates to
 * LoadAsSearchResult, so both read the same columns. Unlike most models here, it reads no OFF_Id.
 */
#region Using Directives

using System;
using System.Data;
using Quavozo.Utility;

#endregion

namespace Quavozo.K2.Model
{
    [Serializable]
    public class TerminologyLocation : ModelBase
    {
        #region Properties

        public Int32 DTL_Id { get; set; }
        public String DTL_Tag { get; set; }
        public String DTL_Name { get; set; }
        public String DTL_LinkTag { get; set; }
        public String DTL_ValueTag { get; set; }
        public String DTV_Format { get; set; }

        #endregion

        #region Constructors

        public TerminologyLocation()
        {
            DTL_Tag = string.Empty;
            DTL_Name = string.Empty;
            DTL_LinkTag = string.Empty;
            DTL_ValueTag = string.Empty;
            // DTV_Format is read from a column of the same name, so the row must supply that
            // column alongside the DTL ones.
            DTV_Format = string.Empty;
        }

        #endregion

        #region Public Methods

        public void LoadAsSearchResult(DataRow dr)
        {
            // Only the id is cast directly, so it must be present and non-null. Every text column
            // goes through Util.CheckForNullableString.
            DTL_Id = (Int32)dr["DTL_Id"];
            DTL_Name = Util.CheckForNullableString(dr["DTL_Name"]);
            DTL_Tag = Util.CheckForNullableString(dr["DTL_Tag"]);
            DTL_LinkTag = Util.CheckForNullableString(dr["DTL_LinkTag"]);
            DTL_ValueTag = Util.CheckForNullableString(dr["DTL_ValueTag"]);
            DTV_Format = Util.CheckForNullableString(dr["DTV_Format"]);
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }

        #endregion
    }
}
