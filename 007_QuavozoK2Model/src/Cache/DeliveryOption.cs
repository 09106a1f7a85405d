/*
 * Turns one DataRow of DEO_ columns plus OFF_Id into a cached delivery option. It holds per-area
 * availability flags, completion behaviour and optional foreground and background colours. The
 * DataRow constructor goes through Load straight to LoadAsSearchResult.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using Quavozo.Utility;
namespace Quavozo.K2.Model.Cache
{
    public class DeliveryOption : CacheItemModelBase
    {
        #region Constructors

        public DeliveryOption()
        {
        }

        public DeliveryOption(DataRow dr)
        {
            this.Load(dr);
        }

        #endregion

        #region Properties

        public string DEO_Descr { get; set; }
        public bool DEO_AvailableForOrder { get; set; }
        public bool DEO_AvailableForVehicle { get; set; }
        public bool DEO_AvailableForEmployee { get; set; }
        public bool DEO_AvailableForSubcontractor { get; set; }
        public bool DEO_AvailableForDispatch { get; set; }
        public bool DEO_AvailInternet { get; set; }
        public bool DEO_ExpectsCompletion { get; set; }
        public bool DEO_SetReadyForInvoicingOnCompletion { get; set; }
        public int? DEO_Foreground { get; set; }
        public int? DEO_Background { get; set; }

        #endregion

        #region Methods

        #region LoadAsSearchResult

        /// <summary>
        /// Every column except the two colours is cast directly. DBNull there throws
        /// InvalidCastException, and so does a stored type that differs from the one cast to.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["DEO_Id"];
            this.Order = (int)dr["DEO_Order"];
            // Code and Name are both inherited properties filled from DEO_Code and DEO_Name.
            this.Code = (string)dr["DEO_Code"];
            this.Name = (string)dr["DEO_Name"];
            this.DEO_Descr = (string)dr["DEO_Descr"];
            this.DEO_AvailableForOrder = (bool)dr["DEO_AvailableForOrder"];
            this.DEO_AvailableForVehicle = (bool)dr["DEO_AvailableForVehicle"];
            this.DEO_AvailableForEmployee = (bool)dr["DEO_AvailableForEmployee"];
            this.DEO_AvailableForSubcontractor = (bool)dr["DEO_AvailableForSubcontractor"];
            this.DEO_AvailableForDispatch = (bool)dr["DEO_AvailableForDispatch"];
            this.DEO_AvailInternet = (bool)dr["DEO_AvailInternet"];
            this.DEO_ExpectsCompletion = (bool)dr["DEO_ExpectsCompletion"];
            this.DEO_SetReadyForInvoicingOnCompletion = (bool)dr["DEO_SetReadyForInvoicingOnCompletion"];
            // The colours go through Util.CheckForNullableInteger into int? instead of a direct
            // cast, which is why only these two columns may differ in null handling.
            this.DEO_Foreground = Util.CheckForNullableInteger(dr["DEO_Foreground"]);
            this.DEO_Background = Util.CheckForNullableInteger(dr["DEO_Background"]);
            this.IsDefault = (bool)dr["DEO_Default"];
            this.IsActive = (bool)dr["DEO_Active"];
        }

        #endregion

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

        #endregion
    }
}
