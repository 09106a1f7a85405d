/*
 * Holds one row of resource price access settings: an id, a name and three areas (day, shipment,
 * shipment detail), each with Share, Earned and Generated flags. Load copies the row's columns
 * into private fields and then builds the three AccessArea values from them. After that, the Day,
 * Shipment and ShipmentDetail properties expose the areas. The properties can also be set
 * directly, which replaces a whole area without touching the private flag fields.
 */
using System.Data;

namespace Quavozo.K2.Server.Web
{
    public class ResourcePriceAccess
    {
        private int _OFF_Id;
        private int _RPA_Id;
        private string _RPA_Name;
        private bool _RPA_DayShare;
        private bool _RPA_DayEarned;
        private bool _RPA_DayGenerated;
        private bool _RPA_ShipmentShare;
        private bool _RPA_ShipmentEarned;
        private bool _RPA_ShipmentGenerated;
        private bool _RPA_ShipmentDetailShare;
        private bool _RPA_ShipmentDetailEarned;
        private bool _RPA_ShipmentDetailGenerated;

        private AccessArea _day;
        private AccessArea _shipment;
        private AccessArea _shipmentDetail;

        /// <summary>
        /// A value type: Day and the other properties hand out copies. To change a flag, a caller
        /// must take the area, change it and assign it back, because assigning to a field through
        /// the property does not compile.
        /// </summary>
        public struct AccessArea
        {
            /// <summary>
            /// True when at least one flag is set; for example Share false, Earned true and
            /// Generated false gives true.
            /// </summary>
            public bool AnyAccess { get { return Share || Earned || Generated; } }
            public bool Share;
            public bool Earned;
            public bool Generated;

            public AccessArea(bool share, bool earned, bool generated)
            {
                Share = share;
                Earned = earned;
                Generated = generated;
            }
        }

        public int OFF_Id
        {
            get { return _OFF_Id; }
            set { _OFF_Id = value; }
        }

        public int RPA_Id
        {
            get { return _RPA_Id; }
            set { _RPA_Id = value; }
        }

        public string RPA_Name
        {
            get { return _RPA_Name; }
            set { _RPA_Name = value; }
        }

        public AccessArea Day
        {
            get { return _day; }
            set { _day = value; }
        }

        public AccessArea Shipment
        {
            get { return _shipment; }
            set { _shipment = value; }
        }

        public AccessArea ShipmentDetail
        {
            get { return _shipmentDetail; }
            set { _shipmentDetail = value; }
        }

        public bool Load(DataRow dr)
        {
            try
            {
                // Each column is cast directly, so a missing column, DBNull or a value of another
                // type throws. The catch then logs it and returns false, while fields assigned
                // before the failing column keep their new values.
                _OFF_Id = (int)dr["OFF_Id"];
                _RPA_Id = (int)dr["RPA_Id"];
                _RPA_Name = (string)dr["RPA_Name"];
                _RPA_DayShare = (bool)dr["RPA_DayShare"];
                _RPA_DayEarned = (bool)dr["RPA_DayEarned"];
                _RPA_DayGenerated = (bool)dr["RPA_DayGenerated"];
                _RPA_ShipmentShare = (bool)dr["RPA_ShipmentShare"];
                _RPA_ShipmentEarned = (bool)dr["RPA_ShipmentEarned"];
                _RPA_ShipmentGenerated = (bool)dr["RPA_ShipmentGenerated"];
                _RPA_ShipmentDetailShare = (bool)dr["RPA_ShipmentDetailShare"];
                _RPA_ShipmentDetailEarned = (bool)dr["RPA_ShipmentDetailEarned"];
                _RPA_ShipmentDetailGenerated = (bool)dr["RPA_ShipmentDetailGenerated"];
             
                // The areas are rebuilt only after all nine flags are read, so a failed Load
                // leaves the previous areas in place.
                this._day =new AccessArea(_RPA_DayShare, _RPA_DayEarned, _RPA_DayGenerated);
                this._shipment = new AccessArea(_RPA_ShipmentShare, _RPA_ShipmentEarned, _RPA_ShipmentGenerated);
                this._shipmentDetail = new AccessArea(_RPA_ShipmentDetailShare, _RPA_ShipmentDetailEarned, _RPA_ShipmentDetailGenerated);
                
                return true;
            }
            catch (System.Exception s)
            {
                Quavozo.Utility.Util.LogError(s);
                return false;
            }
        }
    }
}
