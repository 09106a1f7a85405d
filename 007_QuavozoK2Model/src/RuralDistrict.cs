/*
 * Rural district model that owns lists of geo-zone and zip-code entries. LoadAsSearchResult reads
 * the summary columns, and Load runs it and then adds the description. The two child lists start
 * empty and are never filled by either load method.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class RuralDistrict : ModelBase
    {
        #region Properties

        public int RDI_Id { get; set; }

        public int RDI_SEL_Id { get; set; }

        public int RDI_Order { get; set; }

        public string RDI_Name { get; set; }

        public string RDI_Descr { get; set; }

        public List<RuralDistrictGeoZone> RuralDistrictGeoZones { get; set; }

        public List<RuralDistrictZipCode> RuralDistrictZipCodes { get; set; }

        #endregion

        #region Constructors

        public RuralDistrict()
        {
            RDI_Name = String.Empty;
            RDI_Descr = String.Empty;
            // IsActive comes from ModelBase. A new district starts active, and LoadAsSearchResult
            // overwrites this from RDI_Active.
            IsActive = true;

            RuralDistrictGeoZones = new List<RuralDistrictGeoZone>();
            RuralDistrictZipCodes = new List<RuralDistrictZipCode>();
        }

        #endregion

        #region Methods

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            RDI_Id = (int)dr["RDI_Id"];
            // RDI_SEL_Id is the only column here read through a Util helper. Every other column is
            // cast directly and throws on DBNull.
            RDI_SEL_Id = Util.CheckForNullInteger(dr["RDI_SEL_Id"]);
            RDI_Name = (string)dr["RDI_Name"];
            // Unlike the Convert.ToBoolean reads in the sibling classes, this is a direct bool
            // unbox. RDI_Default must therefore be a bit column, and an integer 0 or 1 would throw
            // InvalidCastException.
            IsDefault = (bool)dr["RDI_Default"];
            IsActive = (bool)dr["RDI_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            RDI_Descr = (string)dr["RDI_Descr"];
        }

        #endregion
    }
}
