/*
 * Maps one application user row into a cache item, with the office id passed in by the caller
 * instead of read from the row. Load and the DataRow constructor both end in LoadAsSearchResult.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class ApplicationUser: CacheItemModelBase
    {
        public int USR_EMP_Id { get; set; }
        public int USR_EMP_OFF_Id { get; set; }        
        public string USR_Guid { get; set; }
        public string USR_UserId { get; set; }
        public bool USR_Barred { get; set; }

        public ApplicationUser() {
        }

        public ApplicationUser(DataRow dr, int OFF_Id) {
            Load(dr,OFF_Id);
        }

        public void LoadAsSearchResult(DataRow dr, int OFF_Id)
        {
            this.OFF_Id = OFF_Id;
            Id = (int)dr["USR_Id"];
            // Name and USR_UserId are both filled from the USR_UserId column, so anything reading
            // the shared Name sees the user id text.
            Name = (string)dr["USR_UserId"];
            USR_EMP_Id = (int)dr["USR_EMP_Id"];
            USR_EMP_OFF_Id = (int)dr["USR_EMP_OFF_Id"];
            // The column is unboxed as a Guid and stored as its default string form, with hyphens.
            // Any other column type, DBNull included, throws InvalidCastException.
            USR_Guid = ((Guid)dr["USR_Guid"]).ToString();
            USR_UserId = (string)dr["USR_UserId"];
            USR_Barred = (bool)dr["USR_Barred"];
            IsActive = (bool)dr["USR_Active"];
        }

        public void Load(DataRow dr, int OFF_Id)
        {
            LoadAsSearchResult(dr,OFF_Id);            
        }
    }
}
