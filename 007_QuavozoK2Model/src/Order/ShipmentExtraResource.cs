/*
 * Maps one database row that ties an extra resource to a shipment onto typed properties. Load sets
 * the inherited OFF_Id and the required ids by direct cast, then the four optional ids through
 * CheckForNullableInteger, and then calls SetOriginalValues for this type.
 */
using System.Data.SqlClient;
using System.Data;
using Quavozo.Utility;
namespace Quavozo.K2.Model.Order
{
    public class ShipmentExtraResource : ModelBase
    {
        #region Properties
        public int SER_Id { get; set; }
        public int SER_SHI_Id { get; set; }
        /// <summary>
        /// The resource id is required and cast directly in Load, so its column must hold an int.
        /// The four ids below are nullable.
        /// </summary>
        public int SER_OFF_Id_Resource { get; set; }
        public int? SER_EMP_Id { get; set; }
        public int? SER_VHC_Id { get; set; }
        public int? SER_WSE_Id { get; set; }
        public int? SER_SCO_Id { get; set; }
        #endregion

        #region Constructor
        public ShipmentExtraResource()
        {
        }
        #endregion

        #region Public methods
        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.SER_Id = (int)dr["SER_Id"];
            this.SER_SHI_Id = (int)dr["SER_SHI_Id"];
            this.SER_OFF_Id_Resource = (int)dr["SER_OFF_Id_Resource"];
            this.SER_EMP_Id = Util.CheckForNullableInteger(dr["SER_EMP_Id"]);
            this.SER_VHC_Id = Util.CheckForNullableInteger(dr["SER_VHC_Id"]);
            this.SER_WSE_Id = Util.CheckForNullableInteger(dr["SER_WSE_Id"]);
            this.SER_SCO_Id = Util.CheckForNullableInteger(dr["SER_SCO_Id"]);

            // Called after every assignment, so it sees the fully loaded values.
            this.SetOriginalValues<ShipmentExtraResource>();
        }
        #endregion
    }
}
