/*
 * Maps one DataRow to a price zone zip code entry with a like-pattern, a start and stop range and
 * a zip city. The constructor sets every string to empty, so an unloaded instance carries no
 * nulls, and Load then overwrites all eight values from the row.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PriceZoneZipCode :
        ModelBase
    {
        #region PublicPropeties

        public int PZZ_Id { get; set; }

        public int PZZ_PZO_Id { get; set; }

        public int PZZ_COU_Id { get; set; }

        public string PZZ_Like { get; set; }

        public string PZZ_Start { get; set; }

        public string PZZ_Stop { get; set; }

        public string PZZ_ZipCity { get; set; }

        #endregion

        #region PublicMethods

        public PriceZoneZipCode()
        {
            PZZ_Like = string.Empty;
            PZZ_Start = string.Empty;
            PZZ_Stop = string.Empty;
            PZZ_ZipCity = string.Empty;
        }

        /// <summary>
        /// OFF_Id and PZZ_COU_Id are unboxed directly, so those columns must hold non-null Int32
        /// values or the cast throws InvalidCastException; the other columns pass through Util
        /// helpers.
        /// </summary>
        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PZZ_Id = Util.CheckForNullInteger(dr["PZZ_Id"]);
            PZZ_PZO_Id = Util.CheckForNullInteger(dr["PZZ_PZO_Id"]);
            PZZ_COU_Id = (int)dr["PZZ_COU_Id"];
            PZZ_Like = Util.CheckForNullString(dr["PZZ_Like"]);
            PZZ_Start = Util.CheckForNullString(dr["PZZ_Start"]);
            PZZ_Stop = Util.CheckForNullString(dr["PZZ_Stop"]);
            PZZ_ZipCity = Util.CheckForNullString(dr["PZZ_ZipCity"]);
        }

        #endregion
    }
}
