/*
 * Maps a container record from a DataRow. LoadAsSearchResult reads the id, name and active flag,
 * and Load calls it before filling the type and country ids, code, description, company, address
 * lines and service date. Text columns are read with ToString, so a DBNull value becomes an empty
 * string rather than null.
 */
using System;
using System.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class Container : ModelBase
    {
        #region Properties

        public int CON_Id { get; set; }
        public int CON_COT_Id { get; set; }
        public int CON_COU_Id { get; set; }
        public string CON_Name { get; set; }
        public string CON_Code { get; set; }
        public string CON_Descr { get; set; }
        public string CON_Company { get; set; }
        public string CON_AddrLine1 { get; set; }
        public string CON_AddrLine2 { get; set; }
        public string CON_AddrLine3 { get; set; }
        public string CON_Street { get; set; }
        public string CON_StreetNo { get; set; }
        public string CON_ZipCode { get; set; }
        public string CON_City { get; set; }
        public string CON_State { get; set; }
        public DateTime? CON_ServiceDate { get; set; }
        public bool CON_Active { get; set; }

        #endregion

        #region ctr & mtd

        /// <summary>
        /// A new, unloaded container is active, and the text fields set here start blank rather
        /// than null.
        /// </summary>
        public Container()
            : base()
        {
            CON_Name = string.Empty;
            CON_Descr = string.Empty;
            CON_Company = string.Empty;
            CON_AddrLine1 = string.Empty;
            CON_AddrLine2 = string.Empty;
            CON_AddrLine3 = string.Empty;
            CON_Street = string.Empty;
            CON_StreetNo = string.Empty;
            CON_ZipCode = string.Empty;
            CON_City = string.Empty;
            CON_State = string.Empty;
            CON_Active = true;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            CON_Id = (int)dr["CON_Id"];
            CON_Name = dr["CON_Name"].ToString();
            // Unlike the text fields, the active flag is a direct cast and throws
            // InvalidCastException if the column is DBNull.
            CON_Active = (bool)dr["CON_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            CON_COT_Id = Util.CheckForNullInteger(dr["CON_COT_Id"]);
            CON_COU_Id = Util.CheckForNullInteger(dr["CON_COU_Id"]);
            CON_Code = dr["CON_Code"].ToString();
            CON_Descr = dr["CON_Descr"].ToString();
            CON_Company = dr["CON_Company"].ToString();
            CON_AddrLine1 = dr["CON_AddrLine1"].ToString();
            CON_AddrLine2 = dr["CON_AddrLine2"].ToString();
            CON_AddrLine3 = dr["CON_AddrLine3"].ToString();
            CON_Street = dr["CON_Street"].ToString();
            CON_StreetNo = dr["CON_StreetNo"].ToString();
            CON_ZipCode = dr["CON_ZipCode"].ToString();
            CON_City = dr["CON_City"].ToString();
            CON_State = dr["CON_State"].ToString();
            // The service date is the only nullable field, and it is read through
            // Util.CheckForNullableDate.
            CON_ServiceDate = Util.CheckForNullableDate(dr["CON_ServiceDate"]);
        }

        #endregion
    }
}
