using System.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Model {
	/// <summary>
	/// Defines the <see cref="MaterialSitePriceCollectionCalculation" />
	/// </summary>
	public class MaterialSitePriceCollectionCalculation : ModelBase {
		/// <summary>
		/// No defaults; all three ids start at 0 until Load runs.
		/// </summary>
		public MaterialSitePriceCollectionCalculation() {
		}

		/// <summary>
		/// Gets or sets the MAP_Id
		/// </summary>
		public int MAP_Id { get; set; }

		/// <summary>
		/// Gets or sets the MAP_MAS_Id
		/// </summary>
		public int MAP_MAS_Id { get; set; }

		/// <summary>
		/// Gets or sets the MAP_PCC_Id
		/// </summary>
		public int MAP_PCC_Id { get; set; }

		#region Public Methods

		/// <summary>
		/// The Load
		/// </summary>
		/// <param name="dr">The dr<see cref="DataRow"/></param>
		public void Load(DataRow dr) {
			OFF_Id = (int)dr["OFF_Id"];
			// Only MAP_Id tolerates null, so a row can load before it has its own id; both linked
			// ids are required.
			MAP_Id = Util.CheckForNullInteger(dr["MAP_Id"]);
			MAP_MAS_Id = (int)dr["MAP_MAS_Id"];
			MAP_PCC_Id = (int)dr["MAP_PCC_Id"];
		}
		#endregion
	}
}
