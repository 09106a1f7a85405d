/*
 * Assigns resources to a trip through a single stored-procedure call and returns the resulting
 * DataSet.
 */
namespace Quavozo.K2.Server.Dispatching
{
    using System.Data;
    using Quavozo.K2.Server;
    using Model = Quavozo.K2.Model;

    public class Trips : DatabaseAccess
    {
        public DataSet SetResource(
            int OFF_Id,
            int TRI_Id,
            int OFF_Id_Resource,
            int? EMP_Id,
            int? VHC_Id,
            int? SCO_Id,
            int? VHC_Id_Trailer)
        {
            // All five resource arguments, whether int or int?, go through NullIfZeroOrEmpty.
            // Their names gain a TRI_ prefix in the procedure, so VHC_Id_Trailer is sent as
            // TRI_VHC_Id_Trailer.
            return ExecuteDataSet(
                "k2_sw_tri_set_resource",
                "OFF_Id", OFF_Id,
                "TRI_Id", TRI_Id,
                "TRI_OFF_Id_Resource", NullIfZeroOrEmpty(OFF_Id_Resource),
                "TRI_EMP_Id", NullIfZeroOrEmpty(EMP_Id),
                "TRI_VHC_Id", NullIfZeroOrEmpty(VHC_Id),
                "TRI_SCO_Id", NullIfZeroOrEmpty(SCO_Id),
                "TRI_VHC_Id_Trailer", NullIfZeroOrEmpty(VHC_Id_Trailer));
        }
    }
}
