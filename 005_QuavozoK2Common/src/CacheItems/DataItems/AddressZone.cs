/*
 * Plain data holder, not a DataItem, that Load fills from one DataRow: six integer ids and a Match
 * value naming which criterion matched, with no change notifications.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.DataItems
{
    public class AddressZone
    {
        /// <summary>
        /// Values start at 1, so a default AddressZone has Match 0, which names no member.
        /// </summary>
        public enum Matches
        {
            Country = 1,
            City = 2,
            ZipCodeInterval = 3,
            ZipCodeLike = 4,
            ZipCodeIntervalAndCity = 5,
            ZipCodeLikeAndCity = 6,
        }

        #region Public

        public int OFF_Id { get; set; }
        public int GZO_Id { get; set; }
        public int GZC_Id { get; set; }
        public int PZO_Id { get; set; }
        public int PZC_Id { get; set; }
        public int SEL_Id { get; set; }
        public Matches Match { get; set; }

        public void Load(DataRow dr)
        {
            OFF_Id = Util.CheckForNullInteger(dr["OFF_Id"]);
            GZO_Id = Util.CheckForNullInteger(dr["GZO_Id"]);
            GZC_Id = Util.CheckForNullInteger(dr["GZC_Id"]);
            PZO_Id = Util.CheckForNullInteger(dr["PZO_Id"]);
            PZC_Id = Util.CheckForNullInteger(dr["PZC_Id"]);
            SEL_Id = Util.CheckForNullInteger(dr["SEL_Id"]);
            // The id columns go through Util.CheckForNullInteger, but Match is cast directly, so a
            // DBNull in that column throws InvalidCastException.
            Match = (Matches)((int)dr["Match"]);
        }

        #endregion
    }
}
