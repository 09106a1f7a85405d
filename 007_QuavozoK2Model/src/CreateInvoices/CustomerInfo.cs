/*
 * Holds one customer row for invoice creation, filled from a DataRow by Load; OFF_Id is inherited,
 * the three CUS_*_Id links go through Util helpers, and the remaining columns are cast directly.
 */
namespace Quavozo.K2.Model.CreateInvoices
{
    using System.Data;

    using Quavozo.Utility;

    public class CustomerInfo : ModelBase
    {
        #region Properties

        public int    CUS_Id { get; set; }

        public int    CUS_CII_Id { get; set; }

        public int    CUS_IPC_Id { get; set; }

        public int    CUS_INT_Id { get; set; }

        public string CUS_CustomerCode { get; set; }

        public string CUS_Name { get; set; }

        #endregion Properties

        #region Methods

        #region Load

        public void Load(DataRow dr)
        {
            OFF_Id                    = (int)dr["OFF_Id"];
            CUS_Id                    = (int)dr["CUS_Id"];
            // Only these three links go through Util.CheckForNullInteger; the direct casts around
            // them throw InvalidCastException when their column is DBNull, so OFF_Id, CUS_Id,
            // CUS_CustomerCode and CUS_Name must be non-null.
            CUS_CII_Id                = Util.CheckForNullInteger(dr["CUS_CII_Id"]);
            CUS_IPC_Id                = Util.CheckForNullInteger(dr["CUS_IPC_Id"]);
            CUS_INT_Id                = Util.CheckForNullInteger(dr["CUS_INT_Id"]);
            CUS_CustomerCode          = (string)dr["CUS_CustomerCode"];
            CUS_Name                  = (string)dr["CUS_Name"];
        }

        #endregion Load

        #endregion Methods
    }
}
