/*
 * Records a link between a table entry and an identity id, built either by hand through the
 * four-argument constructor or from a DataRow by Load, which reads every column with a direct
 * cast.
 */
using System;
using System.Data;
using Quavozo.K2.Model;

namespace Quavozo.K2.Model
{
    public class IdentityLookup : ModelBase
    {
        public Int32 ILO_Id { get; set; }
        public Int32 ILO_ACD_Id { get; set; }
        public Int32 ILO_TableNumber { get; set; }
        public Int32 ILO_TableId { get; set; }
        public Int32 ILO_IdentityId { get; set; }
        public DateTime ILO_Created { get; set; }

        public IdentityLookup()
        {
        }

        /// <summary>
        /// Sets only OFF_Id and the three table and identity numbers; ILO_Id and ILO_ACD_Id stay 0
        /// and ILO_Created stays DateTime.MinValue.
        /// </summary>
        public IdentityLookup(int OFF_Id, int tableNumber, int tableId, int identityId)
        {
            // The parameter shares the OFF_Id name, so this. is needed to reach the property.
            this.OFF_Id = OFF_Id;
            this.ILO_TableNumber = tableNumber;
            this.ILO_TableId = tableId;
            this.ILO_IdentityId = identityId;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            this.OFF_Id = (int)dr["OFF_Id"];
            this.ILO_Id = (int)dr["ILO_Id"];
            this.ILO_ACD_Id = (int)dr["ILO_ACD_Id"];
            this.ILO_TableNumber = (int)dr["ILO_TableNumber"];
            this.ILO_TableId = (int)dr["ILO_TableId"];
            this.ILO_IdentityId = (int)dr["ILO_IdentityId"];
            this.ILO_Created = (DateTime)dr["ILO_Created"];
        }
    }
}
