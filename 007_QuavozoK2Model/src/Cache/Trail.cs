/*
 * Maps a trail row onto a cache item: office id, id, name, code, description, optional fore and
 * back colors and active flag. The DataRow constructor calls Load, which forwards to
 * LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class Trail : CacheItemModelBase
    {

        public string TRA_Descr { get; set; }
        /// <summary>
        /// Both colors are int? and filled through Util.CheckForNullableInteger, and nothing here
        /// interprets their values.
        /// </summary>
        public int? TRA_ForeColor { get; set; }
        public int? TRA_BackColor { get; set; }

        public Trail()
        {

        }

        public Trail(DataRow dr)
        {
            this.Load(dr);
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["TRA_Id"];
            this.Name = (string)dr["TRA_Name"];
            this.Code = (string)dr["TRA_Code"];
            this.TRA_Descr = (string)dr["TRA_Descr"];
            this.TRA_ForeColor = Util.CheckForNullableInteger(dr["TRA_ForeColor"]);
            this.TRA_BackColor = Util.CheckForNullableInteger(dr["TRA_BackColor"]);
            this.IsActive = (bool)dr["TRA_Active"];
        }

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

    }
}
