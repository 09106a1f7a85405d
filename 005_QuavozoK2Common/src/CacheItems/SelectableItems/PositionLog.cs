/*
 * Holds one position record as a selectable cache item: four nullable keys, five decimal values
 * and a timestamp. Values are kept in private fields, and a named change notification fires when a
 * setter receives a different value. POL_Id is the only value stored in the base Id. Bulk loading
 * is refused because GetAll always throws, so records can only be fetched one at a time through
 * GetSingle, which asks _cache for OFF_Id and an id. Load then fills the item from a DataRow
 * column by column.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.Utility;
using System;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class PositionLog : SelectableItem
    {
        private int? _POL_WSE_Id;

        private int? _POL_EMP_Id;

        private int? _POL_VHC_Id;

        private int? _POL_SHI_Id;

        private decimal _POL_Longitude;

        private decimal _POL_Latitude;

        private decimal _POL_Altitude;

        private decimal _POL_Direction;

        private decimal _POL_Speed;

        private DateTime _POL_Time;

        public int POL_Id
        {
            get { return Id; }
            set
            {
                if (Id == value)
                    return;
                Id = value;
                OnPropertyChanged("POL_Id");
            }
        }

        public int? POL_WSE_Id
        {
            get { return _POL_WSE_Id; }
            set
            {
                // Nullable comparison: null equals null, so clearing an already empty key returns
                // early, while null against 7 differs and notifies.
                if (_POL_WSE_Id == value)
                    return;
                _POL_WSE_Id = value;
                OnPropertyChanged("POL_WSE_Id");
            }
        }

        public int? POL_EMP_Id
        {
            get { return _POL_EMP_Id; }
            set
            {
                if (_POL_EMP_Id == value)
                    return;
                _POL_EMP_Id = value;
                OnPropertyChanged("POL_EMP_Id");
            }
        }

        public int? POL_VHC_Id
        {
            get { return _POL_VHC_Id; }
            set
            {
                if (_POL_VHC_Id == value)
                    return;
                _POL_VHC_Id = value;
                OnPropertyChanged("POL_VHC_Id");
            }
        }

        public int? POL_SHI_Id
        {
            get { return _POL_SHI_Id; }
            set
            {
                if (_POL_SHI_Id == value)
                    return;
                _POL_SHI_Id = value;
                OnPropertyChanged("POL_SHI_Id");
            }
        }

        public decimal POL_Longitude
        {
            get { return _POL_Longitude; }
            set
            {
                if (_POL_Longitude == value)
                    return;
                _POL_Longitude = value;
                OnPropertyChanged("POL_Longitude");
            }
        }

        public decimal POL_Latitude
        {
            get { return _POL_Latitude; }
            set
            {
                if (_POL_Latitude == value)
                    return;
                _POL_Latitude = value;
                OnPropertyChanged("POL_Latitude");
            }
        }

        public decimal POL_Altitude
        {
            get { return _POL_Altitude; }
            set
            {
                if (_POL_Altitude == value)
                    return;
                _POL_Altitude = value;
                OnPropertyChanged("POL_Altitude");
            }
        }

        public decimal POL_Direction
        {
            get { return _POL_Direction; }
            set
            {
                if (_POL_Direction == value)
                    return;
                _POL_Direction = value;
                OnPropertyChanged("POL_Direction");
            }
        }

        public decimal POL_Speed
        {
            get { return _POL_Speed; }
            set
            {
                if (_POL_Speed == value)
                    return;
                _POL_Speed = value;
                OnPropertyChanged("POL_Speed");
            }
        }

        public DateTime POL_Time
        {
            get { return _POL_Time; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs just in Kind
                // counts as equal and is not stored.
                if (_POL_Time == value)
                    return;
                _POL_Time = value;
                OnPropertyChanged("POL_Time");
            }
        }

        public override DataSet GetAll(int OFF_Id)
        {
            // Always throws InvalidOperationException, so any caller that asks this type for a
            // full load fails instead of reading every row.
            throw new InvalidOperationException("Cannot load all positions into cache");
        }

        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return _cache.GetPositionLogs(OFF_Id,id);
        }

        public override void Load(DataRow dr)
        {
            // Columns are read by name; if a column is missing, the DataRow indexer throws
            // ArgumentException.
            OFF_Id = (int)dr["OFF_Id"];
            POL_Id = (int)dr["POL_Id"];
            // The four nullable keys go through Util.CheckForNullableInteger instead of a direct
            // cast, which matches their int? properties.
            POL_WSE_Id = Util.CheckForNullableInteger(dr["POL_WSE_Id"]);
            POL_EMP_Id = Util.CheckForNullableInteger(dr["POL_EMP_Id"]);
            POL_VHC_Id = Util.CheckForNullableInteger(dr["POL_VHC_Id"]);
            POL_SHI_Id = Util.CheckForNullableInteger(dr["POL_SHI_Id"]);
            // These are unboxing casts: a DBNull, or a value boxed as another type such as double,
            // throws InvalidCastException.
            POL_Longitude = (decimal)dr["POL_Longitude"];
            POL_Latitude = (decimal)dr["POL_Latitude"];
            POL_Altitude = (decimal)dr["POL_Altitude"];
            POL_Direction = (decimal)dr["POL_Direction"];
            POL_Speed = (decimal)dr["POL_Speed"];
            POL_Time = (DateTime)dr["POL_Time"];
        }
    }
}
