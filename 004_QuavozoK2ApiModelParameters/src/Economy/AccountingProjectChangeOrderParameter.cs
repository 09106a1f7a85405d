/*
 * Groups OFF_Id, APR_Id and an Up flag; a new instance holds 0, 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class AccountingProjectChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int APR_Id { get; set; }
        public bool Up { get; set; }
    }
}
