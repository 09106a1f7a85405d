/*
 * ContainerItem copies four integer keys and the inherited OFF_Id from one DataRow, each by direct
 * cast, so every one of these columns must be present and non-NULL.
 * SetOriginalValues<ContainerItem>() runs last, once all fields are set.
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model.Order
{
    public class ContainerItem : ModelBase
    {
        public int COI_Id { get; set; }
        public int COI_DEL_Id { get; set; }        
        public int COI_COT_Id { get; set; }
        public int COI_CON_Id { get; set; }

        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.COI_Id = (int)dr["COI_Id"];
            this.COI_DEL_Id = (int)dr["COI_DEL_Id"];
            this.COI_COT_Id = (int)dr["COI_COT_Id"];
            this.COI_CON_Id = (int)dr["COI_CON_Id"];
            SetOriginalValues<ContainerItem>();
        }
    }
}
