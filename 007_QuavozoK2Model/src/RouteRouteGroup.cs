/*
 * Link object between two ids, RRG_ROU_Id and RRG_ROG_Id, kept in RouteGroup.RouteRouteGroups and
 * filled from a DataRow by Load.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class RouteRouteGroup : ModelBase
    {
        #region Properties

        public int RRG_Id { get; set; }

        public int RRG_ROU_Id { get; set; }

        public int RRG_ROG_Id { get; set; }

        public bool RRG_Active { get; set; }

        #endregion

        #region Methods

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            RRG_Id = Util.CheckForNullInteger(dr["RRG_Id"]);
            RRG_ROU_Id = Util.CheckForNullInteger(dr["RRG_ROU_Id"]);
            RRG_ROG_Id = Util.CheckForNullInteger(dr["RRG_ROG_Id"]);
            RRG_Active = (bool)dr["RRG_Active"];
            // Set after every column is read. This is the only Load in these files that assigns
            // SaveAction.
            SaveAction = SaveActions.Nothing;
        }

        #endregion

        #region Constructors

        public RouteRouteGroup() { }

        #endregion
    }
}
