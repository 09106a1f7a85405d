/*
 * Route group model that owns a list of RouteRouteGroup link objects. LoadAsSearchResult reads the
 * list-view columns, and Load runs it and then adds the code and the ROG_ACM_Id value. Neither
 * load method touches RouteRouteGroups, so that list keeps whatever the caller put in it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class RouteGroup : ModelBase
    {
        #region Properties

        public int ROG_Id { get; set; }

        public int ROG_ACM_Id { get; set; }

        public int ROG_Order { get; set; }

        public string ROG_Code { get; set; }

        public string ROG_Name { get; set; }

        public string ROG_Descr { get; set; }

        public bool ROG_Active { get; set; }

        public List<RouteRouteGroup> RouteRouteGroups { get; set; }

        #endregion

        #region Constructors

        public RouteGroup()
        {
            ROG_Name = "";
            ROG_Code = "";
            ROG_Descr = "";
            ROG_Active = true;

            // Created up front, so callers can add links without a null check.
            RouteRouteGroups = new List<RouteRouteGroup>();
        }

        #endregion

        #region Methods

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            ROG_Id = (int)dr["ROG_Id"];
            ROG_Name = (string)dr["ROG_Name"];
            // Unlike CustomerStatisticalGroup's ToString reads, these string casts throw
            // InvalidCastException on DBNull, so ROG_Name and ROG_Descr must be non-null in the
            // row.
            ROG_Descr = (string)dr["ROG_Descr"];
            ROG_Active = (bool)dr["ROG_Active"];
            // Convert.ToBoolean lets ROG_Default be a bit or an integer, for example 0 maps to
            // false and 2 to true.
            IsDefault = Convert.ToBoolean(dr["ROG_Default"]);
        }


        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            ROG_Code = (string)dr["ROG_Code"];
            ROG_ACM_Id = Util.CheckForNullInteger(dr["ROG_ACM_Id"]);
        }

        #endregion
    }
}
