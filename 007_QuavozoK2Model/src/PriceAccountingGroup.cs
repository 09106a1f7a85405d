/*
 * Represents a price accounting group that owns a list of PriceAccountingAccount objects. Load
 * fills only the scalar columns. The constructor starts the account list empty and Load does not
 * touch it, so HasValue sees only the accounts a caller has added.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PriceAccountingGroup : ModelBase
    {
        public int PAG_Id { get; set; }

        public int PAG_Order { get; set; }

        public string PAG_Name { get; set; }

        public string PAG_Descr { get; set; }

        public bool PAG_Active { get; set; }

        public List<PriceAccountingAccount> PriceAccountingAccounts { get; set; }

        public PriceAccountingGroup()
        {
            this.PAG_Name = "";
            this.PAG_Descr = "";
            this.PriceAccountingAccounts = new List<PriceAccountingAccount>();
        }

        public void Load(DataRow dr)
        {
            this.PAG_Id = (int)dr["PAG_Id"];
            this.PAG_Order = (int)dr["PAG_Order"];
            this.PAG_Name = (string)dr["PAG_Name"];
            this.PAG_Descr = (string)dr["PAG_Descr"];
            this.PAG_Active = (bool)dr["PAG_Active"];
        }

        /// <summary>
        /// Stops at the first account whose HasValue is true. An empty list, or one where every
        /// PAA_ACC_Id is null or 0, returns false.
        /// </summary>
        public bool HasValue
        {
            get
            {
                foreach (PriceAccountingAccount pAA in this.PriceAccountingAccounts)
                {
                    if (pAA.HasValue)
                        return true;
                }
                return false;
            }
        }
    }
}
