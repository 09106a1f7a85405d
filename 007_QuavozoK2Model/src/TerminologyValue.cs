/*
 * Holds a terminology value tied to DTV_DTL_Id and DTV_DTT_Id, read from a DataRow. Load just
 * calls LoadAsSearchResult, and neither method reads OFF_Id.
 */
#region Using Directives

using System;
using System.Data;
using Quavozo.Utility;

#endregion

namespace Quavozo.K2.Model
{
    [Serializable]
    public class TerminologyValue : ModelBase
    {
        #region Properties

        public Int32 DTV_Id { get; set; }
        public Int32 DTV_DTL_Id { get; set; }
        public Int32 DTV_DTT_Id { get; set; }
        public String DTV_Value { get; set; }
        public String DTV_Format { get; set; }

        #endregion

        #region Constructors

        public TerminologyValue()
        {
            DTV_Value = string.Empty;
            DTV_Format = string.Empty;
        }

        #endregion

        #region Public Methods

        public void LoadAsSearchResult(DataRow dr)
        {
            // The three ids are cast directly and throw on DBNull. The value and format go through
            // Util.CheckForNullableString.
            DTV_Id = (Int32)dr["DTV_Id"];
            DTV_DTL_Id = (Int32)dr["DTV_DTL_Id"];
            DTV_DTT_Id = (Int32)dr["DTV_DTT_Id"];
            DTV_Value = Util.CheckForNullableString(dr["DTV_Value"]);
            DTV_Format = Util.CheckForNullableString(dr["DTV_Format"]);
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }

        #endregion
    }
}
