namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached salary agreements of one office. The single id is nullable and starts
    /// unset.
    /// </summary>
    public class CacheGetSalaryAgreementsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// SalaryAgreement Ids.
        /// </summary>
        public int? SAA_Id { get; set; }
    }
}
