/*
 * Reads one route row into a cache entry. Besides route type, name, description and date, it
 * carries region, PST and WCA ids. For each of the Pickup, LineHaul and Delivery suffixes it also
 * holds five ids with STS, OFF, EMP, VHC and SCO prefixes. The row constructor goes through Load
 * to LoadAsSearchResult, which fills everything in one pass.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class Route : CacheItemModelBase
    {
        /// <summary>
        /// Plain int with no null handling: the ROU_ROT_Id column is unboxed directly, so it must
        /// never be NULL.
        /// </summary>
        public int ROU_ROT_Id { get; set; }
        /// <summary>
        /// This and the following ids are plain ints filled through Util.CheckForNullInteger rather
        /// than a direct cast, so whatever that helper returns for a NULL column is stored as an
        /// ordinary int.
        /// </summary>
        public int ROU_REG_Id { get; set; }
        public int ROU_WCA_Id { get; set; }
        public int ROU_PST_Id { get; set; }
        public int ROU_STS_Id_Pickup { get; set; }
        public int ROU_OFF_Id_Pickup { get; set; }
        public int ROU_EMP_Id_Pickup { get; set; }
        public int ROU_VHC_Id_Pickup { get; set; }
        public int ROU_SCO_Id_Pickup { get; set; }
        public int ROU_STS_Id_LineHaul { get; set; }
        public int ROU_OFF_Id_LineHaul { get; set; }
        public int ROU_EMP_Id_LineHaul { get; set; }
        public int ROU_VHC_Id_LineHaul { get; set; }
        public int ROU_SCO_Id_LineHaul { get; set; }
        public int ROU_STS_Id_Delivery { get; set; }
        public int ROU_OFF_Id_Delivery { get; set; }
        public int ROU_EMP_Id_Delivery { get; set; }
        public int ROU_VHC_Id_Delivery { get; set; }
        public int ROU_SCO_Id_Delivery { get; set; }
        public bool ROU_ScheduledTemplate { get; set; }
        public int ROU_SharingPoints { get; set; }
        /// <summary>
        /// Read with a direct DateTime cast, so a NULL ROU_Date throws; any time part in the column
        /// is kept as is.
        /// </summary>
        public DateTime ROU_Date { get; set; }
        public string ROU_Descr { get; set; }

        public Route() { }
        public Route(DataRow dr) { Load(dr); }

        /// <summary>
        /// Each property comes from its own column, so the order of assignments carries no
        /// dependency. Every named column must be present, or the indexer throws ArgumentException.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
		{
			this.OFF_Id = (int)dr["OFF_Id"];
			this.Id = (int)dr["ROU_Id"];
			this.ROU_ROT_Id = (int)dr["ROU_ROT_Id"];
			ROU_REG_Id = Util.CheckForNullInteger(dr["ROU_REG_Id"]);
			ROU_WCA_Id = Util.CheckForNullInteger(dr["ROU_WCA_Id"]);
			ROU_PST_Id = Util.CheckForNullInteger(dr["ROU_PST_Id"]);
			ROU_STS_Id_Pickup = Util.CheckForNullInteger(dr["ROU_STS_Id_Pickup"]);
			ROU_OFF_Id_Pickup = Util.CheckForNullInteger(dr["ROU_OFF_Id_Pickup"]);
			ROU_EMP_Id_Pickup = Util.CheckForNullInteger(dr["ROU_EMP_Id_Pickup"]);
			ROU_VHC_Id_Pickup = Util.CheckForNullInteger(dr["ROU_VHC_Id_Pickup"]);
			ROU_SCO_Id_Pickup = Util.CheckForNullInteger(dr["ROU_SCO_Id_Pickup"]);
			ROU_STS_Id_LineHaul = Util.CheckForNullInteger(dr["ROU_STS_Id_LineHaul"]);
			ROU_OFF_Id_LineHaul = Util.CheckForNullInteger(dr["ROU_OFF_Id_LineHaul"]);
			ROU_EMP_Id_LineHaul = Util.CheckForNullInteger(dr["ROU_EMP_Id_LineHaul"]);
			ROU_VHC_Id_LineHaul = Util.CheckForNullInteger(dr["ROU_VHC_Id_LineHaul"]);
			ROU_SCO_Id_LineHaul = Util.CheckForNullInteger(dr["ROU_SCO_Id_LineHaul"]);
			ROU_STS_Id_Delivery = Util.CheckForNullInteger(dr["ROU_STS_Id_Delivery"]);
			ROU_OFF_Id_Delivery = Util.CheckForNullInteger(dr["ROU_OFF_Id_Delivery"]);
			ROU_EMP_Id_Delivery = Util.CheckForNullInteger(dr["ROU_EMP_Id_Delivery"]);
			ROU_VHC_Id_Delivery = Util.CheckForNullInteger(dr["ROU_VHC_Id_Delivery"]);
			ROU_SCO_Id_Delivery = Util.CheckForNullInteger(dr["ROU_SCO_Id_Delivery"]);
			// ROU_ScheduledTemplate, ROU_SharingPoints, name, description and active flag are
			// direct casts and must be non-null.
			ROU_ScheduledTemplate = (bool)dr["ROU_ScheduledTemplate"];
			this.ROU_SharingPoints = (int)dr["ROU_SharingPoints"];
			this.ROU_Date = (System.DateTime)dr["ROU_Date"];
			this.Name = (string)dr["ROU_Name"];
			this.ROU_Descr = (string)dr["ROU_Descr"];
			this.IsActive = (bool)dr["ROU_Active"];
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}
