
/*
 * Three integers, OFF_Id, CUS_Id and IFA_Id, make up this holder.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class InternetFrequentAddressGetSingleParameter{
		public int OFF_Id {get; set;}
		public int CUS_Id {get; set;}
		public int IFA_Id {get; set;}
	}
}
