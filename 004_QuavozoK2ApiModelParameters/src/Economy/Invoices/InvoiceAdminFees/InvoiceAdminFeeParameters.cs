/*
 * Groups the request shapes for the admin fee group (IAG) and admin fee (IAF) operations:
 * reordering, copying, deleting, activating, naming, saving and reading. Every class carries
 * OFF_Id, and the IAF classes point at a group through an IAG_Id or IAF_IAG_Id field. The classes
 * never reference one another, hold no shared state and run no validation. Any property left unset
 * keeps its type default: 0 for int and decimal, false for bool and null for string.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices.InvoiceAdminFees
{
    public class InvoiceAdminFeeGroupChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// The alphabetical reorder takes a single ItemId rather than an IAG_Id, unlike the other
        /// group classes.
        /// </summary>
        public int ItemId { get; set; }
    }

    public class InvoiceAdminFeeGroupChangeOrderParameter
    {
        public int OFF_Id { get; set; }

        public int IAG_Id { get; set; }

        /// <summary>
        /// Moves one step in the order: true for one direction and false for the other, and an
        /// unset value means false.
        /// </summary>
        public bool up { get; set; }
    }

    public class InvoiceAdminFeeGroupChangeOrderDragParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// The drag reorder names two groups, the one being moved and the one it is dropped on,
        /// where the step reorder names one group and a direction.
        /// </summary>
        public int MoveIAG_Id { get; set; }

        public int TargetIAG_Id { get; set; }
    }

    public class InvoiceAdminFeeGroupCheckDeleteParameter
    {
        /// <summary>
        /// CheckDelete and Delete share the same two fields, so a caller can pass the same ids to
        /// both calls in turn.
        /// </summary>
        public int OFF_Id { get; set; }

        public int IAG_Id { get; set; }
    }

    public class InvoiceAdminFeeGroupDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int IAG_Id { get; set; }
    }

    public class InvoiceAdminFeeGroupGetAllParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// NoUse is the only field besides OFF_Id and has no meaning in this class; it is an int,
        /// so it defaults to 0.
        /// </summary>
        public int NoUse { get; set; }
    }

    public class InvoiceAdminFeeGroupGetAllCurrenciesParameter
    {
        public int OFF_Id { get; set; }
    }

    public class InvoiceAdminFeeGroupGetAllTaxRatesParameter
    {
        public int OFF_Id { get; set; }
    }

    public class InvoiceAdminFeeGroupGetAllSingleParameter
    {
        public int OFF_Id { get; set; }

        public int IAG_Id { get; set; }
    }

    public class InvoiceAdminFeeGroupSetActiveParameter
    {
        public int OFF_Id { get; set; }

        public int IAG_Id { get; set; }

        /// <summary>
        /// IAG_Active is a plain bool, so activate and deactivate go through this one class rather
        /// than two.
        /// </summary>
        public bool IAG_Active { get; set; }
    }

    public class InvoiceAdminFeeGroupSetDefaultParameter
    {
        public int OFF_Id { get; set; }

        public int IAG_Id { get; set; }
    }

    public class InvoiceAdminFeeGroupSetNameParameter
    {
        public int OFF_Id { get; set; }

        public int IAG_Id { get; set; }

        /// <summary>
        /// IAG_Name has no length or null check here, and an unset name arrives as null.
        /// </summary>
        public string IAG_Name { get; set; }
    }

    public class InvoiceAdminFeeGroupSaveParameter
    {
        public int OFF_Id { get; set; }

        public int IAG_Id { get; set; }

        /// <summary>
        /// The currency and tax ids are plain ints with no link to the GetAllCurrencies or
        /// GetAllTaxRates results enforced here.
        /// </summary>
        public int IAG_CUR_Id { get; set; }

        public int IAG_TAX_Id { get; set; }

        public string IAG_Name { get; set; }
    }

    public class InvoiceAdminFeeGroupGetSingleParameter
    {
        public int OFF_Id { get; set; }

        public int IAG_Id { get; set; }
    }

    public class InvoiceAdminFeeChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }

        public int ItemId { get; set; }
    }

    public class InvoiceAdminFeeChangeOrderParameter
    {
        public int OFF_Id { get; set; }

        public int IAF_Id { get; set; }

        public bool up { get; set; }
    }

    public class InvoiceAdminFeeCopySingleParameter
    {
        public int OFF_Id { get; set; }

        public int IAF_Id { get; set; }

        /// <summary>
        /// Copying a single fee takes the fee and a group id, while CopyRoot below takes a source
        /// and a target group.
        /// </summary>
        public int IAG_Id { get; set; }
    }

    public class InvoiceAdminFeeCopyRootParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// From and To are separate ints, and nothing here stops them from being equal.
        /// </summary>
        public int IAG_Id_From { get; set; }

        public int IAG_Id_To { get; set; }
    }

    public class InvoiceAdminFeeCheckDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int IAF_Id { get; set; }
    }

    public class InvoiceAdminFeeDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int IAF_Id { get; set; }
    }

    public class InvoiceAdminFeeGetAllParameter
    {
        public int OFF_Id { get; set; }

        public int IAG_Id { get; set; }
    }

    public class InvoiceAdminFeeGetAllSingleParameter
    {
        public int OFF_Id { get; set; }

        public int IAF_Id { get; set; }
    }

    public class InvoiceAdminFeeSetActiveParameter
    {
        public int OFF_Id { get; set; }

        public int IAF_Id { get; set; }

        public bool IAF_Active { get; set; }
    }

    public class InvoiceAdminFeeSetDefaultParameter
    {
        public int OFF_Id { get; set; }

        public int IAF_Id { get; set; }
    }

    public class InvoiceAdminFeeSetNameParameter
    {
        public int OFF_Id { get; set; }

        public int IAF_Id { get; set; }

        public string IAF_Name { get; set; }
    }

    public class InvoiceAdminFeeSaveParameter
    {
        public int OFF_Id { get; set; }

        public int IAF_Id { get; set; }

        /// <summary>
        /// IAF_IAG_Id ties the saved fee to a group, the same id the other classes call IAG_Id.
        /// </summary>
        public int IAF_IAG_Id { get; set; }

        /// <summary>
        /// Both amounts are decimal, so they keep exact base-10 values such as 0.10 without binary
        /// rounding, and an unset value is 0.
        /// </summary>
        public decimal IAF_NetValueFrom { get; set; }

        public decimal IAF_Fee { get; set; }
    }

    public class InvoiceAdminFeeGetSingleParameter
    {
        public int OFF_Id { get; set; }

        public int IAF_Id { get; set; }
    }
}
