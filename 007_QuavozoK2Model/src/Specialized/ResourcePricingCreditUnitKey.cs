/*
 * Holds the key of a credit unit row, OFF_Id, DEL_Id and RCU_Id, read from a DataRow.
 */
namespace Quavozo.K2.Model.Specialized
{
    using System;
    using System.Data;

    using Quavozo.Utility;

    public class ResourcePricingCreditUnitKey : ModelBase
    {
        #region Properties

        public int RCU_Id { get; set; }
        public int DEL_Id { get; set; }

        #endregion

        #region Methods

        public void Load(DataRow dr)
        {
            // A failing read is logged and swallowed, so the fields after it keep their earlier
            // values; for example, a DBNull DEL_Id leaves both DEL_Id and RCU_Id unchanged.
            try
            {
                OFF_Id = (int)dr["OFF_Id"];
                DEL_Id = (int)dr["DEL_Id"];
                RCU_Id = (int)dr["RCU_Id"];
            }
            catch (Exception ex)
            {
                Util.LogError(ex);
            }
        }

        #endregion
    }
}
