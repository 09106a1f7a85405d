namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Parameter for getting autodispatch line haul routes for dates picked on object scheduling
    /// </summary>
    public class AutoDispatchGetScheduledLineHaulRoutesParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }
       
    }
}
