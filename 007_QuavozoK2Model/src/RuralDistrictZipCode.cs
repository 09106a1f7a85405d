/*
 * One zip code and city entry for a rural district, with a country id.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class RuralDistrictZipCode : ModelBase
    {
        #region Properties

        public int RDZ_Id { get; set; }

        public int RDZ_RDI_Id { get; set; }

        public int RDZ_COU_Id { get; set; }

        public string RDZ_ZipCode { get; set; }

        public string RDZ_ZipCity { get; set; }

        #endregion

        #region Constructors

        public RuralDistrictZipCode()
        {
            // Empty strings keep an unloaded entry free of nulls.
            RDZ_ZipCode = String.Empty;
            RDZ_ZipCity = String.Empty;
        }

        #endregion

        #region Methods

        public void Load(DataRow dr)
        {
            // OFF_Id is the only column cast directly. The ids and text after it go through the
            // Util null-check helpers, so those columns may hold DBNull.
            OFF_Id = (int)dr["OFF_Id"];
            RDZ_Id = Util.CheckForNullInteger(dr["RDZ_Id"]);
            RDZ_RDI_Id = Util.CheckForNullInteger(dr["RDZ_RDI_Id"]);
            RDZ_COU_Id = Util.CheckForNullInteger(dr["RDZ_COU_Id"]);
            RDZ_ZipCode = Util.CheckForNullString(dr["RDZ_ZipCode"]);
            RDZ_ZipCity = Util.CheckForNullString(dr["RDZ_ZipCity"]);
        }

        #endregion
    }
}
