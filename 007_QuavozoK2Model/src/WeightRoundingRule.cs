/*
 * Holds one weight rounding rule and tracks unsaved edits through DataChanged. The setters of
 * WRR_PRR_Id, WRR_WeightFrom, WRR_LowestUnit and WRR_ExactValue set it to true only when the
 * stored value actually differs. Load fills every column from a DataRow and then clears
 * DataChanged, so a freshly loaded rule reads as unchanged.
 */
namespace Quavozo.K2.Model
{
    using System.Data;
    using System.Data.SqlClient;

    using Quavozo.Utility;

    public class WeightRoundingRule : ModelBase
    {
        #region Properties

        public int  WRR_Id { get; set; }

        /// <summary>
        /// Unlike the four properties below, setting this does not touch DataChanged.
        /// </summary>
        public int? WRR_RRS_Id { get; set; }

        private int _WRR_PRR_Id;

        public int WRR_PRR_Id
        {
            get { return _WRR_PRR_Id; }
            set
            {
                // Because the value is compared first, assigning the current value again leaves
                // DataChanged as it is.
                if (_WRR_PRR_Id != value)
                {
                    _WRR_PRR_Id = value;
                    DataChanged = true;
                }
            }
        }

        private decimal _WRR_WeightFrom;

        public decimal WRR_WeightFrom
        {
            get { return _WRR_WeightFrom; }
            set
            {
                // Decimal equality is numeric, so changing 5.0 to 5.00 counts as no change and
                // does not set DataChanged.
                if (_WRR_WeightFrom != value)
                {
                    _WRR_WeightFrom = value;
                    DataChanged = true;
                }
            }
        }

        private decimal _WRR_LowestUnit;

        public decimal WRR_LowestUnit
        {
            get { return _WRR_LowestUnit; }
            set
            {
                if (_WRR_LowestUnit != value)
                {
                    _WRR_LowestUnit = value;
                    DataChanged = true;
                }
            }
        }

        private decimal? _WRR_ExactValue;

        public decimal? WRR_ExactValue
        {
            get { return _WRR_ExactValue; }
            set
            {
                // Lifted comparison: null to null is no change, while null to 0 or 0 to null
                // counts as a change.
                if (_WRR_ExactValue != value)
                {
                    _WRR_ExactValue = value;
                    DataChanged = true;
                }
            }
        }

        private bool _dataChanged;

        public bool DataChanged
        {
            get { return _dataChanged; }
            set
            {
                if (_dataChanged != value)
                {
                    _dataChanged = value;
                }
            }
        }

        public bool Deleted { get; set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// WRR_PRR_Id moves from 0 to 1 here, which sets DataChanged, so a new rule starts marked
        /// as changed; the two zero assignments match the field defaults and change nothing.
        /// </summary>
        public WeightRoundingRule()
        {
            WRR_PRR_Id = 1;
            WRR_WeightFrom = 0;
            WRR_LowestUnit = 0;
        }

        #endregion Constructors

        #region Methods

        #region LoadAsSearchResult

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id             = (int)dr["OFF_Id"];
        }

        #endregion LoadAsSearchResult

        #region Load

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            OFF_Id               = (int)dr["OFF_Id"];
            WRR_Id               = (int)dr["WRR_Id"];
            WRR_RRS_Id           = Util.CheckForNullableInteger(dr["WRR_RRS_Id"]);
            WRR_PRR_Id           = (int)dr["WRR_PRR_Id"];
            WRR_WeightFrom       = (decimal)dr["WRR_WeightFrom"];
            WRR_LowestUnit       = (decimal)dr["WRR_LowestUnit"];
            WRR_ExactValue       = Util.CheckForNullableDecimal(dr["WRR_ExactValue"]);
            // Must stay last, because the assignments above set DataChanged whenever a value
            // differs from what the object held before.
            DataChanged          = false;
        }

        #endregion Load

        #endregion Methods
    }
}
