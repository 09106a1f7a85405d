/*
 * Holds one break within a working session, linked by WSB_WSE_Id, with a required start and an
 * optional end, read from a DataRow by Load.
 */
namespace Quavozo.K2.Model
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    using Quavozo.Utility;

    public class WorkingSessionBreak : ModelBase
    {
        #region Properties

        public int       WSB_Id { get; set; }

        public int       WSB_WSE_Id { get; set; }

        public DateTime  WSB_StartBreak { get; set; }

        public DateTime? WSB_EndBreak { get; set; }

        #endregion Properties

        #region Methods

        #region Load

        public void Load(DataRow dr)
        {
            OFF_Id         = (int)dr["OFF_Id"];
            WSB_Id         = (int)dr["WSB_Id"];
            WSB_WSE_Id     = (int)dr["WSB_WSE_Id"];
            WSB_StartBreak = (DateTime)dr["WSB_StartBreak"];
            // Casting DBNull to DateTime throws, so a break with no end is checked for explicitly
            // and stored as null.
            if (dr["WSB_EndBreak"] == DBNull.Value)
            {
                WSB_EndBreak = null;
            }
            else
            {
                WSB_EndBreak = (DateTime)dr["WSB_EndBreak"];
            }
        }

        #endregion Load

        #endregion Methods
    }
}
