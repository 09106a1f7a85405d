/*
 * Wraps one BillAdditionType in mod, which starts out null.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class BillAdditionTypeSaveParameter {
		public BillAdditionType mod { get; set; }
	}
}
