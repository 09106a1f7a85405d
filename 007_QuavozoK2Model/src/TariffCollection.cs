/*
 * Defines a tariff collection, its zone combinations and a row type that groups combinations.
 * TariffCollection and TariffZoneCombination each read their own columns from a DataRow. Neither
 * load method touches the two combination lists; the constructor only creates them empty for a
 * caller to fill. TariffZoneCombinationRow adds its own list on top of the inherited combination
 * fields.
 */
#region Using Directives

using System;
using System.Data;
using System.Collections.Generic;
using Quavozo.Utility;

#endregion

namespace Quavozo.K2.Model
{
    [Serializable]
    public class TariffCollection : ModelBase
    {
        #region Properties
        
        public Int32 TCO_Id { get; set; }
        public Int32 TCO_SEL_Id { get; set; }
        public Int32 TCO_PZC_Id { get; set; }
        public Int32 TCO_Order { get; set; }
        public String TCO_Name { get; set; }
        public String TCO_Descr { get; set; }
        public List<TariffZoneCombination> TariffZoneCombinations { get; set; }
        public List<TariffZoneCombination> TariffExtraZoneCombinations { get; set; }

        #endregion

        #region Constructors

        public TariffCollection()
        {
            TCO_Name = string.Empty;
            TCO_Descr = string.Empty;
            IsActive = true;

            // Both lists are created here so callers can add to them without null checks. Load and
            // LoadAsSearchResult leave them unchanged.
            TariffZoneCombinations = new List<TariffZoneCombination>();
            TariffExtraZoneCombinations = new List<TariffZoneCombination>();
        }

        #endregion

        #region Public Methods

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (Int32)dr["OFF_Id"];
            TCO_Id = (Int32)dr["TCO_Id"];
            TCO_SEL_Id = (Int32)dr["TCO_SEL_Id"];
            // This is the only id in this method read through Util.CheckForNullInteger; the
            // neighbouring ids use plain casts, which throw InvalidCastException on DBNull.
            TCO_PZC_Id = Util.CheckForNullInteger(dr["TCO_PZC_Id"]);
            TCO_Name = (String)dr["TCO_Name"];
            IsActive = (Boolean)dr["TCO_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            TCO_Descr = (String)dr["TCO_Descr"];
        }

        #endregion
    }

    [Serializable]
    public class TariffZoneCombination : ModelBase
    {
        #region Properties

        public Int32 TZC_Id { get; set; }
        public Int32 TZC_PZO_Id_From { get; set; }
        public Int32 TZC_PZO_Id_To { get; set; }
        public Int32 TZC_TAR_Id { get; set; }

        #endregion

        #region Constructors

        public TariffZoneCombination()
        {
        }

        #endregion

        #region Public Methods

        public void Load(DataRow dr)
        {
            // OFF_Id is the only column cast directly here, so it alone throws on DBNull. The four
            // TZC columns pass through Util.CheckForNullInteger.
            OFF_Id = (Int32)dr["OFF_Id"];
            TZC_Id = Util.CheckForNullInteger(dr["TZC_Id"]);
            TZC_PZO_Id_From = Util.CheckForNullInteger(dr["TZC_PZO_Id_From"]);
            TZC_PZO_Id_To = Util.CheckForNullInteger(dr["TZC_PZO_Id_To"]);
            TZC_TAR_Id = Util.CheckForNullInteger(dr["TZC_TAR_Id"]);
        }

        #endregion
    }

    [Serializable]
    public class TariffZoneCombinationRow : TariffZoneCombination
    {
        /// <summary>
        /// The inherited Load sets only the base TZC fields and OFF_Id, so this list stays empty
        /// until a caller adds to it.
        /// </summary>
        public List<TariffZoneCombination> TariffZoneCombinations { get; set; }

        public TariffZoneCombinationRow()
        {
            TariffZoneCombinations = new List<TariffZoneCombination>();
        }
    }
}
