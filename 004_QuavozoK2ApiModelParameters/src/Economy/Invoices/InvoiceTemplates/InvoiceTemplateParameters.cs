/*
 * Holds the request shapes for invoice templates (ITE) and template schemes (ITS): reorder, copy,
 * delete, activate, default, name, save and lookups. Every class carries OFF_Id, and templates are
 * addressed by ITE_Id or by an ITS_Id and IPT_Id pair. The classes share no state, hold no logic
 * and never reference each other. An unset id is 0, an unset flag is false and an unset name or
 * description is null.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices.InvoiceTemplates
{
    public class InvoiceTemplateSetNameParameter
    {
        public int OFF_Id { get; set; }

        public int ITE_Id { get; set; }

        public string ITE_Name { get; set; }
    }

    public class InvoiceTemplateCopySingleParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// The copy takes an IPT_Id and a from/to pair of scheme ids, and nothing here stops the
        /// two scheme ids from being equal.
        /// </summary>
        public int IPT_Id { get; set; }

        public int ITS_Id_From { get; set; }

        public int ITS_Id_To { get; set; }
    }

    public class InvoiceTemplateGetAllParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// GetAll filters by scheme with ITS_Id, while GetAllSingle below filters by IPT_Id.
        /// </summary>
        public int ITS_Id { get; set; }
    }

    public class InvoiceTemplateGetAllSingleParameter
    {
        public int OFF_Id { get; set; }

        public int IPT_Id { get; set; }
    }

    public class InvoiceTemplateSetActiveParameter
    {
        public int OFF_Id { get; set; }

        public int ITE_Id { get; set; }

        public bool ITE_Active { get; set; }
    }

    public class InvoiceTemplateSetDefaultParameter
    {
        public int OFF_Id { get; set; }

        public int ITE_Id { get; set; }
    }

    public class InvoiceTemplateGetSingleBySchemeAndPeriodTypeParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// The scheme-and-period-type lookup needs both ids, while the plain GetSingle below takes
        /// only IPT_Id.
        /// </summary>
        public int ITS_Id { get; set; }

        public int IPT_Id { get; set; }
    }

    public class InvoiceTemplateGetSingleParameter
    {
        public int OFF_Id { get; set; }

        public int IPT_Id { get; set; }
    }

    public class InvoiceTemplateChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }

        public int ItemId { get; set; }
    }

    public class InvoiceTemplateChangeOrderParameter
    {
        public int OFF_Id { get; set; }

        public int ITE_Id { get; set; }

        /// <summary>
        /// A one-step move in the order, where an unset value means false.
        /// </summary>
        public bool up { get; set; }
    }

    public class InvoiceTemplateCheckDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int ITE_Id { get; set; }
    }

    public class InvoiceTemplateDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int ITE_Id { get; set; }
    }

    public class InvoiceTemplateGetReminderTemplatesBySchemeAndPeriodTypeParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// Uses the same ITS_Id and IPT_Id pair as the single lookup above, but for the reminder
        /// templates call.
        /// </summary>
        public int ITS_Id { get; set; }

        public int IPT_Id { get; set; }
    }

    public class InvoiceTemplateGetAllReportsParameter
    {
        public int OFF_Id { get; set; }
    }

    public class InvoiceTemplateSaveParameter
    {
        /// <summary>
        /// The template save has no ITE_Id field. It carries the scheme, period type and linked ids
        /// plus one print flag.
        /// </summary>
        public int OFF_Id { get; set; }

        public int ITE_ITS_Id { get; set; }

        public int ITE_IPT_Id { get; set; }

        public int ITE_IRT_Id { get; set; }

        public int ITE_REP_Id { get; set; }

        /// <summary>
        /// A second report id sits beside ITE_REP_Id, and both are plain ints with no check that
        /// they differ.
        /// </summary>
        public int ITE_REP_Id_Specification { get; set; }

        public int ITE_IAM_Id { get; set; }

        /// <summary>
        /// ITE_PrintFreightBills defaults to false when the caller leaves it unset.
        /// </summary>
        public bool ITE_PrintFreightBills { get; set; }
    }

    public class InvoiceTemplateSchemeChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }

        public int ItemId { get; set; }
    }

    public class InvoiceTemplateSchemeChangeOrderParameter
    {
        public int OFF_Id { get; set; }

        public int ITS_Id { get; set; }

        public bool up { get; set; }
    }

    public class InvoiceTemplateSchemeChangeOrderDragParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// The drag reorder names the scheme being moved and the scheme it lands on. The fields
        /// here use an ITS_Id_ prefix, where the admin fee drag puts the id name last.
        /// </summary>
        public int ITS_Id_Move { get; set; }

        public int ITS_Id_Target { get; set; }
    }

    public class InvoiceTemplateSchemeCheckDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int ITS_Id { get; set; }
    }

    public class InvoiceTemplateSchemeDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int ITS_Id { get; set; }
    }

    public class InvoiceTemplateSchemeGetAllParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// NoUse is the only field besides OFF_Id and has no meaning in this class. An unset value
        /// is 0.
        /// </summary>
        public int NoUse { get; set; }
    }

    public class InvoiceTemplateSchemeGetAllSingleParameter
    {
        public int OFF_Id { get; set; }

        public int ITS_Id { get; set; }
    }

    public class InvoiceTemplateSchemeSetActiveParameter
    {
        public int OFF_Id { get; set; }

        public int ITS_Id { get; set; }

        /// <summary>
        /// ITS_Active is one bool, so a single class covers both turning a scheme on and turning it
        /// off.
        /// </summary>
        public bool ITS_Active { get; set; }
    }

    public class InvoiceTemplateSchemeSetDefaultParameter
    {
        public int OFF_Id { get; set; }

        public int ITS_Id { get; set; }
    }

    public class InvoiceTemplateSchemeSetNameParameter
    {
        public int OFF_Id { get; set; }

        public int ITS_Id { get; set; }

        /// <summary>
        /// A rename carries only the id and the new name, and an unset name arrives as null.
        /// </summary>
        public string ITS_Name { get; set; }
    }

    public class InvoiceTemplateSchemeSaveParameter
    {
        public int OFF_Id { get; set; }

        public int ITS_Id { get; set; }

        /// <summary>
        /// The scheme save links one report id, unlike the template save, which carries two.
        /// </summary>
        public int ITS_REP_Id { get; set; }

        public string ITS_Name { get; set; }

        /// <summary>
        /// ITS_Descr is a separate string from ITS_Name, and either may be null.
        /// </summary>
        public string ITS_Descr { get; set; }
    }

    public class InvoiceTemplateSchemeGetSingleParameter
    {
        public int OFF_Id { get; set; }

        public int ITS_Id { get; set; }
    }

    public class InvoiceTemplateSchemeGetAllReportsParameter
    {
        public int OFF_Id { get; set; }
    }
}
