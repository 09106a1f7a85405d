/*
 * Maps one container item row to a serializable model with four integer ids plus the inherited
 * OFF_Id.
 */
using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.K2.Model.Dispatch
{
    /// <summary>
    /// A container item is a specific item of a shipment: an instance of a container type.
    /// </summary>
    [Serializable]
    public class ContainerItem : ModelBase
    {
        #region Properties
        public int COI_Id { get; set; }
        public int COI_DEL_Id { get; set; }
        public int COI_COT_Id { get; set; }
        public int COI_CON_Id { get; set; }
        #endregion

        #region Constructors
        public ContainerItem()
        { }
        #endregion

        #region Data retrieval        
        public void LoadAsSearchResult(DataRow dr)
        {            
        }

        /// <summary>
        /// All five columns are unboxed with (int), so each must be present, non-null and a 32-bit
        /// integer in the row. Otherwise the lookup or cast throws and the object is left partly
        /// filled.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            OFF_Id = (int)dr["OFF_Id"];            
            COI_Id = (int)dr["COI_Id"];
            COI_DEL_Id = (int)dr["COI_DEL_Id"];
            COI_COT_Id = (int)dr["COI_COT_Id"];
            COI_CON_Id = (int)dr["COI_CON_Id"];                     
        }
        #endregion
    }
}
