/*
 * Holds a serializable print request row: a hub id, optional ids of the item to print, a batch id,
 * an integer type and three timestamps. Load reads every column from a DataRow and returns the
 * same instance, so a caller can write new PrintRequest().Load(dr).
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    [Serializable]
    public class PrintRequest :
        ModelBase
    {
        #region Enums

        /// <summary>
        /// Members take the default values 0 to 4, so an int such as 2 cast to this enum gives
        /// FreightBill and 0 gives None.
        /// </summary>
        public enum Type
        {
            None,
            PackageLabel,
            FreightBill,
            SortLabel,
            AssignmentList
        }

        #endregion

        #region Properties

        public int PRQ_Id { get; set; }

        public int PRQ_HUB_Id { get; set; }

        public int? PRQ_DEL_Id { get; set; }

        public int? PRQ_PAC_Id { get; set; }

        public int? PRQ_UFS_Id { get; set; }

        public int? PRQ_UPS_Id { get; set; }

        public int? PRQ_ALI_Id { get; set; }

        public int? PRQ_TPP_Id { get; set; }

        public int? PRQ_BatchId { get; set; }

        public int PRQ_Type { get; set; }

        public DateTime? PRQ_Created { get; set; }

        public DateTime? PRQ_Started { get; set; }

        public DateTime? PRQ_Handled { get; set; }

        #endregion

        #region Methods

        public PrintRequest()
            : base()
        {
            PRQ_Id = 0;
        }

        /// <summary>
        /// Reads no columns; Load calls it first and then sets every field itself.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr) {}

        public PrintRequest Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            OFF_Id = (int)dr["OFF_Id"];
            PRQ_Id = (int)dr["PRQ_Id"];
            PRQ_HUB_Id = (int)dr["PRQ_HUB_Id"];
            PRQ_DEL_Id = Util.CheckForNullableInteger(dr["PRQ_DEL_Id"]);
            PRQ_PAC_Id = Util.CheckForNullableInteger(dr["PRQ_PAC_Id"]);
            PRQ_UFS_Id = Util.CheckForNullableInteger(dr["PRQ_UFS_Id"]);
            PRQ_UPS_Id = Util.CheckForNullableInteger(dr["PRQ_UPS_Id"]);
            PRQ_ALI_Id = Util.CheckForNullableInteger(dr["PRQ_ALI_Id"]);
            PRQ_TPP_Id = Util.CheckForNullableInteger(dr["PRQ_TPP_Id"]);
            PRQ_BatchId = Util.CheckForNullableInteger(dr["PRQ_BatchId"]);
            PRQ_Type = (int)dr["PRQ_Type"];
            // Unlike the other two timestamps, PRQ_Created is unboxed directly, so a DBNull in
            // this column throws InvalidCastException even though the property is nullable.
            PRQ_Created = new DateTime?((DateTime)dr["PRQ_Created"]);
            PRQ_Started = Util.CheckForNullableDate(dr["PRQ_Started"]);
            PRQ_Handled = Util.CheckForNullableDate(dr["PRQ_Handled"]);
            return this;
        }

        #endregion
    }
}
