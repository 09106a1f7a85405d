namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Parameter for getting autodispatch route
    /// </summary>
    public class AutoDispatchGetRouteParameter
    {

        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// Route id
        /// </summary>
        public int ROU_Id { get; set; }
    }
}
