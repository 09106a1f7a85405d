/*
 * Carries OFF_Id, APR_Id and APR_Active; when unset they read 0, 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class AccountingProjectSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int APR_Id { get; set; }
        public bool APR_Active { get; set; }
    }
}
