/*
 * Holds a delivery option with its code and name, the screens where it can be picked, invoicing
 * flags and optional display colors. LoadAsSearchResult reads the list columns: office, id, code,
 * name, default and active. Load calls it and then reads the description, the availability and
 * completion flags, and the two colors. Every flag column is read with a (bool) cast, so each one
 * must hold a non-null bit value.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class DeliveryOption : ModelBase
    {
        public int DEO_Id { get; set; }
        public string DEO_Code { get; set; }
        public string DEO_Name { get; set; }
        public string DEO_Descr { get; set; }

        /// <summary>
        /// Is available for order screen
        /// </summary>
        public bool DEO_AvailableForOrder { get; set; }

        /// <summary>
        /// Is available for vehicle screen
        /// </summary>
        public bool DEO_AvailableForVehicle { get; set; }

        /// <summary>
        /// Is available for employee screen
        /// </summary>
        public bool DEO_AvailableForEmployee { get; set; }

        /// <summary>
        /// Is available for subcontractor screen
        /// </summary>
        public bool DEO_AvailableForSubcontractor { get; set; }

        /// <summary>
        /// Is available for Dispatch screen
        /// </summary>
        public bool DEO_AvailableForDispatch { get; set; }

        public bool DEO_AvailInternet { get; set; }

        /// <summary>
        /// Mark as NOT ready if completion is null
        /// </summary>
        public bool DEO_ExpectsCompletion { get; set; }

        /// <summary>
        /// Mark as ready if completed
        /// </summary>
        public bool DEO_SetReadyForInvoicingOnCompletion { get; set; }

        /// <summary>
        /// Both colors are nullable, so an option can have none. Load fills them through
        /// Util.CheckForNullableInteger rather than a direct cast.
        /// </summary>
        public int? DEO_Foreground { get; set; }
        public int? DEO_Background { get; set; }

        public bool DEO_Active { get; set; }

        public int SortOrder { get; set; }

        /// <summary>
        /// Every availability flag starts false and the option starts active.
        /// DEO_AvailableForDispatch and the two colors are not set here and keep their defaults of
        /// false and null.
        /// </summary>
        public DeliveryOption()
        {
            DEO_Code = string.Empty;
            DEO_Name = string.Empty;
            DEO_Descr = string.Empty;
            DEO_AvailableForOrder = false;
            DEO_AvailableForVehicle = false;
            DEO_AvailableForEmployee = false;
            DEO_AvailableForSubcontractor = false;
            DEO_AvailInternet = false;
            DEO_ExpectsCompletion = false;
            DEO_SetReadyForInvoicingOnCompletion = false;
            DEO_Active = true;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            DEO_Id = (int)dr["DEO_Id"];
            DEO_Code = dr["DEO_Code"].ToString();
            DEO_Name = dr["DEO_Name"].ToString();
            // IsDefault is the virtual property from ModelBase. It is read with Convert.ToBoolean,
            // so an integer column also works, with nonzero meaning true.
            IsDefault = Convert.ToBoolean(dr["DEO_Default"]);
            DEO_Active = (bool)dr["DEO_Active"];
        }

        /// <summary>
        /// The row must include the detail columns. A search-result row without DEO_Descr makes the
        /// DataRow indexer throw ArgumentException.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            DEO_Descr = dr["DEO_Descr"].ToString();
            DEO_AvailableForOrder = (bool)dr["DEO_AvailableForOrder"];
            DEO_AvailableForVehicle = (bool)dr["DEO_AvailableForVehicle"];
            DEO_AvailableForEmployee = (bool)dr["DEO_AvailableForEmployee"];
            DEO_AvailableForSubcontractor = (bool)dr["DEO_AvailableForSubcontractor"];
            DEO_AvailableForDispatch = (bool)dr["DEO_AvailableForDispatch"];
            DEO_AvailInternet = (bool)dr["DEO_AvailInternet"];
            DEO_ExpectsCompletion = (bool)dr["DEO_ExpectsCompletion"];
            DEO_SetReadyForInvoicingOnCompletion = (bool)dr["DEO_SetReadyForInvoicingOnCompletion"];
            DEO_Foreground = Util.CheckForNullableInteger(dr["DEO_Foreground"]);
            DEO_Background = Util.CheckForNullableInteger(dr["DEO_Background"]);
        }
    }
}
