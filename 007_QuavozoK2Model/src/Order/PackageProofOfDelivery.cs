/*
 * Reads one row of package and POD ids into typed properties. PPD_PSC_Id goes through a nullable
 * helper because its column may be null. SetOriginalValues<PackageProofOfDelivery> is called after
 * all four ids are set.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Order {
    public class PackageProofOfDelivery : ModelBase {
        public int PPD_Id { get; set; }
        public int PPD_PAC_Id { get; set; }
        public int PPD_POD_Id { get; set; }
        public int? PPD_PSC_Id { get; set; }

        public void Load(DataRow dr) {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PPD_Id = (int)dr["PPD_Id"];
            this.PPD_PAC_Id = (int)dr["PPD_PAC_Id"];
            this.PPD_POD_Id = (int)dr["PPD_POD_Id"];
            this.PPD_PSC_Id = Util.CheckForNullableInteger(dr["PPD_PSC_Id"]);

            this.SetOriginalValues<PackageProofOfDelivery>();
        }
    }
}
