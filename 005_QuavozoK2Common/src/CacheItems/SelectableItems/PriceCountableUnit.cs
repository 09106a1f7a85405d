/*
 * Holds one price countable unit as a bindable cache item. Load copies a DataRow into the
 * properties, and GetAll and GetSingle fetch the DataSet those rows come from through the shared
 * _cache. Id, Name and Active live in the SelectableItem base and appear here under PCU_ names.
 * The other six values sit in private fields of this class. Each setter writes and raises
 * OnPropertyChanged only when the new value differs, so loading values that match the current ones
 * raises no notice from these properties.
 */
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class PriceCountableUnit : SelectableItem
    {
        /// <summary>
        /// Wraps the base Id. The change notice uses the name PCU_Id, so only listeners bound to
        /// that prefixed name are told.
        /// </summary>
        public int PCU_Id
        {
            get { return Id; }
            set
            {
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged("PCU_Id");
                }
            }
        }

        public string PCU_Name
        {
            get { return Name; }
            set
            {
                if (Name != value)
                {
                    Name = value;
                    OnPropertyChanged("PCU_Name");
                }
            }
        }

        public bool PCU_Active
        {
            get { return Active; }
            set
            {
                if (Active != value)
                {
                    Active = value;
                    OnPropertyChanged("PCU_Active");
                }
            }
        }

        private PRD_PriceDimension _PCU_PRD_Id;
        /// <summary>
        /// Enums compare by their underlying integer. Load casts an integer into this type without
        /// checking that it names a defined member, so any integer can be stored here.
        /// </summary>
        public PRD_PriceDimension PCU_PRD_Id
        {
            get { return _PCU_PRD_Id; }
            set
            {
                if (_PCU_PRD_Id != value)
                {
                    _PCU_PRD_Id = value;
                    OnPropertyChanged("PCU_PRD_Id");
                }
            }
        }

        private PRR_PriceRoundingType _PCU_PRR_Id;
        public PRR_PriceRoundingType PCU_PRR_Id
        {
            get { return _PCU_PRR_Id; }
            set
            {
                if (_PCU_PRR_Id != value)
                {
                    _PCU_PRR_Id = value;
                    OnPropertyChanged("PCU_PRR_Id");
                }
            }
        }


        /// <summary>
        /// Passes null as the id list. GetSingle instead passes the list Util.GetIdListFromId
        /// builds from one id, and both return the _cache DataSet unchanged.
        /// </summary>
        public override DataSet GetAll(int OFF_Id)
        {
            return _cache.GetPriceCountableUnits(OFF_Id, null);
        }

        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return _cache.GetPriceCountableUnits(OFF_Id, Util.GetIdListFromId(id));
        }


        private decimal _PCU_DimensionFactor;
        /// <summary>
        /// Decimal equality ignores scale. With 1.0 stored, assigning 1.00 compares equal, so
        /// nothing is written or raised and the stored value keeps one decimal place.
        /// </summary>
        public decimal PCU_DimensionFactor
        {
            get { return _PCU_DimensionFactor; }
            set
            {
                if (_PCU_DimensionFactor != value)
                {
                    _PCU_DimensionFactor = value;
                    OnPropertyChanged("PCU_DimensionFactor");
                }
            }
        }

        private decimal _PCU_LowestUnit;
        public decimal PCU_LowestUnit
        {
            get { return _PCU_LowestUnit; }
            set
            {
                if (_PCU_LowestUnit != value)
                {
                    _PCU_LowestUnit = value;
                    OnPropertyChanged("PCU_LowestUnit");
                }
            }
        }

        private int _PCU_Decimals;
        public int PCU_Decimals
        {
            get { return _PCU_Decimals; }
            set
            {
                if (_PCU_Decimals != value)
                {
                    _PCU_Decimals = value;
                    OnPropertyChanged("PCU_Decimals");
                }
            }
        }

        private decimal? _PCU_DefaultQuantity;
        /// <summary>
        /// Uses lifted comparison: null to null is no change, but null to 0 is a change.
        /// </summary>
        public decimal? PCU_DefaultQuantity
        {
            get { return _PCU_DefaultQuantity; }
            set
            {
                if (_PCU_DefaultQuantity != value)
                {
                    _PCU_DefaultQuantity = value;
                    OnPropertyChanged("PCU_DefaultQuantity");
                }
            }
        }

        #region Load
        /// <summary>
        /// Direct casts unbox each column and succeed only for that exact type. A DBNull, or for
        /// example a double in a decimal column, throws InvalidCastException and leaves in place
        /// the properties already set by earlier lines.
        /// </summary>
        public override void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PCU_Id = (int)dr["PCU_Id"];
            PCU_Name = (string)dr["PCU_Name"];
            PCU_Active = (bool)dr["PCU_Active"];
            PCU_PRD_Id = (PRD_PriceDimension)Util.CheckForNullInteger(dr["PCU_PRD_Id"]);
            PCU_PRR_Id = (PRR_PriceRoundingType)Util.CheckForNullInteger(dr["PCU_PRR_Id"]);
            PCU_DimensionFactor = (decimal)dr["PCU_DimensionFactor"];
            PCU_LowestUnit = (decimal)dr["PCU_LowestUnit"];
            PCU_Decimals = (int)dr["PCU_Decimals"];
            PCU_DefaultQuantity = Util.CheckForNullableDecimal(dr["PCU_DefaultQuantity"]);
        }
        #endregion
    }
}
