/*
 * Carries OFF_Id and ParentId as ints, plus PAE_Id and ART_Id, typed as PAE_PriceAccountingType
 * and ART_AccountingRuleTarget.
 */
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountingSchemeGetRuleFromParentAndAccountingTypeParameter {
		public int OFF_Id { get; set; }
		public int ParentId { get; set; }
        public PAE_PriceAccountingType PAE_Id { get; set; }
        public ART_AccountingRuleTarget ART_Id { get; set; }
    }
}
