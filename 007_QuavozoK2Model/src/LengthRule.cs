/*
 * Holds one width band of a length rule set. Its two value setters raise DataChanged only when the
 * new value differs from the stored one, and Load clears the flag after filling every field.
 */
namespace Quavozo.K2.Model
{
    using System.Data;

    /// <summary>
    /// One width band of a length rule set; setters track unsaved edits through DataChanged.
    /// </summary>
    public class LengthRule : ModelBase
    {
        #region Properties

        public int LRU_Id { get; set; }

        public int LRU_LRS_Id { get; set; }

        private decimal _LRU_Width;

        public decimal LRU_Width
        {
            get { return _LRU_Width; }
            set
            {
                // Assigning an equal decimal, such as 2.50 over 2.5, leaves DataChanged as it was.
                if (_LRU_Width != value)
                {
                    _LRU_Width = value;
                    DataChanged = true;
                }
            }
        }

        private decimal _LRU_LengthWeightFactor;

        public decimal LRU_LengthWeightFactor
        {
            get { return _LRU_LengthWeightFactor; }
            set
            {
                if (_LRU_LengthWeightFactor != value)
                {
                    _LRU_LengthWeightFactor = value;
                    DataChanged = true;
                }
            }
        }

        public bool DataChanged { get; set; }

        /// <summary>
        /// Load leaves Deleted untouched.
        /// </summary>
        public bool Deleted { get; set; }

        #endregion Properties

        #region Load

        public void Load(DataRow dr)
        {
            OFF_Id                 = (int)dr["OFF_Id"];
            LRU_Id                 = (int)dr["LRU_Id"];
            LRU_LRS_Id             = (int)dr["LRU_LRS_Id"];
            LRU_Width              = (decimal)dr["LRU_Width"];
            LRU_LengthWeightFactor = (decimal)dr["LRU_LengthWeightFactor"];
            // This is set last because the two setter calls above turn DataChanged on whenever a
            // loaded value differs from the current one.
            DataChanged            = false;
        }

        #endregion Load
    }
}
