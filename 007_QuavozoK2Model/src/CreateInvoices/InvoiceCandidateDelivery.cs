/*
 * Represents a delivery that may be invoiced, together with its customer, an optional customer
 * project and a set of filter-match flags. Load fills only the ids and the amount from a DataRow;
 * Customer, CustomerProject and every Matches flag keep their defaults until other code sets them.
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model.CreateInvoices
{
    public class InvoiceCandidateDelivery : ModelBase
    {
        public int DEL_Id { get; set; }
        public int CUS_Id { get; set; }
        public int PST_Id { get; set; }
        public int? CPR_Id { get; set; }

        public decimal InvoiceAmount { get; set; }

        public CustomerInfo Customer { get; set; }

        public CustomerProjectInfo CustomerProject { get; set; }

        public string CPR_Name
        {
            get
            {
                // With no project attached, the name falls back to an empty string, so callers get
                // a string instead of a NullReferenceException from this getter.
                if (this.CustomerProject == null)
                {
                    return "";
                }

                return this.CustomerProject.CPR_Name;
            }
        }

        public bool MatchesCustomerInvoiceIntervalFilter { get; set; }

        public bool MatchesCustomerFilter { get; set; }

        public bool MatchesServiceTypeFilter { get; set; }

        public bool MatchesCustomerProjectFilter { get; set; }

        public bool MatchesDeliveryFilter { get; set; }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            DEL_Id = (int)dr["DEL_Id"];
            CUS_Id = (int)dr["CUS_Id"];
            PST_Id = (int)dr["PST_Id"];
            CPR_Id = Util.CheckForNullableInteger(dr["CPR_Id"]);
            // InvoiceAmount is read from the SumPrice column, which must hold a decimal; DBNull or
            // any other type makes the cast throw.
            InvoiceAmount = (decimal)dr["SumPrice"];
        }
    }
}
